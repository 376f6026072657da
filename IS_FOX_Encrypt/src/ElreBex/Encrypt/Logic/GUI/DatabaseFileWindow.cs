using System;
using System.Drawing;
using System.Windows.Forms;
using IS_FOX_Encrypt;

namespace ElreBex.Encrypt.Logic.GUI
{
    /// <summary>
    /// A small dialog that asks for a ZIP file (typed or picked) and runs the subclass's action on
    /// it; the window closes with OK once the action has run.
    /// </summary>
    public abstract class DatabaseFileWindow : Form
    {
        private Label fileLabel;

        internal TextBox fileTextBox;

        private Button browseButton;

        private Button runButton;

        private Button cancelButton;

        protected DatabaseFileWindow(string labelText, string buttonText, string title)
        {
            this.InitializeComponent(labelText, buttonText, title);
        }

        /// <summary>
        /// The button that runs the action; enabled once a file name is given.
        /// </summary>
        protected Button RunButton => this.runButton;

        /// <summary>
        /// The dialog the browse button shows to pick the file.
        /// </summary>
        protected abstract FileDialog CreateFileDialog();

        /// <summary>
        /// Exports to or imports from the given ZIP file.
        /// </summary>
        protected abstract void Run(string file);

        private void BrowseButton_Click(object sender, EventArgs e)
        {
            using (FileDialog dialog = this.CreateFileDialog())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    this.fileTextBox.Text = dialog.FileName;
            }
        }

        private void FileTextBox_TextChanged(object sender, EventArgs e)
        {
            this.runButton.Enabled = this.fileTextBox.Text.Length > 0;
        }

        private void RunButton_Click(object sender, EventArgs e)
        {
            this.Run(this.fileTextBox.Text);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent(string labelText, string buttonText, string title)
        {
            this.fileLabel = new Label();
            this.fileTextBox = new TextBox();
            this.browseButton = new Button();
            this.runButton = new Button();
            this.cancelButton = new Button();
            this.SuspendLayout();
            this.fileLabel.AutoSize = true;
            this.fileLabel.Location = new Point(12, 15);
            this.fileLabel.Text = labelText;
            this.fileTextBox.Location = new Point(12, 35);
            this.fileTextBox.Size = new Size(320, 20);
            this.fileTextBox.TextChanged += new EventHandler(this.FileTextBox_TextChanged);
            this.browseButton.Location = new Point(338, 33);
            this.browseButton.Size = new Size(34, 23);
            this.browseButton.Text = "...";
            this.browseButton.Click += new EventHandler(this.BrowseButton_Click);
            this.runButton.Enabled = false;
            this.runButton.Location = new Point(216, 70);
            this.runButton.Size = new Size(75, 23);
            this.runButton.Text = buttonText;
            this.runButton.Click += new EventHandler(this.RunButton_Click);
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(297, 70);
            this.cancelButton.Size = new Size(75, 23);
            this.cancelButton.Text = DatabaseLogin.CancelBtn;
            this.AcceptButton = this.runButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(384, 105);
            this.Controls.Add(this.fileLabel);
            this.Controls.Add(this.fileTextBox);
            this.Controls.Add(this.browseButton);
            this.Controls.Add(this.runButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = title;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
