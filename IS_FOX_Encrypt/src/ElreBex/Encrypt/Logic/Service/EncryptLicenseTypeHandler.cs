namespace ElreBex.Encrypt.Logic.Service
{
    /// <summary>
    /// Answers what the kind of a licence allows: whether it is bound to its owner's address,
    /// whether it is a private licence, and whether it covers several addresses.
    /// </summary>
    public class EncryptLicenseTypeHandler
    {
        private readonly EncryptLicense _license;

        public EncryptLicenseTypeHandler(EncryptLicense license)
        {
            this._license = license;
        }

        /// <summary>
        /// The licence covers only its owner's address.
        /// </summary>
        public bool IsOwnerLicense()
        {
            return !this._license.HasFullAccessLicense();
        }

        public bool IsPrivateLicense()
        {
            return this._license.IsPrivateLicense();
        }

        /// <summary>
        /// The licence covers several addresses.
        /// </summary>
        public bool IsVolumeLicense()
        {
            return this._license.HasFullAccessLicense();
        }

        public override string ToString()
        {
            return this._license.LicenseType.ToString();
        }
    }
}
