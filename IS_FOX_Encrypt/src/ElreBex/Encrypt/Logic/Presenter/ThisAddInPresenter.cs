namespace ElreBex.Encrypt.Logic.Presenter
{
    using ElreBex.Encrypt.Logic.Service;

    public class ThisAddInPresenter
    {
        private readonly LicenseRepository _licenseRepository;

        public ThisAddInPresenter(LicenseRepository licenseRepository)
        {
            this._licenseRepository = licenseRepository;
        }

        /// <summary>
        /// Whether the current licence covers the address.
        /// </summary>
        public bool IsLicensedSmtpAddress(string smtpAddress)
        {
            return LicenseRepository.GetExistingLicencseForAddress(this._licenseRepository.GetLicense(), smtpAddress);
        }
    }
}
