namespace ElreBex.Encrypt.Logic.Service
{
    using ElreBex.Encrypt.DbAccessLayer;
    using LicenseServer;

    /// <summary>
    /// The client of the licence server. Requests carry the client's current licence code and
    /// the user's language, in which the server words its messages.
    /// </summary>
    public class LicenseWebserviceAccessor
    {
        private readonly DbContext _context;
        private readonly EncryptLicense _license;
        private readonly int _language;

        public LicenseWebserviceAccessor(DbContext context, EncryptLicense license, int language)
        {
            this._context = context;
            this._license = license;
            this._language = language;
        }

        public bool IsWsOnline
        {
            get { return LicenseService.Ping(); }
        }

        public LicenseServerResponse CheckLicense(string licenseCode, string smtpAddress)
        {
            return LicenseService.CheckLicense(licenseCode, smtpAddress, this._license.LicenseCode, this._language);
        }

        public LicenseServerResponse RequestLicenseCode(string licenseCode, string smtpAddress)
        {
            return LicenseService.RequestLicenseCode(licenseCode, smtpAddress, this._license.LicenseCode, this._language);
        }
    }
}
