namespace Microsoft.Office.Interop.Outlook
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("00063077-0000-0000-C000-000000000046"),
     InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ItemsEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xF001)]
        void ItemAdd([In] [MarshalAs(UnmanagedType.IDispatch)] object Item);
    }

    [ComEventInterface(typeof(ItemsEvents), typeof(ItemsEvents))]
    public interface ItemsEvents_Event
    {
        event ItemsEvents_ItemAddEventHandler ItemAdd;
    }
}
