using ElreBex.PolicyManager.Logic.Configuration;

namespace ElreBex.Encrypt.Logic.Helpers
{
    /// <summary>
    /// What the central policy of the Outlook configuration leaves the user free to change.
    /// </summary>
    public static class Program
    {
        public static bool IsAttachmentHandlingAllowed()
        {
            return ConfigurationManager.Instance.GetConfigurationClass().AttachmentHandlingAllowed;
        }

        public static bool IsHtmlEncryptionAllowed()
        {
            return ConfigurationManager.Instance.GetConfigurationClass().HtmlEncryptionAllowed;
        }

        public static bool IsZipLowEncryptionAllowed()
        {
            return ConfigurationManager.Instance.GetConfigurationClass().ZipLowEncryptionAllowed;
        }

        public static bool IsZipAllowed()
        {
            return ConfigurationManager.Instance.GetConfigurationClass().ZipAllowed;
        }

        public static bool IsMailEncryptionAllowed()
        {
            return ConfigurationManager.Instance.GetConfigurationClass().MailEncryptionAllowed;
        }

        public static bool IsAlwaysEncMailAllowed()
        {
            return ConfigurationManager.Instance.GetConfigurationClass().AlwaysEncMailAllowed;
        }

        public static bool IsAutoDecryptAllowed()
        {
            return ConfigurationManager.Instance.GetConfigurationClass().AutoDecryptAllowed;
        }

        public static bool IsDecryptSentItemsAllowed()
        {
            return ConfigurationManager.Instance.GetConfigurationClass().DecryptSentItemsAllowed;
        }

        public static bool IsResetButtonAllowed()
        {
            return ConfigurationManager.Instance.GetConfigurationClass().ResetButtonAllowed;
        }
    }
}
