namespace ElreBex.Encrypt
{
    using System;
    using IS_FOX_Encrypt;
    using Microsoft.Office.Interop.Outlook;

    /// <summary>
    /// One explorer window of Outlook: whether the add-in's controls show in it, and a
    /// MyExplorerWrapperClosed event when the window closes.
    /// </summary>
    public class ExplorerWrapper
    {
        private readonly Explorer _explorer;

        public ExplorerWrapper(Explorer explorer)
        {
            _explorer = explorer;
            _explorer.Close += new ExplorerEvents_CloseEventHandler(ExplorerOnClose);
        }

        public event EventHandler MyExplorerWrapperClosed;

        public bool Visible { get; private set; }

        /// <summary>
        /// Shows or hides the add-in's controls in this window; Office queries the ribbon callbacks
        /// again.
        /// </summary>
        public void SetVisibility(bool visible)
        {
            Visible = visible;
            ApplicationWrapper.TheThisAddIn.Ribbon.UpdateRibbon();
        }

        private void ExplorerOnClose()
        {
            _explorer.Close -= new ExplorerEvents_CloseEventHandler(ExplorerOnClose);
            MyExplorerWrapperClosed?.Invoke(this, EventArgs.Empty);
        }
    }
}
