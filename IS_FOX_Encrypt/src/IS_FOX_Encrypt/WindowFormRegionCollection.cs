/*
 * A typed list of the form regions shown in one Outlook window.
 */
namespace IS_FOX_Encrypt
{
    using Microsoft.Office.Tools.Outlook;
    using System.Collections.Generic;
    using System.Diagnostics;

    [DebuggerNonUserCode]
    internal sealed class WindowFormRegionCollection : FormRegionCollectionBase
    {
        // Methods
        public WindowFormRegionCollection(IList<IFormRegion> list) : base(list)
        {
        }
    }
}
