namespace Microsoft.Office.Interop.Outlook
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Close event comes through ExplorerEvents_10_Event.
    /// </summary>
    [ComImport, Guid("00063003-0000-0000-C000-000000000046")]
    public interface Explorer : ExplorerEvents_10_Event
    {
        [DispId(0x2101)]
        MAPIFolder CurrentFolder
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2101)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// A new Selection object on every call, so each one is released separately.
        /// </summary>
        [DispId(0x2202)]
        Selection Selection
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2202)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
