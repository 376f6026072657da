namespace Microsoft.Office.Interop.Outlook
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The new window arrives as a live COM object. A handler that keeps it holds that window's
    /// reference.
    /// </summary>
    [TypeIdentifier("00062FFF-0000-0000-C000-000000000046",
        "Microsoft.Office.Interop.Outlook.ExplorersEvents_NewExplorerEventHandler")]
    public delegate void ExplorersEvents_NewExplorerEventHandler([In] [MarshalAs(UnmanagedType.Interface)]
        Explorer Explorer);
}
