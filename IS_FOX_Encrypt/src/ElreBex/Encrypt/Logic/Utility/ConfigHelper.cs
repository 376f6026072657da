namespace ElreBex.Encrypt.Logic.Utility
{
    using ElreBex.Encrypt.DbAccessLayer;
    using ElreBex.Encrypt.Logic.Service;
    using ElreBex.Shared.Data;

    public static class ConfigHelper
    {
        /// <summary>
        /// The product configuration of the local store.
        /// </summary>
        public static Configuration GetConfiguration(DbContext context)
        {
            return new ConfigurationHelper(new XmlSerializerWithOptionInstance()).GetConfig();
        }
    }
}
