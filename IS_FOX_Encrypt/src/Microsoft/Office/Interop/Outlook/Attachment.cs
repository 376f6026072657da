namespace Microsoft.Office.Interop.Outlook
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("00063007-0000-0000-C000-000000000046")]
    public interface Attachment
    {
        [DispId(0x3001)]
        string DisplayName
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3001)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(0x3704)]
        string FileName
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3704)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Position in the item's Attachments, starting at 1.
        /// </summary>
        [DispId(0x5B)]
        int Index { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5B)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x69)]
        void Delete();

        /// <summary>
        /// Path is the full file name to write; an existing file is overwritten.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68)]
        void SaveAsFile([In] [MarshalAs(UnmanagedType.BStr)] string Path);

        /// <summary>
        /// Size in bytes as stored in the item, which is a little more than the file's length.
        /// </summary>
        [DispId(0xFBE9)]
        int Size { [MethodImpl(MethodImplOptions.InternalCall), DispId(0xFBE9)] get; }
    }
}
