namespace ElreBex.Encrypt.Logic.Shared
{
    using ElreBex.Encrypt.Logic.Service;

    public static class GlobalDataContainer
    {
        /// <summary>
        /// The current licence, read from the local store.
        /// </summary>
        public static EncryptLicense CurrentLicense()
        {
            return LicenseRepository.GetEncryptLicense();
        }
    }
}
