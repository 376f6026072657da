namespace IS_FOX_Encrypt
{
    using ElreBex.Encrypt.Logic.Service;
    using ElreBex.Encrypt.Logic.Shared;
    using ElreBex.Shared.Security;

    /// <summary>
    /// The info window (A.NIE) as the ribbon opens it: on the current licence and configuration,
    /// with the add-in's logging level.
    /// </summary>
    internal class VersionWindow : A.NIE
    {
        public VersionWindow(EncryptLicense activeLicense, LicenseRepository licenseRepository, Configuration configuration, UsernameManager usernameManager, string releaseDate)
            : base(activeLicense, licenseRepository, configuration, null, new LoggingLevel())
        {
        }
    }
}
