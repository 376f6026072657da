namespace Microsoft.Office.Interop.Outlook
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Casts of Outlook items resolve by this GUID (_MailItem), so it must match Outlook's interface.
    /// </summary>
    [ComImport, Guid("00063034-0000-0000-C000-000000000046")]
    public interface MailItem
    {
        [DispId(0xF815)]
        Attachments Attachments
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0xF815)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(0x9100)]
        string Body
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x9100)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;

            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x9100)]
            set;
        }

        /// <summary>
        /// Empty until the item has been saved once.
        /// </summary>
        [DispId(0xF01E)]
        string EntryID
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0xF01E)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(0xF03E)]
        Inspector GetInspector
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0xF03E)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(0x37)]
        string Subject
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x37)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;

            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x37)]
            set;
        }

        [DispId(0xF816)]
        UserProperties UserProperties
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0xF816)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xF0A6)]
        void Display([Optional] [In] [MarshalAs(UnmanagedType.Struct)] object Modal);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xF048)]
        void Save();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xF051)]
        void SaveAs([In] [MarshalAs(UnmanagedType.BStr)] string Path,
            [Optional] [In] [MarshalAs(UnmanagedType.Struct)] object Type);

        /// <summary>
        /// Whether the text is plain (Body) or HTML (HTMLBody).
        /// </summary>
        [DispId(0xFA49)]
        OlBodyFormat BodyFormat
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0xFA49)]
            get;
        }

        [DispId(0xF404)]
        string HTMLBody
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0xF404)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;

            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0xF404)]
            set;
        }

        [DispId(0xF814)]
        Recipients Recipients
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0xF814)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// True once the mail has been sent; read mails in Inbox or Sent Items are sent items.
        /// </summary>
        [DispId(0xF402)]
        bool Sent { [MethodImpl(MethodImplOptions.InternalCall), DispId(0xF402)] get; }

        [DispId(0xE04)]
        string To
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0xE04)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;

            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0xE04)]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xF075)]
        void Send();

        [DispId(0xFAFD)]
        PropertyAccessor PropertyAccessor
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0xFAFD)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Null when the mail uses the default account (Outlook 2007 and later).
        /// </summary>
        [DispId(0xFAD1)]
        Account SendUsingAccount
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0xFAD1)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;

            [param: In, MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0xFAD1)]
            set;
        }
    }
}
