using System.Drawing;
using System.Windows.Forms;

namespace ElreBex.Encrypt.Logic.GUI
{
  /// <summary>
  /// Asks for the password of an encrypted mail.
  /// </summary>
  public class PasswordWindow : Form
  {
    private readonly TextBox passwordTextBox;

    public PasswordWindow()
    {
      this.Text = "E-Mail entschlüsseln";
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.StartPosition = FormStartPosition.CenterScreen;
      this.ClientSize = new Size(360, 110);
      Label passwordLabel = new Label { Text = "Passwort des ZIP-Archivs:", Location = new Point(12, 15), AutoSize = true };
      this.passwordTextBox = new TextBox { Location = new Point(12, 38), Width = 336, UseSystemPasswordChar = true };
      Button okButton = new Button { Text = "OK", Location = new Point(192, 75), Width = 75, DialogResult = DialogResult.OK };
      Button cancelButton = new Button { Text = "Abbrechen", Location = new Point(273, 75), Width = 75, DialogResult = DialogResult.Cancel };
      this.AcceptButton = okButton;
      this.CancelButton = cancelButton;
      this.Controls.AddRange(new Control[] { passwordLabel, this.passwordTextBox, okButton, cancelButton });
    }

    public string Password
    {
      get { return this.passwordTextBox.Text; }
      set { this.passwordTextBox.Text = value; }
    }
  }
}
