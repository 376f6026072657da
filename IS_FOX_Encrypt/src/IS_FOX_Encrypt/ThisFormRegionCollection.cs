/*
 * Wraps the add-in's form regions. Its two indexers return the regions of a single Outlook
 * explorer or inspector window as a WindowFormRegionCollection.
 */
namespace IS_FOX_Encrypt
{
    using Microsoft.Office.Tools.Outlook;
    using System.Collections.Generic;
    using System.Diagnostics;

    [DebuggerNonUserCode]
    internal sealed class ThisFormRegionCollection : FormRegionCollectionBase
    {
        // Methods
        public ThisFormRegionCollection(IList<IFormRegion> list) : base(list)
        {
        }

        // Properties
        internal WindowFormRegionCollection this[Microsoft.Office.Interop.Outlook.Explorer explorer] =>
            (WindowFormRegionCollection) Globals.ThisAddIn.GetFormRegions(explorer, typeof(WindowFormRegionCollection));

        /// <summary>
        /// The cast works because the requested collection type is WindowFormRegionCollection.
        /// </summary>
        internal WindowFormRegionCollection this[Microsoft.Office.Interop.Outlook.Inspector inspector] =>
            (WindowFormRegionCollection) Globals.ThisAddIn.GetFormRegions(inspector, typeof(WindowFormRegionCollection));
    }
}
