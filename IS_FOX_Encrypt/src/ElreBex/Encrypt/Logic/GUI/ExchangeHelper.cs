namespace ElreBex.Encrypt.Logic.GUI
{
    using System.Collections.Generic;
    using ElreBex.Encrypt.DbAccessLayer;
    using ElreBex.Encrypt.Logic.Model;
    using ElreBex.Encrypt.Logic.Service;
    using ElreBex.Shared.Data;
    using IS_FOX_Encrypt.License;

    public static class ExchangeHelper
    {
        /// <summary>
        /// Lets the user choose the address to encrypt with; null when the choice was cancelled.
        /// </summary>
        public static SmtpAddressSelectorDto ShowSmtpAddressSelector(List<SmtpAddress> smtpAddresses)
        {
            LicenseRepository licenseRepository = new LicenseRepositoryFactory(new EncryptLicenseFactory().GetFilterAndSortMethod(), new Executioner(), new RijndaelManagedCrypter()).Create();
            return new SmtpAddressSelector(smtpAddresses, licenseRepository).SelectSmtpAddress();
        }
    }
}
