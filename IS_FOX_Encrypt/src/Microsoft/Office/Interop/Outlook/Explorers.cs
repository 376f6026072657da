namespace Microsoft.Office.Interop.Outlook
{
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The NewExplorer event comes through ExplorersEvents_Event. A handler must keep a reference
    /// to this collection, or the subscription ends when it is collected.
    /// </summary>
    [ComImport, Guid("0006300A-0000-0000-C000-000000000046")]
    public interface Explorers : IEnumerable, ExplorersEvents_Event
    {
        [DispId(0x50)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x50)] get; }
    }
}
