namespace IS_FOX_Encrypt
{
    using System;
    using ElreBex.Shared.Data.Com;
    using Microsoft.Office.Interop.Outlook;
    using OutlookApplication = Microsoft.Office.Interop.Outlook.Application;

    /// <summary>
    /// The VSTO part of ThisAddIn: the constructor the loader calls and the add-in's state.
    /// </summary>
    public sealed partial class ThisAddIn
    {
        private Explorers _explorers;

        public ThisAddIn(Microsoft.Office.Tools.Outlook.Factory factory, IServiceProvider serviceProvider)
            : base(factory, serviceProvider, "AddIn", "ThisAddIn")
        {
            Globals.Factory = factory;
        }

        /// <summary>
        /// The Outlook application the host handed over in Initialize.
        /// </summary>
        public OutlookApplication Application
        {
            get { return _outlookapplication; }
        }

        /// <summary>
        /// Whether the add-in's controls are shown; set by the start-up licence check.
        /// </summary>
        public bool Visible { get; set; }

        public Ribbon Ribbon { get; set; }

        public ActiveExplorers MyActiveExplorers { get; set; }

        private void ThisAddInOnShutdown(object sender, EventArgs e)
        {
            if (FolderObserver != null)
            {
                FolderObserver.Dispose();
            }

            ComCleanupExtension.ReleaseComObject(_explorers);
        }
    }
}
