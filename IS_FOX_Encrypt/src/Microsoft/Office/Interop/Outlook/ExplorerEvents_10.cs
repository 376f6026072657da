namespace Microsoft.Office.Interop.Outlook
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("0006300F-0000-0000-C000-000000000046"),
     InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ExplorerEvents_10
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xF008)]
        void Close();
    }

    /// <summary>
    /// Close is raised before the window goes away; the explorer is still readable in the handler.
    /// </summary>
    [ComEventInterface(typeof(ExplorerEvents_10), typeof(ExplorerEvents_10))]
    public interface ExplorerEvents_10_Event
    {
        event ExplorerEvents_CloseEventHandler Close;
    }
}
