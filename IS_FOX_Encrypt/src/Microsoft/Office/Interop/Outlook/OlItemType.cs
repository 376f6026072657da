namespace Microsoft.Office.Interop.Outlook
{
    using System.Runtime.InteropServices;

    public enum OlItemType
    {
        olMailItem = 0
    }
}
