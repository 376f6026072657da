namespace ElreBex.Encrypt.Logic.Service
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using A;
    using IS_FOX_Encrypt;

    /// <summary>
    /// One licence record of the local licence store: its code, kind, expiry and the addresses it
    /// covers, on top of the protection library's licence (QJE). A licence without a record
    /// (new EncryptLicense()) expired long ago and so is not valid.
    /// </summary>
    public partial class EncryptLicense : QJE
    {
        internal static readonly XmlSerializer Serializer = new XmlSerializer(typeof(EncryptLicense));

        public EncryptLicense()
        {
            this.ExpiryDate = DateTime.MinValue;
            this.LicensedSmtpAddresses = new List<string>();
        }

        public string LicenseCode { get; set; }

        public LicenseVersionType LicenseType { get; set; }

        /// <summary>
        /// The address the licence is bound to (the owner's address).
        /// </summary>
        public string AssociatedSmtpAddress { get; set; }

        /// <summary>
        /// The addresses the licence is used for.
        /// </summary>
        public List<string> LicensedSmtpAddresses { get; set; }

        /// <summary>
        /// The licence's expiry date (QJE.ExpiryDate) as it is stored.
        /// </summary>
        public DateTime ValidUntil
        {
            get { return this.ExpiryDate; }
            set { this.ExpiryDate = value; }
        }

        public bool IsValid()
        {
            return this.ExpiryDate.Date >= DateTime.Today;
        }

        public bool IsLicenseType(LicenseVersionType licenseVersionType)
        {
            return this.LicenseType == licenseVersionType;
        }

        public bool IsMulti()
        {
            return this.IsLicenseType(LicenseVersionType.Multi);
        }

        public bool HasDemoLicense()
        {
            return this.IsLicenseType(LicenseVersionType.Demo);
        }

        public bool IsBasic()
        {
            return this.IsLicenseType(LicenseVersionType.Basic);
        }

        public bool IsPrivateLicense()
        {
            return this.IsLicenseType(LicenseVersionType.Private);
        }

        /// <summary>
        /// A multi or enterprise licence may license further addresses.
        /// </summary>
        public bool HasFullAccessLicense()
        {
            return this.IsMulti() || this.IsLicenseType(LicenseVersionType.Enterprise);
        }

        /// <summary>
        /// Whole days until the licence expires; 0 from the expiry day on.
        /// </summary>
        public int DaysOfTrial
        {
            get { return Math.Max(0, (this.ExpiryDate.Date - DateTime.Today).Days); }
        }

        /// <summary>
        /// Without a valid, bought licence the "buy now" texts are shown.
        /// </summary>
        public bool HasBuyNowLabels()
        {
            return !this.IsValid() || this.HasDemoLicense() || this.IsBasic();
        }

        /// <summary>
        /// Writes the kind and expiry of the licence to the log.
        /// </summary>
        public void WriteToLog()
        {
            Logger.Info("Licence " + this.LicenseType + ", valid until " + this.ExpiryDate.ToShortDateString() + (this.IsValid() ? string.Empty : " (not valid)"));
        }

        /// <summary>
        /// Software updates need a valid, bought licence.
        /// </summary>
        public bool IsSoftwareUpdateDisabled()
        {
            return !this.IsValid() || this.HasDemoLicense();
        }
    }
}
