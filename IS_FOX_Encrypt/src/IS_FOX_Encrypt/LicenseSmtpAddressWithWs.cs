namespace IS_FOX_Encrypt {
    using ElreBex.Encrypt.Logic.Service;
    using ElreBex.Encrypt.Logic.Shared;
    using ElreBex.Shared.Data;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public class LicenseSmtpAddressWithWs : LizenzierePostfach {
        private readonly ILicenseRepository _licenseRepository;

        public LicenseSmtpAddressWithWs(
            List<SmtpAddress> accounts,
            LicenseSmptAddressWindowType type,
            ILicenseRepository licenseRepository) : base(accounts, type) {
            this._licenseRepository = licenseRepository;
        }

        protected override void btnOk_Click(object sender, EventArgs e) {
            this.SmtpAddress = this.ddlPostfach.SelectedItem as string;
            var encryptLicense = this._licenseRepository.GetLicense();

            if (!encryptLicense.IsValid()) {
                ProcessStarter.Start(ResourceHelper.GetResourceValue("HelpUrlSafeZipExchange"));
                ElreBexMessageBox.Show(
                    LicenseWasSupplied.LicenseCheckError,
                    LicenseWasSupplied.LicenseCheckErrorTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                return;
            }

            if (this.CheckMatchingLicense(encryptLicense.AssociatedSmtpAddress)) {
                if (!this._licenseRepository.IsWebServicesLicenseWithoutDemoLayer()) {
                    this._licenseRepository.ChangeUsedSmtpAddresses(new List<string>() { this.SmtpAddress });
                }

                var result = ElreBexMessageBox.Show(
                    LicenseWasSupplied.licensedAddressWasSuccessfullyAdded,
                    LicenseWasSupplied.TITLE_INFORMATION,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else {
                new License.NewSmtpAddressLicenseCheck().ThreadStart(encryptLicense.LicenseCode, this.SmtpAddress);
            }
        }

        private bool CheckMatchingLicense(string smtpAddress) {
            return StringComparer.OrdinalIgnoreCase.Equals(
                smtpAddress,
                this.SmtpAddress);
        }
    }
}
