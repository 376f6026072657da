/*
 * Sends licence checks and licence requests to the licence web service and turns each reply into a
 * LicenseWsResult. Both public calls share HandleResponse. An accepted reply is stored through the
 * licence repository with the code, address, parsed type and expiry, and a refused reply is
 * reported as worker progress. The constructor without a BackgroundWorker leaves bw null, so a
 * handler built that way reports no refusals.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ElreBex.Encrypt.Logic.GUI;
using ElreBex.Encrypt.Logic.Model;
using ElreBex.Encrypt.Logic.Presenter;
using ElreBex.Encrypt.Logic.Service;
using ElreBex.Encrypt.Logic.Shared;
using ElreBex.Encrypt.Logic.Utility;
using LicenseServer;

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

        /// <summary>
        /// Unless forceConnect is set, an offline service gives Error without any call.
        /// ConfigurationUpdateCheck passes false, so codes that hit an offline service are simply
        /// skipped there.
        /// </summary>
        public LicenseWsResult CheckLicense(string licenseCode, bool forceConnect, string smtpAddress, EncryptLicense license)
        {
            if (!forceConnect && !this.IsWsOnline())
                return LicenseWsResult.Error;
            return this.HandleResponse(this.licenseWebserviceAccessor.CheckLicense(licenseCode, smtpAddress), licenseCode, smtpAddress);
        }

        /// <summary>
        /// Asks the licence server for a licence of the code for the address. An issued licence is
        /// stored; a refusal is reported to the worker's progress (and so shown to the user).
        /// </summary>
        public LicenseWsResult NewLicenseCodeRequest(string licenseCode, bool forceConnect, string smtpAddress, EncryptLicense license)
        {
            if (!forceConnect && !this.IsWsOnline())
                return LicenseWsResult.Error;
            return this.HandleResponse(this.licenseWebserviceAccessor.RequestLicenseCode(licenseCode, smtpAddress), licenseCode, smtpAddress);
        }

        /// <summary>
        /// The Refusal and LicenseType strings are parsed by name with Enum.Parse, so a value that
        /// names no member of LicenseResult or LicenseVersionType throws instead of returning a
        /// result. The progress percentage is always 0, because only the user state matters to
        /// LicenseCheckBase's handler.
        /// </summary>
        private LicenseWsResult HandleResponse(LicenseServerResponse response, string licenseCode, string smtpAddress)
        {
            if (!response.Accepted)
            {
                this.bw?.ReportProgress(0, new LicenseProgressChanged((LicenseResult)Enum.Parse(typeof(LicenseResult), response.Refusal), response.Message));
                return LicenseWsResult.Error;
            }
            // An accepted CheckLicense reply stores a licence as well, not only a new-code
            // request.
            this.licenseRepository.AddLicense(new EncryptLicense
            {
                LicenseCode = licenseCode,
                LicenseType = (LicenseVersionType)Enum.Parse(typeof(LicenseVersionType), response.LicenseType),
                AssociatedSmtpAddress = smtpAddress,
                ExpiryDate = response.ExpiryDate
            });
            return LicenseWsResult.Success;
        }
    }
}
