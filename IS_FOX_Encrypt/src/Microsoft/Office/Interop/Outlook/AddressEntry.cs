namespace Microsoft.Office.Interop.Outlook
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("0006304B-0000-0000-C000-000000000046")]
    public interface AddressEntry
    {
        [DispId(0x3003)]
        string Address
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3003)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
}
