namespace ElreBex.PolicyManager.Logic.Configuration
{
    using ElreBex.PolicyManager.Logic.ConfigurationOutlook;

    /// <summary>
    /// Holds the Outlook configuration of this client and writes it back.
    /// </summary>
    public interface IConfigurationHandler
    {
        ConfigurationClassOutlook GetConfigurationClass();

        void SaveConfigurationClass(string fileName, bool append);

        void ReloadConfigurationClass();
    }
}
