/*
 * Event delegate receiving one Explorer, marshaled in as a COM interface.
 */
namespace Microsoft.Office.Interop.Outlook
{
    using System.Runtime.InteropServices;

    public delegate void ExplorersEvents_NewExplorerEventHandler([In] [MarshalAs(UnmanagedType.Interface)]
        Explorer Explorer);
}
