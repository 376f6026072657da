using System.ComponentModel;
using System.Windows.Forms;
using ElreBex.Encrypt.Logic.GUI;
using ElreBex.Encrypt.Logic.Model;
using ElreBex.Encrypt.Logic.Presenter;
using ElreBex.Encrypt.Logic.Service;
using ElreBex.Encrypt.Logic.Shared;
using IS_FOX_Encrypt.Logic.Presenter;
using IS_FOX_Encrypt.Logic.Utility;

namespace IS_FOX_Encrypt.License
{
    public class LicenseHandler
    {
        private readonly System.ComponentModel.BackgroundWorker bw;
        private readonly LicenseWebserviceAccessor licenseWebserviceAccessor;
        private readonly ILicenseRepository licenseRepository;
        private readonly IConfiguration config;

        public LicenseHandler(BackgroundWorker backgroundWorker, LicenseWebserviceAccessor licenseWebserviceAccessor, ILicenseRepository licenseRepository, IConfiguration config)
        {
            this.bw = backgroundWorker;
            this.licenseWebserviceAccessor = licenseWebserviceAccessor;
            this.licenseRepository = licenseRepository;
            this.config = config;
        }

        public LicenseHandler(LicenseWebserviceAccessor licenseWebserviceAccessor, ILicenseRepository licenseRepository, IConfiguration config)
        {
            this.licenseWebserviceAccessor = licenseWebserviceAccessor;
            this.licenseRepository = licenseRepository;
            this.config = config;
        }

        public bool IsWsOnline()
        {
            return this.licenseWebserviceAccessor.IsWsOnline;
        }

        public LicenseWsResult CheckLicense(string licenseCode, bool forceConnect, string smtpAddress, EncryptLicense license)
        {
            return LicenseWsResult.Error;
        }
    }
}
