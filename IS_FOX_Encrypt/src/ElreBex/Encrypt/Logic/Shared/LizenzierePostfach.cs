namespace ElreBex.Encrypt.Logic.Shared
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using ElreBex.Encrypt.Logic.Service;
    using ElreBex.Shared.Data;
    using IS_FOX_Encrypt;

    /// <summary>
    /// The address window: a drop-down of the mail addresses the window type offers. OK takes the
    /// chosen address into SmtpAddress; the licence windows derived from it handle OK themselves.
    /// </summary>
    public class LizenzierePostfach : Form
    {
        protected ComboBox ddlPostfach;
        private readonly Label lbText;
        private readonly Label lbPostfach;
        private readonly Button btnOk;
        private readonly Button btnCancel;

        public LizenzierePostfach(List<SmtpAddress> accounts, LicenseSmptAddressWindowType type)
        {
            this.lbText = new Label { Location = new Point(12, 12), Size = new Size(360, 40), Text = LicenseWasSupplied.licenseAccountText };
            this.lbPostfach = new Label { Location = new Point(12, 58), Size = new Size(360, 16), Text = LicenseWasSupplied.licenseAccountDdlText };
            this.ddlPostfach = new ComboBox { Location = new Point(12, 78), Size = new Size(360, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            this.btnOk = new Button { Location = new Point(216, 112), Size = new Size(75, 23), Text = LicenseWasSupplied.btnOk };
            this.btnCancel = new Button { Location = new Point(297, 112), Size = new Size(75, 23), Text = LicenseWasSupplied.btnClose, DialogResult = DialogResult.Cancel };
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.Controls.AddRange(new Control[] { this.lbText, this.lbPostfach, this.ddlPostfach, this.btnOk, this.btnCancel });
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(384, 147);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = LicenseWasSupplied.EnterLicenseHeader;

            EncryptLicense license = EncryptLicenseFactory.GetEncryptLicense();
            foreach (SmtpAddress account in accounts)
            {
                if (IsOffered(account.Address, type, license))
                    this.ddlPostfach.Items.Add(account.Address);
            }
            if (this.ddlPostfach.Items.Count > 0)
                this.ddlPostfach.SelectedIndex = 0;
            this.btnOk.Enabled = this.ddlPostfach.Items.Count > 0;
        }

        /// <summary>
        /// The address chosen with OK.
        /// </summary>
        public string SmtpAddress { get; set; }

        protected virtual void btnOk_Click(object sender, EventArgs e)
        {
            this.SmtpAddress = this.ddlPostfach.SelectedItem as string;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// OnlyOwner offers the licence owner's address, AllExistingsOnly the addresses the licence
        /// covers, the other types all.
        /// </summary>
        private static bool IsOffered(string address, LicenseSmptAddressWindowType type, EncryptLicense license)
        {
            switch (type)
            {
                case LicenseSmptAddressWindowType.OnlyOwner:
                    return StringComparer.OrdinalIgnoreCase.Equals(address, license.AssociatedSmtpAddress);
                case LicenseSmptAddressWindowType.AllExistingsOnly:
                    return LicenseRepository.GetExistingLicencseForAddress(license, address);
                default:
                    return true;
            }
        }
    }
}
