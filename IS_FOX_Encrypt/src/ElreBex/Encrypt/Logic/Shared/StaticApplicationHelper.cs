namespace ElreBex.Encrypt.Logic.Shared
{
    using System;
    using ElreBex.Encrypt.Logic.Model;
    using IS_FOX_Encrypt;

    /// <summary>
    /// Builds the texts of the licence messages from what the licence server answered.
    /// </summary>
    public class StaticApplicationHelper
    {
        private static readonly StaticApplicationHelper TheInstance = new StaticApplicationHelper();

        private StaticApplicationHelper()
        {
        }

        public static StaticApplicationHelper Instance
        {
            get { return TheInstance; }
        }

        public string BuildMessageForLicenseFailureWindow(LicenseProgressChanged licenseProgressChanged)
        {
            return LicenseWasSupplied.LicenseCheckError + Environment.NewLine + licenseProgressChanged.Message;
        }

        public string BuildMessageForLicenseExpired(LicenseProgressChanged licenseProgressChanged)
        {
            return LicenseWasSupplied.licenseNotValid + Environment.NewLine + licenseProgressChanged.Message;
        }
    }
}
