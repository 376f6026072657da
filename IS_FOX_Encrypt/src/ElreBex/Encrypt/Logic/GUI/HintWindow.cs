using System.Drawing;
using System.Windows.Forms;

namespace ElreBex.Encrypt.Logic.GUI
{
  /// <summary>
  /// A hint of the given size: the text and an OK button below it.
  /// </summary>
  public class HintWindow : Form
  {
    public HintWindow(string message, int width, int height)
    {
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.StartPosition = FormStartPosition.CenterScreen;
      this.ClientSize = new Size(width, height);
      Button okButton = new Button { Text = "OK", Width = 75, DialogResult = DialogResult.OK, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
      okButton.Location = new Point(width - okButton.Width - 12, height - okButton.Height - 12);
      Label messageLabel = new Label { Text = message, Location = new Point(12, 12), Size = new Size(width - 24, okButton.Top - 24) };
      this.AcceptButton = okButton;
      this.CancelButton = okButton;
      this.Controls.AddRange(new Control[] { messageLabel, okButton });
    }
  }
}
