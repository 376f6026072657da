// Stand-in for the VSTO runtime (Microsoft.Office.Tools.Outlook.v4.0.Utilities.dll): the base of the
// generated form-region collections, a read-only list of form regions.
namespace Microsoft.Office.Tools.Outlook
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    public class FormRegionCollectionBase : ReadOnlyCollection<IFormRegion>
    {
        public FormRegionCollectionBase(IList<IFormRegion> list) : base(list)
        {
        }
    }
}
