namespace Microsoft.Office.Core
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("000C0302-0000-0000-C000-000000000046")]
    public interface CommandBars
    {
        /// <summary>
        /// The first control that matches the given type, id and tag, or null when none does.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030013)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CommandBarControl FindControl([Optional] [In] [MarshalAs(UnmanagedType.Struct)] object Type,
            [Optional] [In] [MarshalAs(UnmanagedType.Struct)] object Id,
            [Optional] [In] [MarshalAs(UnmanagedType.Struct)] object Tag,
            [Optional] [In] [MarshalAs(UnmanagedType.Struct)] object Visible);
    }
}
