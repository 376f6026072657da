namespace Microsoft.Office.Interop.Outlook
{
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("0006303C-0000-0000-C000-000000000046")]
    public interface Attachments : IEnumerable
    {
        [DispId(0x50)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50)] get; }

        /// <summary>
        /// Outlook collections start at 1: this[1] to this[Count].
        /// </summary>
        [DispId(0x51)]
        Attachment this[[In] [MarshalAs(UnmanagedType.Struct)] object Index]
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x51)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Source is the full path of a file for a by-value attachment. The file is copied into the
        /// item; later changes to the file do not reach the attachment.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x65)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Attachment Add([In] [MarshalAs(UnmanagedType.Struct)] object Source,
            [Optional] [In] [MarshalAs(UnmanagedType.Struct)] object Type,
            [Optional] [In] [MarshalAs(UnmanagedType.Struct)] object Position,
            [Optional] [In] [MarshalAs(UnmanagedType.Struct)] object DisplayName);

        /// <summary>
        /// Index starts at 1. Removing shifts the later attachments down by one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x54)]
        void Remove([In] int Index);
    }
}
