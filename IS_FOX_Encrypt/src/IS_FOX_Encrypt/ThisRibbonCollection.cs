namespace IS_FOX_Encrypt
{
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using Microsoft.Office.Interop.Outlook;
    using Microsoft.Office.Tools.Ribbon;

    [GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "16.0.0.0")]
    [DebuggerNonUserCode]
    internal sealed class ThisRibbonCollection : RibbonCollectionBase
    {
        internal ThisRibbonCollection(RibbonFactory factory) : base(factory)
        {
        }

        internal ThisRibbonCollection this[Inspector inspector]
        {
            get { return GetRibbonContextCollection<ThisRibbonCollection>(inspector); }
        }

        internal ThisRibbonCollection this[Explorer explorer]
        {
            get { return GetRibbonContextCollection<ThisRibbonCollection>(explorer); }
        }
    }
}
