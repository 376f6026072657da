namespace Microsoft.Office.Interop.Outlook
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// SchemaName is a MAPI property name such as "http://schemas.microsoft.com/mapi/string/{GUID}/name".
    /// GetProperty throws for a property the item does not have.
    /// </summary>
    [ComImport, Guid("0006302D-0000-0000-C000-000000000046")]
    public interface PropertyAccessor
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xFAFB)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetProperty([In] [MarshalAs(UnmanagedType.BStr)] string SchemaName);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xFAFC)]
        void SetProperty([In] [MarshalAs(UnmanagedType.BStr)] string SchemaName,
            [In] [MarshalAs(UnmanagedType.Struct)] object Value);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xFB91)]
        void DeleteProperty([In] [MarshalAs(UnmanagedType.BStr)] string SchemaName);
    }
}
