using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using ElreBex.Encrypt.Logic.Service;

namespace ElreBex.Encrypt.Logic.Presenter
{
    /// <summary>
    /// The quick start window's logic: whether it opens at start-up, and the help document per
    /// language.
    /// </summary>
    public class QuickStartPresenter
    {
        private readonly IQuickStartView view;

        private readonly IConfiguration configuration;

        public QuickStartPresenter(IQuickStartView view, IConfiguration configuration)
        {
            this.view = view;
            this.configuration = configuration;
        }

        public bool ShowQuickStartAtStartup()
        {
            return this.configuration.ShowQuickStartAtStartup;
        }

        public void SaveDoNotShowAgain(bool doNotShowAgain)
        {
            this.configuration.ShowQuickStartAtStartup = !doNotShowAgain;
            this.configuration.Save();
        }

        /// <summary>
        /// Opens QuickStart_&lt;language&gt;.pdf of the directory with the PDF reader; tells the view
        /// when the file or a reader is missing.
        /// </summary>
        public void OpenQuickStartFile(string language, string directory)
        {
            string quickStartFile = Path.Combine(directory, "QuickStart_" + language + ".pdf");
            if (!File.Exists(quickStartFile))
            {
                this.view.ZeigeHilfeDateiNichtGefunden(quickStartFile);
                return;
            }
            try
            {
                Process.Start(quickStartFile);
            }
            catch (Win32Exception)
            {
                this.view.ZeigePdfReaderNichtGefunden();
            }
        }
    }
}
