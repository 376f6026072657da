using System.IO;
using System.Windows.Forms;
using IS_FOX_Encrypt;
using ICSharpCode.SharpZipLib.Zip;

namespace ElreBex.Encrypt.Logic.GUI
{
    /// <summary>
    /// Writes the store (the XML files of the local folder) into a ZIP file the user picks.
    /// </summary>
    public class DatabaseExportWindow : DatabaseFileWindow
    {
        public DatabaseExportWindow()
            : base("Datenbank exportieren nach:", "Exportieren", "Datenbank exportieren")
        {
        }

        internal Button exportButton => this.RunButton;

        protected override FileDialog CreateFileDialog()
        {
            return new SaveFileDialog { Filter = "ZIP-Archiv (*.zip)|*.zip", FileName = "Datenbank.zip" };
        }

        protected override void Run(string file)
        {
            using (ZipOutputStream zip = new ZipOutputStream(File.Create(file)))
            {
                foreach (string storeFile in Directory.GetFiles(LocalStorage.GetLocalFolder(), "*.xml"))
                {
                    zip.PutNextEntry(new ZipEntry(Path.GetFileName(storeFile)) { DateTime = File.GetLastWriteTime(storeFile) });
                    using (FileStream stream = File.OpenRead(storeFile))
                        stream.CopyTo(zip);
                    zip.CloseEntry();
                }
            }
        }
    }
}
