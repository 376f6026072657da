namespace Microsoft.Office.Interop.Outlook
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("00063005-0000-0000-C000-000000000046")]
    public interface Inspector
    {
        [DispId(0x2100)]
        Microsoft.Office.Core.CommandBars CommandBars
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2100)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The item shown in the window. It can be any item type, not only a MailItem.
        /// </summary>
        [DispId(0x2102)]
        object CurrentItem
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2102)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
    }
}
