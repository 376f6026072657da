namespace Microsoft.Office.Tools.Outlook
{
    /// <summary>
    /// A VSTO form region. Only used as an element type here; its interface GUID is not known to this
    /// code base, so it is declared without ComImport.
    /// </summary>
    public interface IFormRegion
    {
    }
}
