namespace ElreBex.PolicyManager.Logic.ConfigurationOutlook.OptionsClasses
{
    /// <summary>
    /// Encryption method of the password ZIP: Strong is AES-256, ZipCrypto the old ZIP 2.0 method.
    /// </summary>
    public enum ZipDefaultEncryption
    {
        Strong,
        ZipCrypto
    }
}
