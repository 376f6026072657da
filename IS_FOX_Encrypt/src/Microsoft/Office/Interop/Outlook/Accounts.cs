namespace Microsoft.Office.Interop.Outlook
{
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("000630C4-0000-0000-C000-000000000046")]
    public interface Accounts : IEnumerable
    {
        [DispId(0x50)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50)] get; }

        /// <summary>
        /// Outlook collections start at 1: Item(1) to Item(Count).
        /// </summary>
        [DispId(0x51)]
        Account this[[In] [MarshalAs(UnmanagedType.Struct)] object Index]
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x51)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
