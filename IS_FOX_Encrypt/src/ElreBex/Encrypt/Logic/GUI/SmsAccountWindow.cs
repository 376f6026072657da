using System;
using System.Drawing;
using System.Windows.Forms;
using ElreBex.Encrypt.DbAccessLayer;
using IS_FOX_Encrypt.Properties;

namespace ElreBex.Encrypt.Logic.GUI
{
    /// <summary>
    /// Shows and changes the SMS account of this client. OK stores the account and closes with OK.
    /// </summary>
    public class SmsAccountWindow : Form
    {
        private readonly SmsAccountRepository repository;

        private Label accountLabel;

        internal TextBox accountTextBox;

        internal Button okButton;

        private Button cancelButton;

        public SmsAccountWindow(SmsAccountRepository repository)
        {
            this.repository = repository;
            this.InitializeComponent();
            this.accountTextBox.Text = this.repository.GetSmsAccountId();
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            this.repository.SaveSmsAccountId(this.accountTextBox.Text.Trim());
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.accountLabel = new Label();
            this.accountTextBox = new TextBox();
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.SuspendLayout();
            this.accountLabel.AutoSize = true;
            this.accountLabel.Location = new Point(12, 15);
            this.accountLabel.Text = SettingsStrings.lbSmsAccount;
            this.accountTextBox.Location = new Point(110, 12);
            this.accountTextBox.Size = new Size(262, 20);
            this.okButton.Location = new Point(216, 48);
            this.okButton.Size = new Size(75, 23);
            this.okButton.Text = SettingsStrings.btnSubmit;
            this.okButton.Click += new EventHandler(this.OkButton_Click);
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(297, 48);
            this.cancelButton.Size = new Size(75, 23);
            this.cancelButton.Text = SettingsStrings.btnCancel;
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(384, 83);
            this.Controls.Add(this.accountLabel);
            this.Controls.Add(this.accountTextBox);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = SettingsStrings.btnSmsLicense;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
