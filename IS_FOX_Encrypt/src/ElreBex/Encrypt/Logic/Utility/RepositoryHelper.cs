namespace ElreBex.Encrypt.Logic.Utility
{
    using ElreBex.Encrypt.Logic.Service;

    public static class RepositoryHelper
    {
        /// <summary>
        /// The current licence; only valid licences are current, so without one this is an empty,
        /// invalid licence.
        /// </summary>
        public static EncryptLicense GetOnlyValidLicense()
        {
            return EncryptLicenseFactory.GetEncryptLicense();
        }
    }
}
