using System.Drawing;
using System.Windows.Forms;
using ElreBex.Encrypt.Logic.Model;

namespace ElreBex.Encrypt.Logic.GUI
{
  /// <summary>
  /// Shows the stored password of a mail and the user who stored it.
  /// </summary>
  public class PreferredPasswordWindow : Form
  {
    public PreferredPasswordWindow(PreferredPasswordViewResult result)
    {
      this.Text = "Gespeichertes Passwort";
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.StartPosition = FormStartPosition.CenterScreen;
      this.ClientSize = new Size(360, 130);
      Label userLabel = new Label { Text = "Gespeichert von: " + result.UserName, Location = new Point(12, 15), AutoSize = true };
      Label passwordLabel = new Label { Text = "Passwort:", Location = new Point(12, 45), AutoSize = true };
      this.PasswordTextBox = new TextBox { Location = new Point(12, 65), Width = 336, ReadOnly = true, Text = result.Password };
      Button okButton = new Button { Text = "OK", Location = new Point(273, 97), Width = 75, DialogResult = DialogResult.OK };
      this.AcceptButton = okButton;
      this.CancelButton = okButton;
      this.Controls.AddRange(new Control[] { userLabel, passwordLabel, this.PasswordTextBox, okButton });
    }

    /// <summary>Read-only, so the password can be selected and copied.</summary>
    public TextBox PasswordTextBox { get; }
  }
}
