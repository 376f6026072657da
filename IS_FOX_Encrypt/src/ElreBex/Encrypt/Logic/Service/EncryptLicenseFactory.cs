namespace ElreBex.Encrypt.Logic.Service
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class EncryptLicenseFactory
    {
        /// <summary>
        /// The current licence of the local store.
        /// </summary>
        public static EncryptLicense GetEncryptLicense()
        {
            return LicenseRepository.GetEncryptLicense();
        }

        /// <summary>
        /// The current licence of the given repository.
        /// </summary>
        public EncryptLicense Create(LicenseRepository licenseRepository)
        {
            return licenseRepository.GetLicense();
        }

        /// <summary>
        /// Keeps the valid licences, those that may license further addresses first, then the one
        /// that runs longest.
        /// </summary>
        public Func<List<EncryptLicense>, List<EncryptLicense>> GetFilterAndSortMethod()
        {
            return licenses => licenses
                .Where(license => license.IsValid())
                .OrderByDescending(license => license.HasFullAccessLicense())
                .ThenByDescending(license => license.ExpiryDate)
                .ToList();
        }
    }
}
