namespace Microsoft.Office.Interop.Outlook
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("00063002-0000-0000-C000-000000000046")]
    public interface NameSpace
    {
        [DispId(0x2101)]
        Recipient CurrentUser
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2101)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x210B)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MAPIFolder GetDefaultFolder([In] OlDefaultFolders FolderType);

        /// <summary>
        /// Accounts exists from Outlook 2007 on.
        /// </summary>
        [DispId(0xFAD0)]
        Accounts Accounts
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0xFAD0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
