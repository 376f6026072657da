/*
 * Parameterless event delegate for a COM source raising a close notification.
 */
namespace Microsoft.Office.Interop.Outlook
{
    using System.Runtime.InteropServices;

    public delegate void ExplorerEvents_CloseEventHandler();
}
