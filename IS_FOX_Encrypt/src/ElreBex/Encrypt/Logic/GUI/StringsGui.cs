namespace ElreBex.Encrypt.Logic.GUI
{
    /// <summary>
    /// Keys of the texts EncryptApplication.GetResourceString returns.
    /// </summary>
    public enum StringsGui
    {
        LoadLicensePeriodsMessage,
        PleaseWaitConnectLicensingServers,
        ConfigurationUpdateCheckStarted,
        WaitConfigurationUpdateCheck
    }
}
