namespace IS_FOX_Encrypt {
    using HvS.Encrypt.Logic.Service;
    using HvS.Encrypt.Logic.Shared;
    using HvS.Shared.Data;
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

            if (!encryptLicense.Valid) {
                Help.ShowHelpPage(Resources.OF15_35252);
                HvsMessageBox.Show(
                    Resources.COULD_NOT_VALIDATE_LICENSE,
                    Resources.TEST_OF_LICENSE_FAILED,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                return;
            }

            if (this.CheckMatchingLicense(encryptLicense.SmtpAddress)) {
                if (!this._licenseRepository.IsWebServicesLicenseWithoutDemoLayer()) {
                    this._licenseRepository.ChangeUsedSmtpAddresses(new List<string>() { this.SmtpAddress });
                }

                var result = HvsMessageBox.Show(
                    Resources.LICENSE_SUCCESSFULLY_APPLIED_RESTART_APPLICATION,
                    Resources.TITLE_INFORMATION,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private bool CheckMatchingLicense(string smtpAddress) {
            return StringComparer.OrdinalIgnoreCase.Equals(
                smtpAddress,
                this.SmtpAddress);
        }
    }
}
