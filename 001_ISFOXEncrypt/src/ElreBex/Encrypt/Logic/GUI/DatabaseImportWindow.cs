using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using IS_FOX_Encrypt;

namespace ElreBex.Encrypt.Logic.GUI
{
    /// <summary>
    /// Reads a database export (a ZIP of the store's XML files) into the local folder; files of the
    /// same name are replaced.
    /// </summary>
    public class DatabaseImportWindow : Form
    {
        private Label fileLabel;

        internal TextBox fileTextBox;

        private Button browseButton;

        internal Button importButton;

        private Button cancelButton;

        public DatabaseImportWindow()
        {
            this.InitializeComponent();
        }

        private void BrowseButton_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "ZIP-Archiv (*.zip)|*.zip" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    this.fileTextBox.Text = dialog.FileName;
            }
        }

        private void FileTextBox_TextChanged(object sender, EventArgs e)
        {
            this.importButton.Enabled = this.fileTextBox.Text.Length > 0;
        }

        private void ImportButton_Click(object sender, EventArgs e)
        {
            string localFolder = LocalStorage.GetLocalFolder();
            using (ZipFile zip = new ZipFile(this.fileTextBox.Text))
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
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.fileLabel = new Label();
            this.fileTextBox = new TextBox();
            this.browseButton = new Button();
            this.importButton = new Button();
            this.cancelButton = new Button();
            this.SuspendLayout();
            this.fileLabel.AutoSize = true;
            this.fileLabel.Location = new Point(12, 15);
            this.fileLabel.Text = "Datenbank importieren aus:";
            this.fileTextBox.Location = new Point(12, 35);
            this.fileTextBox.Size = new Size(320, 20);
            this.fileTextBox.TextChanged += new EventHandler(this.FileTextBox_TextChanged);
            this.browseButton.Location = new Point(338, 33);
            this.browseButton.Size = new Size(34, 23);
            this.browseButton.Text = "...";
            this.browseButton.Click += new EventHandler(this.BrowseButton_Click);
            this.importButton.Enabled = false;
            this.importButton.Location = new Point(216, 70);
            this.importButton.Size = new Size(75, 23);
            this.importButton.Text = "Importieren";
            this.importButton.Click += new EventHandler(this.ImportButton_Click);
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(297, 70);
            this.cancelButton.Size = new Size(75, 23);
            this.cancelButton.Text = DatabaseLogin.CancelBtn;
            this.AcceptButton = this.importButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(384, 105);
            this.Controls.Add(this.fileLabel);
            this.Controls.Add(this.fileTextBox);
            this.Controls.Add(this.browseButton);
            this.Controls.Add(this.importButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = DatabaseLogin.Form;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
