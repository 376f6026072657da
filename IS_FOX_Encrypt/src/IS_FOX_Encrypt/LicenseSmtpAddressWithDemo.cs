namespace IS_FOX_Encrypt {
    using ElreBex.Encrypt.Logic.Service;
    using ElreBex.Encrypt.Logic.Shared;
    using ElreBex.Shared.Data;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public class LicenseSmtpAddressWithDemo : LizenzierePostfach {

        private readonly ILicenseRepository _licenseRepository;

        public LicenseSmtpAddressWithDemo(
            List<SmtpAddress> accounts,
            LicenseSmptAddressWindowType type,
            ILicenseRepository licenseRepository) : base(accounts, type) {
            this._licenseRepository = licenseRepository;
        }

        protected override void btnOk_Click(object sender, EventArgs e) {
            this.SmtpAddress = this.ddlPostfach.SelectedItem as string;

            this._licenseRepository.ChangeUsedSmtpAddresses(new List<string>() { this.SmtpAddress });

            var result = ElreBexMessageBox.Show(
               LicenseWasSupplied.licensedAddressWasSuccessfullyAdded,
               LicenseWasSupplied.TITLE_INFORMATION,
               MessageBoxButtons.OK,
               MessageBoxIcon.Information);

            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
