namespace ElreBex.Encrypt.Logic.GUI
{
    using IS_FOX_Encrypt;

    public class EncryptLicenseInvalidUiProvider
    {
        /// <summary>
        /// The text of the invalid-licence message.
        /// </summary>
        public string Create()
        {
            return LicenseWasSupplied.licenseNotValid;
        }
    }
}
