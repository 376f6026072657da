using System.Drawing;
using System.Windows.Forms;
using IS_FOX_Encrypt;

namespace ElreBex.Encrypt.Logic.GUI
{
    /// <summary>
    /// Asks for the enterprise administrator's export password. Submit closes with Yes, Cancel with
    /// Cancel.
    /// </summary>
    public class EnterpriseAdminPassword : Form
    {
        private Label descriptionLabel;

        private Label passwordLabel;

        internal TextBox passwordTextBox;

        internal Button submitButton;

        private Button cancelButton;

        public EnterpriseAdminPassword()
        {
            this.InitializeComponent();
        }

        public string Password
        {
            get { return this.passwordTextBox.Text; }
        }

        private void InitializeComponent()
        {
            this.descriptionLabel = new Label();
            this.passwordLabel = new Label();
            this.passwordTextBox = new TextBox();
            this.submitButton = new Button();
            this.cancelButton = new Button();
            this.SuspendLayout();
            this.descriptionLabel.Location = new Point(12, 12);
            this.descriptionLabel.Size = new Size(360, 40);
            this.descriptionLabel.Text = DatabaseLogin.ExportPw_Description;
            this.passwordLabel.AutoSize = true;
            this.passwordLabel.Location = new Point(12, 62);
            this.passwordLabel.Text = DatabaseLogin.ExportPw_Password;
            this.passwordTextBox.Location = new Point(120, 59);
            this.passwordTextBox.Size = new Size(252, 20);
            this.passwordTextBox.UseSystemPasswordChar = true;
            this.submitButton.DialogResult = DialogResult.Yes;
            this.submitButton.Location = new Point(216, 96);
            this.submitButton.Size = new Size(75, 23);
            this.submitButton.Text = DatabaseLogin.ExportPw_Submit;
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(297, 96);
            this.cancelButton.Size = new Size(75, 23);
            this.cancelButton.Text = DatabaseLogin.ExportPw_Cancel;
            this.AcceptButton = this.submitButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(384, 131);
            this.Controls.Add(this.descriptionLabel);
            this.Controls.Add(this.passwordLabel);
            this.Controls.Add(this.passwordTextBox);
            this.Controls.Add(this.submitButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = DatabaseLogin.ExportPw_Text;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
