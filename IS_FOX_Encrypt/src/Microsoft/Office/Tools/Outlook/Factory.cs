namespace Microsoft.Office.Tools.Outlook
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Outlook flavour of the VSTO factory. The runtime hands it to the add-in's constructor;
    /// the members used come from Microsoft.Office.Tools.Factory.
    /// </summary>
    [ComImport, Guid("787FA642-2A27-4626-84A9-EED0B47FA4A6")]
    public interface Factory : Microsoft.Office.Tools.Factory
    {
    }
}
