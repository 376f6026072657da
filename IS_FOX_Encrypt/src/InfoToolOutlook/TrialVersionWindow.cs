/*
 * Shows a trial notice whose first message line and title depend on the window type and, for one
 * type, on the remaining-day count. Its buttons launch purchase targets through the shell. The
 * constructor builds the controls, then overwrites the designer texts, so each label text it sets
 * replaces a placeholder. Callers can set an extra message through InfoText and keep a flag
 * through LicenseValidated, which the form itself only stores.
 */
namespace InfoToolOutlook
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;
    using A;
    using ElreBex.Encrypt.Logic.Shared;

    /// <summary>
    /// Trial notice dialog. The window type picks the first message line and the title; the
    /// remaining-day count is only used in one branch.
    /// </summary>
    public class TrialVersionWindow : Form
    {
        private readonly TrialWindowItem _windowType;
        private bool _licenseValidated;
        private IContainer components;
        private PictureBox pbIsFox;
        private Button btClose;
        private Label lbDeactivated;
        private Button btBuyOnline;
        private Button btBuyDvd;
        private Label lbUpdate1;
        private Label lbUpdate2;
        private Label lbUpdate3;
        private Label lbInfo;
        /// <summary>
        /// remainingUsageDays is used only in this constructor and is not kept.
        /// </summary>
        public TrialVersionWindow(TrialWindowItem windowType, int remainingUsageDays)
        {
            this._windowType = windowType;

            // Must come first. The label and button fields are null until InitializeComponent
            // creates them.
            this.InitializeComponent();

            btClose.Text = A.CPE.A();
            A.BPE.A(this, EOE.A(308) != 0);

            // The enum value is shifted by a fixed offset before matching. Any value with no case
            // keeps the message and title set in InitializeComponent.
            switch ((int)windowType - EOE.A(312))
            {
                case 2:
                    // Only an exact match gets the fixed message. Any other count, negative ones
                    // included, is formatted into the text.
                    if (HasNoRemainingDays(remainingUsageDays))
                    {
                        lbUpdate1.Text = A.APE.A();
                    }
                    else
                    {
                        // Any other count, such as 5, is passed to YOE.A together with the ZOE.A
                        // text, which produces the line.
                        lbUpdate1.Text = A.YOE.A(A.ZOE.A(), remainingUsageDays);
                    }
                    base.Text = A.XOE.A();
                    break;
                case 0:
                    lbUpdate1.Text = A.WOE.A();
                    Text = A.UOE.A();
                    break;
                case 4:
                    lbUpdate1.Text = A.VOE.A();
                    Text = A.UOE.A();
                    break;
            }

            // These texts are set for every window type, after the switch.
            lbDeactivated.Text = A.TOE.A();
            this.btBuyOnline.Text = A.SOE.A();
            this.btBuyDvd.Text = A.ROE.A();
            lbUpdate2.Text = A.QOE.A();
        }

        private bool HasNoRemainingDays(int remainingDays)
        {
            return remainingDays == EOE.A(0);
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            A.DPE.A(this);
        }

        private void LinkLbOnlineShopLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Process.Start passes the string to the shell, so it opens with whatever program the
            // system associates with it.
            Process.Start(A.FPE.A(e.Link.LinkData));
        }

        /// <summary>
        /// Nothing inside the form sets this flag. It holds whatever the caller last assigned, and
        /// false by default.
        /// </summary>
        public bool LicenseValidated
        {
            get { return this._licenseValidated; }
            set { this._licenseValidated = value; }
        }

        /// <summary>
        /// A message shown below the notice.
        /// </summary>
        public string InfoText
        {
            // Write-only. The value replaces the placeholder that InitializeComponent gave lbInfo.
            set { this.lbInfo.Text = value; }
        }

        private void lbDeactivated_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A new shell launch starts on every click, and the returned process is not kept.
        /// </summary>
        private void BtBuyOnline_Click(object sender, EventArgs e)
        {
            Process.Start(A.DOE.A(1));
        }

        private void BtBuyDvd_Click(object sender, EventArgs e)
        {
            Process.Start(A.DOE.A(143));
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, never from the
            // finalizer path.
            if (disposing)
            {
                if ((components != null))
                {
                    A.JPE.A(components);
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended and the picture box is held in its begin-init state while properties
        /// are set. Both are resumed at the end, so layout runs once. btClose is both AcceptButton
        /// and CancelButton, so Enter and Esc trigger it like a click.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TrialVersionWindow));
            pbIsFox = new PictureBox();
            btClose = new Button();
            lbDeactivated = new Label();
            btBuyOnline = new Button();
            btBuyDvd = new Button();
            lbUpdate1 = new Label();
            lbUpdate2 = new Label();
            lbUpdate3 = new Label();
            lbInfo = new Label();
            ((ISupportInitialize)(this.pbIsFox)).BeginInit();
            this.SuspendLayout();
            this.pbIsFox.Image = ((Image)(resources.GetObject("pbIsFox.Image")));
            this.pbIsFox.Location = new Point(EOE.A(4), EOE.A(8));
            this.pbIsFox.Name = A.DOE.A(326);
            this.pbIsFox.Size = new Size(EOE.A(12), EOE.A(16));
            this.pbIsFox.TabIndex = EOE.A(20);
            this.pbIsFox.TabStop = EOE.A(24) != 0;
            this.btClose.DialogResult = ((DialogResult)(EOE.A(28)));
            this.btClose.Location = new Point(EOE.A(32), EOE.A(36));
            this.btClose.Margin = new Padding(EOE.A(40), EOE.A(44), EOE.A(48), EOE.A(52));
            this.btClose.Name = A.DOE.A(349);
            this.btClose.Size = new Size(EOE.A(56), EOE.A(60));
            this.btClose.TabIndex = EOE.A(64);
            this.btClose.Text = A.DOE.A(368);
            this.btClose.UseVisualStyleBackColor = EOE.A(68) != 0;
            this.btClose.Click += new EventHandler(this.btClose_Click);
            this.lbDeactivated.AutoSize = EOE.A(72) != 0;
            this.lbDeactivated.Location = new Point(EOE.A(76), EOE.A(80));
            this.lbDeactivated.Name = A.DOE.A(387);
            this.lbDeactivated.Size = new Size(EOE.A(84), EOE.A(88));
            this.lbDeactivated.TabIndex = EOE.A(92);
            this.lbDeactivated.Text = resources.GetString(A.DOE.A(420));
            this.lbDeactivated.Click += new EventHandler(this.lbDeactivated_Click);
            this.btBuyOnline.Location = new Point(EOE.A(96), EOE.A(100));
            this.btBuyOnline.Name = A.DOE.A(463);
            this.btBuyOnline.Size = new Size(EOE.A(104), EOE.A(108));
            this.btBuyOnline.TabIndex = EOE.A(112);
            this.btBuyOnline.Text = A.DOE.A(496);
            this.btBuyOnline.UseVisualStyleBackColor = EOE.A(116) != 0;
            this.btBuyOnline.Click += new EventHandler(this.BtBuyOnline_Click);
            this.btBuyDvd.Location = new Point(EOE.A(120), EOE.A(124));
            this.btBuyDvd.Name = A.DOE.A(513);
            this.btBuyDvd.Size = new Size(EOE.A(128), EOE.A(132));
            this.btBuyDvd.TabIndex = EOE.A(136);
            this.btBuyDvd.Text = A.DOE.A(540);
            this.btBuyDvd.UseVisualStyleBackColor = EOE.A(140) != 0;
            this.btBuyDvd.Click += new EventHandler(this.BtBuyDvd_Click);
            this.lbUpdate1.AutoSize = EOE.A(144) != 0;
            this.lbUpdate1.Font = new Font(A.DOE.A(587), EOE.bpm(148), (FontStyle)(EOE.A(152)), (GraphicsUnit)(EOE.A(156)), ((byte)(EOE.A(160))));
            this.lbUpdate1.Location = new Point(EOE.A(164), EOE.A(168));
            this.lbUpdate1.Name = A.DOE.A(628);
            this.lbUpdate1.Size = new Size(EOE.A(172), EOE.A(176));
            this.lbUpdate1.TabIndex = EOE.A(180);
            this.lbUpdate1.Text = A.DOE.A(641);
            this.lbUpdate2.AutoSize = EOE.A(184) != 0;
            this.lbUpdate2.Location = new Point(EOE.A(188), EOE.A(192));
            this.lbUpdate2.Name = A.DOE.A(801);
            this.lbUpdate2.Size = new Size(EOE.A(196), EOE.A(200));
            this.lbUpdate2.TabIndex = EOE.A(204);
            this.lbUpdate2.Text = A.DOE.A(830);
            this.lbUpdate3.AutoSize = EOE.A(208) != 0;
            this.lbUpdate3.Location = new Point(EOE.A(212), EOE.A(216));
            this.lbUpdate3.Name = A.DOE.A(1110);
            this.lbUpdate3.Size = new Size(EOE.A(220), EOE.A(224));
            this.lbUpdate3.TabIndex = EOE.A(228);
            this.lbUpdate3.Text = A.DOE.A(1123);
            this.lbInfo.AutoSize = EOE.A(232) != 0;
            this.lbInfo.Location = new Point(EOE.A(236), EOE.A(240));
            this.lbInfo.Name = A.DOE.A(1128);
            this.lbInfo.Size = new Size(EOE.A(244), EOE.A(248));
            this.lbInfo.TabIndex = EOE.A(252);
            this.lbInfo.Text = A.DOE.A(1141);
            this.AcceptButton = this.btClose;
            this.AutoScaleDimensions = new SizeF(EOE.bpm(256), EOE.bpm(260));
            this.AutoScaleMode = ((AutoScaleMode)(EOE.A(264)));
            this.AutoSize = EOE.A(268) != 0;
            this.AutoSizeMode = ((AutoSizeMode)(EOE.A(272)));
            this.CancelButton = this.btClose;
            this.ClientSize = new Size(EOE.A(276), EOE.A(280));
            this.ControlBox = EOE.A(284) != 0;
            this.Controls.Add(this.lbInfo);
            this.Controls.Add(this.lbUpdate3);
            this.Controls.Add(this.lbUpdate2);
            this.Controls.Add(this.lbUpdate1);
            this.Controls.Add(this.btBuyDvd);
            this.Controls.Add(this.btBuyOnline);
            this.Controls.Add(this.lbDeactivated);
            this.Controls.Add(this.btClose);
            this.Controls.Add(this.pbIsFox);
            this.FormBorderStyle = ((FormBorderStyle)(EOE.A(288)));
            this.Icon = ((Icon)(resources.GetObject(A.DOE.A(1146))));
            this.MaximizeBox = EOE.A(292) != 0;
            this.MinimizeBox = EOE.A(296) != 0;
            this.Name = A.DOE.A(1167);
            this.StartPosition = ((FormStartPosition)(EOE.A(300)));
            this.Text = A.DOE.A(1204);
            ((ISupportInitialize)(this.pbIsFox)).EndInit();
            base.ResumeLayout(EOE.A(304) != 0);
            this.PerformLayout();
        }
    }
}
