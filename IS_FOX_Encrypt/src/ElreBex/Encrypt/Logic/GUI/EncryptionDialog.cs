using System;
using System.Drawing;
using System.Windows.Forms;
using ElreBex.Encrypt.Logic.Model;
using ElreBex.Encrypt.Logic.Service;
using ElreBex.Encrypt.Logic.Shared;
using ElreBex.Encrypt.Logic.Transmission;
using ElreBex.PolicyManager.Logic.ConfigurationOutlook;
using ElreBex.Shared.Security;
using Microsoft.Office.Interop.Outlook;

namespace ElreBex.Encrypt.Logic.GUI
{
  /// <summary>
  /// The encryption dialog: shows the ZIP password (hidden unless the settings show passwords in
  /// clear text) and, when SMS is enabled, the option to send it per SMS. OK encrypts the mail and
  /// keeps the password for SaveEncryptionKey; Cancel leaves the mail as it was.
  /// </summary>
  public class EncryptionDialog : Form
  {
    private readonly MailItem mailItem;
    private readonly ConfigurationClassOutlook configuration;
    private readonly UsernameManager usernameManager;
    private readonly bool attachmentsOnly;
    private readonly TextBox passwordTextBox;
    private readonly CheckBox smsCheckBox;
    private readonly TextBox phoneTextBox;

    public EncryptionDialog(MailItem mailItem, string password, ConfigurationClassOutlook configuration, UsernameManager usernameManager, bool attachmentsOnly)
    {
      this.mailItem = mailItem;
      this.configuration = configuration;
      this.usernameManager = usernameManager;
      this.attachmentsOnly = attachmentsOnly;
      this.Text = attachmentsOnly ? "Anhänge mit Passwort schützen" : "E-Mail verschlüsseln";
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.StartPosition = FormStartPosition.CenterScreen;
      this.ClientSize = new Size(420, 170);
      Label passwordLabel = new Label { Text = "Passwort für das ZIP-Archiv:", Location = new Point(12, 15), AutoSize = true };
      this.passwordTextBox = new TextBox
      {
        Location = new Point(12, 38),
        Width = 396,
        Text = password,
        UseSystemPasswordChar = !configuration.EnableShowPasswordInClearText
      };
      this.smsCheckBox = new CheckBox
      {
        Text = "Passwort per SMS senden an:",
        Location = new Point(12, 75),
        AutoSize = true,
        Visible = configuration.Sms.SmsEnabled,
        Checked = configuration.Sms.SmsEnabled && configuration.Sms.SmsIsDefault
      };
      this.phoneTextBox = new TextBox { Location = new Point(220, 73), Width = 188, Visible = configuration.Sms.SmsEnabled };
      Button okButton = new Button { Text = "OK", Location = new Point(252, 130), Width = 75 };
      okButton.Click += new EventHandler(this.OkButton_Click);
      Button cancelButton = new Button { Text = "Abbrechen", Location = new Point(333, 130), Width = 75, DialogResult = DialogResult.Cancel };
      this.AcceptButton = okButton;
      this.CancelButton = cancelButton;
      this.Controls.AddRange(new Control[] { passwordLabel, this.passwordTextBox, this.smsCheckBox, this.phoneTextBox, okButton, cancelButton });
    }

    public string Password
    {
      get { return this.passwordTextBox.Text; }
    }

    private bool SendPerSms
    {
      get { return this.smsCheckBox.Checked; }
    }

    private string PhoneNumber
    {
      get { return this.phoneTextBox.Text; }
    }

    private void OkButton_Click(object sender, EventArgs e)
    {
      if (this.Password.Length == 0)
      {
        ElreBexMessageBox.Show("Bitte geben Sie ein Passwort ein.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        return;
      }
      if (this.SendPerSms && this.PhoneNumber.Trim().Length == 0)
      {
        ElreBexMessageBox.Show("Bitte geben Sie die Mobilnummer für die SMS ein.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        return;
      }
      string mailId;
      try
      {
        mailId = new MailZipEncryption(this.configuration).Encrypt(this.mailItem, this.Password, this.attachmentsOnly);
      }
      catch (System.Exception ex)
      {
        ElreBexMessageBox.Show("Die E-Mail konnte nicht verschlüsselt werden." + Environment.NewLine + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        return;
      }
      if (mailId == null)
      {
        ElreBexMessageBox.Show("Die E-Mail enthält nichts, was verschlüsselt werden kann.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        return;
      }
      MailItemExtension.KeepEncryptionKey(mailId, this.usernameManager.UserName, this.Password);
      if (this.SendPerSms)
        new SmsTransmission(this.configuration.Sms).SendPassword(this.PhoneNumber.Trim(), this.Password);
      this.DialogResult = DialogResult.OK;
    }
  }
}
