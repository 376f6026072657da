namespace Microsoft.Office.Interop.Outlook
{
    using System.Runtime.InteropServices;

    public enum OlUserPropertyType
    {
        olText = 1
    }
}
