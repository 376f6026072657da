namespace Microsoft.Office.Interop.Outlook
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("00063078-0000-0000-C000-000000000046"),
     InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ExplorersEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xF001)]
        void NewExplorer([In] [MarshalAs(UnmanagedType.Interface)] Explorer Explorer);
    }

    [ComEventInterface(typeof(ExplorersEvents), typeof(ExplorersEvents))]
    public interface ExplorersEvents_Event
    {
        event ExplorersEvents_NewExplorerEventHandler NewExplorer;
    }
}
