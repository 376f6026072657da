using System;
using System.IO;
using System.Windows.Forms;
using ElreBex.PolicyManager.Logic.Configuration;
using ICSharpCode.SharpZipLib.Zip;
using IS_FOX_Encrypt;

namespace ElreBex.Encrypt.Logic.GUI
{
    /// <summary>
    /// Reads a database export (a ZIP of the store's XML files) into the local folder; files of the
    /// same name are replaced, and the imported configuration is the one in use.
    /// </summary>
    public class DatabaseImportWindow : DatabaseFileWindow
    {
        public DatabaseImportWindow()
            : base("Datenbank importieren aus:", "Importieren", DatabaseLogin.Form)
        {
        }

        internal Button importButton => this.RunButton;

        protected override FileDialog CreateFileDialog()
        {
            return new OpenFileDialog { Filter = "ZIP-Archiv (*.zip)|*.zip" };
        }

        protected override void Run(string file)
        {
            string localFolder = LocalStorage.GetLocalFolder();
            using (ZipFile zip = new ZipFile(file))
            {
                foreach (ZipEntry entry in zip)
                {
                    if (!entry.IsFile || !entry.Name.EndsWith(".xml", StringComparison.OrdinalIgnoreCase))
                        continue;
                    using (Stream input = zip.GetInputStream(entry))
                    using (FileStream output = File.Create(Path.Combine(localFolder, Path.GetFileName(entry.Name))))
                        input.CopyTo(output);
                }
            }
            ConfigurationManager.Instance.ReloadConfigurationClass();
        }
    }
}
