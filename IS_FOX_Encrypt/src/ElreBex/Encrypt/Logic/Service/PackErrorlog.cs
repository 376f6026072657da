using System;
using System.IO;
using IS_FOX_Encrypt;
using ICSharpCode.SharpZipLib.Zip;

namespace ElreBex.Encrypt.Logic.Service
{
    /// <summary>
    /// Packs the log files of the local folder into one ZIP file in the temp folder.
    /// </summary>
    public class PackErrorlog
    {
        /// <summary>
        /// Returns the path of the ZIP file. Log files still open by the logger are read shared.
        /// </summary>
        public string Pack()
        {
            string zipFile = Path.Combine(Path.GetTempPath(), "Errorlog_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".zip");
            using (ZipOutputStream zip = new ZipOutputStream(File.Create(zipFile)))
            {
                foreach (string logFile in Directory.GetFiles(LocalStorage.GetLocalFolder(), "*.log"))
                {
                    zip.PutNextEntry(new ZipEntry(Path.GetFileName(logFile)) { DateTime = File.GetLastWriteTime(logFile) });
                    using (FileStream stream = new FileStream(logFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                        stream.CopyTo(zip);
                    zip.CloseEntry();
                }
            }
            return zipFile;
        }
    }
}
