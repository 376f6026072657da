namespace Microsoft.Office.Interop.Outlook
{
    using System.Runtime.InteropServices;

    public enum OlBodyFormat
    {
        olFormatUnspecified = 0,
        olFormatPlain = 1,
        olFormatHTML = 2,
        olFormatRichText = 3
    }
}
