namespace ElreBex.PolicyManager.Logic.Configuration
{
    /// <summary>
    /// The one configuration handler of the add-in.
    /// </summary>
    public static class ConfigurationManager
    {
        private static readonly IConfigurationHandler Handler = new ConfigurationHandler();

        public static IConfigurationHandler Instance
        {
            get { return Handler; }
        }
    }
}
