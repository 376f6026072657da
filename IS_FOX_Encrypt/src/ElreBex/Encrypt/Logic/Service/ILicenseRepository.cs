namespace ElreBex.Encrypt.Logic.Service
{
    using System.Collections.Generic;

    /// <summary>
    /// The licence records of the local store and the addresses they cover.
    /// </summary>
    public interface ILicenseRepository
    {
        EncryptLicense GetLicense();

        void AddLicense(EncryptLicense license);

        void AssignSmtpAddresses(List<string> smtpAddresses);

        void AssociateSmtpAddress(string smtpAddress);

        void ChangeUsedSmtpAddresses(List<string> smtpAddresses);

        List<string> GetLicensedSmtpAddresses();

        EncryptLicenseTypeHandler GetEncryptLicenseTypeHandler();

        bool IsWebServicesLicenseWithoutDemoLayer();

        void Validate();
    }
}
