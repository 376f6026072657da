namespace ElreBex.PolicyManager.Logic.ConfigurationOutlook
{
    using ElreBex.Shared.Data;

    /// <summary>
    /// Name and default content of the Outlook configuration file.
    /// </summary>
    public static class ApplicationCaption
    {
        public static string ConfigFileName()
        {
            return "ConfigurationOutlook.xml";
        }

        /// <summary>
        /// The XML of a configuration with every setting at its default.
        /// </summary>
        public static string DefaultConfig()
        {
            return new XmlSerializerWithOptionInstance().Serialize(new ConfigurationClassOutlook());
        }
    }
}
