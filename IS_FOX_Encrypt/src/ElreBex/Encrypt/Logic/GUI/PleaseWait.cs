namespace ElreBex.Encrypt.Logic.GUI
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using ElreBex.Encrypt.Logic.Model;
    using IS_FOX_Encrypt;

    /// <summary>
    /// The wait window of the licence checks. It shows what the check does, passes the licence
    /// server's answers on to LicenseUiHandler and keeps the check's result.
    /// </summary>
    public class PleaseWait : Form
    {
        private readonly Label lbProgress;
        private readonly ProgressBar pbProgress;
        private readonly Button btnCancel;

        public PleaseWait()
        {
            this.lbProgress = new Label { Location = new Point(12, 12), Size = new Size(360, 40) };
            this.pbProgress = new ProgressBar { Location = new Point(12, 58), Size = new Size(360, 20), Style = ProgressBarStyle.Marquee };
            this.btnCancel = new Button { Location = new Point(297, 88), Size = new Size(75, 23), Text = LicenseWasSupplied.btnClose, DialogResult = DialogResult.Cancel };
            this.Controls.Add(this.lbProgress);
            this.Controls.Add(this.pbProgress);
            this.Controls.Add(this.btnCancel);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(384, 123);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
        }

        public string ProgressLabelText
        {
            set { this.lbProgress.Text = value; }
        }

        public bool Cancelable
        {
            set
            {
                this.btnCancel.Visible = value;
                this.ControlBox = value;
            }
        }

        /// <summary>
        /// The result of the check, set when it has finished.
        /// </summary>
        public object Result { get; set; }

        /// <summary>
        /// Shows the licence server's answer to the user.
        /// </summary>
        public void PleaseWaitEx(LicenseProgressChanged licenseProgressChanged)
        {
            this.lbProgress.Text = licenseProgressChanged.Message;
            new LicenseUiHandler().ShowUi(licenseProgressChanged);
        }
    }
}
