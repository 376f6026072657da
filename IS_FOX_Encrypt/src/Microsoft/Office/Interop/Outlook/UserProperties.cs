namespace Microsoft.Office.Interop.Outlook
{
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("0006303D-0000-0000-C000-000000000046")]
    public interface UserProperties : IEnumerable
    {
        [DispId(0x50)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x66)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UserProperty Add([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] OlUserPropertyType Type,
            [Optional] [In] [MarshalAs(UnmanagedType.Struct)] object AddToFolderFields,
            [Optional] [In] [MarshalAs(UnmanagedType.Struct)] object DisplayFormat);

        /// <summary>
        /// Returns null when the item has no property of that name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x67)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UserProperty Find([In] [MarshalAs(UnmanagedType.BStr)] string Name,
            [Optional] [In] [MarshalAs(UnmanagedType.Struct)] object Custom);
    }
}
