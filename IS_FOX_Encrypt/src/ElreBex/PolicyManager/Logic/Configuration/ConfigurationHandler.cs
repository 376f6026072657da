namespace ElreBex.PolicyManager.Logic.Configuration
{
    using ElreBex.PolicyManager.Logic.ConfigurationOutlook;
    using ElreBex.Shared.Data;

    /// <summary>
    /// Reads the Outlook configuration file once (again after ReloadConfigurationClass) and hands
    /// out that one object, so changes made through it are what SaveConfigurationClass writes.
    /// </summary>
    public class ConfigurationHandler : IConfigurationHandler
    {
        private readonly object _sync = new object();
        private ConfigurationClassOutlook _configurationClass;

        public ConfigurationClassOutlook GetConfigurationClass()
        {
            lock (_sync)
            {
                if (_configurationClass == null)
                {
                    _configurationClass = ConfigurationClassOutlook.ReadConfigOutlook();
                }

                return _configurationClass;
            }
        }

        public void SaveConfigurationClass(string fileName, bool append)
        {
            SaveConfigurationOutlook.WriteCfgOutlook(
                new XmlSerializerWithOptionInstance().Serialize(GetConfigurationClass()), fileName, append);
        }

        public void ReloadConfigurationClass()
        {
            lock (_sync)
            {
                _configurationClass = null;
            }
        }
    }
}
