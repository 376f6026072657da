namespace ElreBex.PolicyManager.Logic.ConfigurationOutlook
{
    using ElreBex.PolicyManager.Logic.Configuration;

    public class ConfigurationClassOutlookFactory
    {
        public ConfigurationClassOutlook Create()
        {
            return ConfigurationManager.Instance.GetConfigurationClass();
        }
    }
}
