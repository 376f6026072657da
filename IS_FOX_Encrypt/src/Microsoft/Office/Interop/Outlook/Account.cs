namespace Microsoft.Office.Interop.Outlook
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("000630C5-0000-0000-C000-000000000046")]
    public interface Account
    {
        [DispId(0x3001)]
        string DisplayName
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3001)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Empty for accounts that have no SMTP address (e.g. some Exchange set-ups).
        /// </summary>
        [DispId(0xFAD4)]
        string SmtpAddress
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0xFAD4)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
}
