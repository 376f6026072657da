namespace Microsoft.Office.Interop.Outlook
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Scope and name must stay exact, or the runtime will not match this delegate to Outlook's own
    /// type.
    /// </summary>
    [TypeIdentifier("00062FFF-0000-0000-C000-000000000046",
        "Microsoft.Office.Interop.Outlook.ItemsEvents_ItemAddEventHandler")]
    public delegate void ItemsEvents_ItemAddEventHandler([In] [MarshalAs(UnmanagedType.IDispatch)] object Item);
}
