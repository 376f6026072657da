namespace Microsoft.Office.Interop.Outlook
{
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The ItemAdd event comes through ItemsEvents_Event. Each read of MAPIFolder.Items gives a new
    /// object, so a subscriber keeps the one it subscribed to.
    /// </summary>
    [ComImport, Guid("00063041-0000-0000-C000-000000000046")]
    public interface Items : IEnumerable, ItemsEvents_Event
    {
        [DispId(0x50)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50)] get; }
    }
}
