namespace Microsoft.Office.Interop.Outlook
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// No arguments are passed, so a handler must capture its window when subscribing.
    /// </summary>
    [TypeIdentifier("00062FFF-0000-0000-C000-000000000046",
        "Microsoft.Office.Interop.Outlook.ExplorerEvents_CloseEventHandler")]
    public delegate void ExplorerEvents_CloseEventHandler();
}
