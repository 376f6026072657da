namespace ElreBex.PolicyManager.Logic.ConfigurationOutlook
{
    /// <summary>
    /// The central policy: which parts of the encryption settings the user may change when the
    /// client is centrally managed. Everything is allowed unless the policy says otherwise.
    /// </summary>
    public partial class ConfigurationClassOutlook
    {
        public bool AttachmentHandlingAllowed { get; set; } = true;

        public bool HtmlEncryptionAllowed { get; set; } = true;

        public bool ZipLowEncryptionAllowed { get; set; } = true;

        public bool ZipAllowed { get; set; } = true;

        public bool MailEncryptionAllowed { get; set; } = true;

        public bool AlwaysEncMailAllowed { get; set; } = true;

        public bool AutoDecryptAllowed { get; set; } = true;

        public bool DecryptSentItemsAllowed { get; set; } = true;

        public bool ResetButtonAllowed { get; set; } = true;
    }
}
