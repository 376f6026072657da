namespace IS_FOX_Encrypt
{
    using DalreTor.Outlook;
    using ElreBex.Encrypt.Logic.Service;

    internal class SetLicenseWindowFactory
    {
        /// <summary>
        /// The licence window on the current licence.
        /// </summary>
        public YKE Create()
        {
            return new YKE(EncryptLicenseFactory.GetEncryptLicense());
        }
    }
}
