using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ElreBex.Encrypt.DbAccessLayer;
using ElreBex.Encrypt.Logic.Service;
using ElreBex.PolicyManager.Logic.ConfigurationOutlook;
using ElreBex.Shared.Data;
using ElreBex.Shared.Security;

namespace ElreBex.Encrypt.Logic.GUI
{
    /// <summary>
    /// The password management window: a list of the stored passwords.
    /// </summary>
    public class PasswordManagement : Form
    {
        internal ListView passwordListView;

        private Button closeButton;

        public PasswordManagement(PasswordManagementType type)
        {
            this.Type = type;
            this.InitializeComponent();
        }

        public PasswordManagementType Type { get; }

        /// <summary>
        /// Builds the part that fills this window from the password store next to the database
        /// file; Initialize fills it.
        /// </summary>
        public PasswordManagementGui CreatePasswordManagementGui(string databaseFile, LdapRepositoryFactory ldapRepositoryFactory, Configuration configuration, ConfigurationClassOutlook configurationClassOutlook, UsernameManager usernameManager, UserRights userRights)
        {
            return new PasswordManagementGui(this, databaseFile, usernameManager, userRights);
        }

        internal void ShowPasswords(IEnumerable<MailPassword> passwords)
        {
            this.passwordListView.Items.Clear();
            foreach (MailPassword password in passwords)
                this.passwordListView.Items.Add(new ListViewItem(new[] { password.Saved.ToString("g"), password.UserName, password.MailId, password.Password }));
        }

        private void InitializeComponent()
        {
            this.passwordListView = new ListView();
            this.closeButton = new Button();
            this.SuspendLayout();
            this.passwordListView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.passwordListView.Columns.Add("Gespeichert am", 120);
            this.passwordListView.Columns.Add("Benutzer", 140);
            this.passwordListView.Columns.Add("E-Mail", 200);
            this.passwordListView.Columns.Add("Passwort", 160);
            this.passwordListView.FullRowSelect = true;
            this.passwordListView.Location = new Point(12, 12);
            this.passwordListView.Size = new Size(640, 300);
            this.passwordListView.View = View.Details;
            this.closeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.closeButton.DialogResult = DialogResult.OK;
            this.closeButton.Location = new Point(577, 322);
            this.closeButton.Size = new Size(75, 23);
            this.closeButton.Text = "Schließen";
            this.AcceptButton = this.closeButton;
            this.CancelButton = this.closeButton;
            this.ClientSize = new Size(664, 357);
            this.Controls.Add(this.passwordListView);
            this.Controls.Add(this.closeButton);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Passwortverwaltung";
            this.ResumeLayout(false);
        }
    }
}
