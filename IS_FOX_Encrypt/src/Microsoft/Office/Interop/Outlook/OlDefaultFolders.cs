namespace Microsoft.Office.Interop.Outlook
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Values are Outlook's own; GetDefaultFolder passes them through unchanged.
    /// </summary>
    public enum OlDefaultFolders
    {
        olFolderOutbox = 4,
        olFolderSentMail = 5,
        olFolderInbox = 6,
        olFolderDrafts = 16
    }
}
