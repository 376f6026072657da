/*
 * Holds the add-in's shared objects for Outlook form regions and ribbons. ThisAddIn and Factory
 * can each be assigned only once, and a second assignment throws InvalidOperationException.
 * Ribbons and FormRegions are created on first read, from the factory and from the add-in
 * respectively, so those must be set first.
 */
namespace IS_FOX_Encrypt
{
    using Microsoft.Office.Tools.Outlook;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;

    [DebuggerNonUserCode, GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "16.0.0.0")]
    internal sealed partial class Globals
    {
        // Fields
        private static Factory factory;
        private static ThisFormRegionCollection formRegions;

        // Methods
        private Globals()
        {
        }

        // Properties
        internal static ThisAddIn ThisAddIn
        {
            get =>
                thisAddIn;
            set
            {
                if (thisAddIn == null)
                {
                    thisAddIn = value;
                    return;
                }
                throw new InvalidOperationException();
            }
        }

        internal static Factory Factory
        {
            get =>
                factory;
            set
            {
                if (factory == null)
                {
                    factory = value;
                    return;
                }
                throw new InvalidOperationException();
            }
        }

        internal static ThisRibbonCollection Ribbons
        {
            get
            {
                if (ribbons == null)
                {
                    // Reading this before Factory is set throws, because factory is still null.
                    ribbons = new ThisRibbonCollection(factory.GetRibbonFactory());
                }
                return ribbons;
            }
        }

        internal static ThisFormRegionCollection FormRegions
        {
            get
            {
                if (formRegions == null)
                {
                    // Needs ThisAddIn to be assigned; the collection is built once and reused.
                    formRegions = new ThisFormRegionCollection(ThisAddIn.GetFormRegions());
                }
                return formRegions;
            }
        }
    }
}
