using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using IS_FOX_Encrypt;
using ICSharpCode.SharpZipLib.Zip;

namespace ElreBex.Encrypt.Logic.GUI
{
    /// <summary>
    /// Writes the store (the XML files of the local folder) into a ZIP file the user picks.
    /// </summary>
    public class DatabaseExportWindow : Form
    {
        private Label fileLabel;

        internal TextBox fileTextBox;

        private Button browseButton;

        internal Button exportButton;

        private Button cancelButton;

        public DatabaseExportWindow()
        {
            this.InitializeComponent();
        }

        private void BrowseButton_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "ZIP-Archiv (*.zip)|*.zip", FileName = "Datenbank.zip" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    this.fileTextBox.Text = dialog.FileName;
            }
        }

        private void FileTextBox_TextChanged(object sender, EventArgs e)
        {
            this.exportButton.Enabled = this.fileTextBox.Text.Length > 0;
        }

        private void ExportButton_Click(object sender, EventArgs e)
        {
            using (ZipOutputStream zip = new ZipOutputStream(File.Create(this.fileTextBox.Text)))
            {
                foreach (string storeFile in Directory.GetFiles(LocalStorage.GetLocalFolder(), "*.xml"))
                {
                    zip.PutNextEntry(new ZipEntry(Path.GetFileName(storeFile)) { DateTime = File.GetLastWriteTime(storeFile) });
                    using (FileStream stream = File.OpenRead(storeFile))
                        stream.CopyTo(zip);
                    zip.CloseEntry();
                }
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.fileLabel = new Label();
            this.fileTextBox = new TextBox();
            this.browseButton = new Button();
            this.exportButton = new Button();
            this.cancelButton = new Button();
            this.SuspendLayout();
            this.fileLabel.AutoSize = true;
            this.fileLabel.Location = new Point(12, 15);
            this.fileLabel.Text = "Datenbank exportieren nach:";
            this.fileTextBox.Location = new Point(12, 35);
            this.fileTextBox.Size = new Size(320, 20);
            this.fileTextBox.TextChanged += new EventHandler(this.FileTextBox_TextChanged);
            this.browseButton.Location = new Point(338, 33);
            this.browseButton.Size = new Size(34, 23);
            this.browseButton.Text = "...";
            this.browseButton.Click += new EventHandler(this.BrowseButton_Click);
            this.exportButton.Enabled = false;
            this.exportButton.Location = new Point(216, 70);
            this.exportButton.Size = new Size(75, 23);
            this.exportButton.Text = "Exportieren";
            this.exportButton.Click += new EventHandler(this.ExportButton_Click);
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(297, 70);
            this.cancelButton.Size = new Size(75, 23);
            this.cancelButton.Text = DatabaseLogin.CancelBtn;
            this.AcceptButton = this.exportButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(384, 105);
            this.Controls.Add(this.fileLabel);
            this.Controls.Add(this.fileTextBox);
            this.Controls.Add(this.browseButton);
            this.Controls.Add(this.exportButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Datenbank exportieren";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
