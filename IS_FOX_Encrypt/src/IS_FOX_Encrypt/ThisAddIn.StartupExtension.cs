namespace IS_FOX_Encrypt
{
    using System;
    using ElreBex.Encrypt.Logic.Presenter;
    using IS_FOX_Encrypt.License;
    using Microsoft.Office.Interop.Outlook;

    public sealed partial class ThisAddIn
    {
        /// <summary>
        /// The add-in's start-up once Outlook has raised Startup.
        /// </summary>
        internal static class StartupExtension
        {
            /// <summary>
            /// Tracks the explorer windows (those open now and each new one), writes the default
            /// configuration file on first run, watches Sent Items and starts the licence check.
            /// A failure is reported to the user.
            /// </summary>
            internal static void FinishStartup(ThisAddIn addIn)
            {
                try
                {
                    addIn.MyActiveExplorers = new ActiveExplorers();
                    addIn._explorers = addIn.Application.Explorers;
                    addIn._explorers.NewExplorer +=
                        new ExplorersEvents_NewExplorerEventHandler(addIn.ThisApplicationOnActiveExplorerChange);
                    addIn._explorers.NewExplorer +=
                        new ExplorersEvents_NewExplorerEventHandler(explorer => HookClose(addIn, explorer));
                    foreach (Explorer explorer in addIn._explorers)
                    {
                        addIn.ThisApplicationOnActiveExplorerChange(explorer);
                        HookClose(addIn, explorer);
                    }

                    addIn.Initializedotini();
                    addIn.FolderObserver = new FolderObserver(
                        addIn.Application.Session.GetDefaultFolder(OlDefaultFolders.olFolderSentMail));
                    new StartupLicenseCheck().ThreadStart();
                }
                catch (System.Exception exception)
                {
                    addIn.HandleAndProcessException(exception, true);
                }
            }

            private static void HookClose(ThisAddIn addIn, Explorer explorer)
            {
                explorer.Close += new ExplorerEvents_CloseEventHandler(() => addIn.ExplorerOnClose(explorer));
            }
        }
    }
}
