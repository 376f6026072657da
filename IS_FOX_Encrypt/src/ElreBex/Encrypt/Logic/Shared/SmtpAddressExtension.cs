namespace ElreBex.Encrypt.Logic.Shared
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using ElreBex.Encrypt.DbAccessLayer;
    using ElreBex.Encrypt.Logic.Service;
    using ElreBex.Shared.Data;
    using IS_FOX_Encrypt;
    using IS_FOX_Encrypt.License;

    public static class SmtpAddressExtension
    {
        /// <summary>
        /// The address window for the addresses: the demo variant under a demo licence, the
        /// licence-server variant otherwise.
        /// </summary>
        public static LizenzierePostfach ReturnServerWindow(this List<SmtpAddress> smtpAddresses, LicenseSmptAddressWindowType type)
        {
            LicenseRepository licenseRepository = new LicenseRepositoryFactory(new EncryptLicenseFactory().GetFilterAndSortMethod(), new Executioner(), new RijndaelManagedCrypter()).Create();
            if (licenseRepository.GetLicense().HasDemoLicense())
                return new LicenseSmtpAddressWithDemo(smtpAddresses, type, licenseRepository);
            return new LicenseSmtpAddressWithWs(smtpAddresses, type, licenseRepository);
        }

        /// <summary>
        /// The addresses without repeats (case is ignored), those the licence covers first.
        /// </summary>
        public static List<SmtpAddress> ModifyAccountsList(this List<SmtpAddress> smtpAddresses, LicenseRepository licenseRepository)
        {
            EncryptLicense license = licenseRepository.GetLicense();
            return smtpAddresses
                .GroupBy(smtpAddress => smtpAddress.Address, StringComparer.OrdinalIgnoreCase)
                .Select(group => group.First())
                .OrderByDescending(smtpAddress => LicenseRepository.GetExistingLicencseForAddress(license, smtpAddress.Address))
                .ToList();
        }

        /// <summary>
        /// Associates the address with the licence where that can be done automatically and
        /// returns the licence that then covers it; an empty, invalid licence when it cannot be
        /// associated.
        /// </summary>
        public static EncryptLicense CheckLicense(this SmtpAddress smtpAddress, LicenseRepository licenseRepository)
        {
            if (new AssociateSmtpAddressHandler(smtpAddress, licenseRepository).Associate())
                return licenseRepository.GetLicense();
            return new EncryptLicense();
        }
    }
}
