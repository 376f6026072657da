namespace ElreBex.Encrypt.Logic.GUI
{
    using IS_FOX_Encrypt;

    public class InvalidEncryptLicenseHintUiProvider
    {
        /// <summary>
        /// The caption of the invalid-licence message.
        /// </summary>
        public string Create()
        {
            return LicenseWasSupplied.LicenseCheckErrorTitle;
        }
    }
}
