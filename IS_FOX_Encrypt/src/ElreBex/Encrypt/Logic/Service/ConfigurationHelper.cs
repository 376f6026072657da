namespace ElreBex.Encrypt.Logic.Service
{
    using System.IO;
    using ElreBex.Shared.Data;
    using IS_FOX_Encrypt;

    /// <summary>
    /// Reads the product configuration file from the add-in's local folder.
    /// </summary>
    public class ConfigurationHelper
    {
        public const string ConfigFileName = "Configuration.xml";

        private readonly XmlSerializerWithOptionInstance _serializer;

        public ConfigurationHelper(XmlSerializerWithOptionInstance serializer)
        {
            _serializer = serializer;
        }

        public Configuration GetConfig()
        {
            var path = Path.Combine(LocalStorage.GetLocalFolder(), ConfigFileName);
            return File.Exists(path) ? _serializer.DeserializeFile<Configuration>(path) : new Configuration();
        }

        public bool IsCentrallyManaged()
        {
            return GetConfig().CentrallyManaged;
        }

        public bool IsSoftwareUpdateDisabled()
        {
            return GetConfig().SoftwareUpdateDisabled;
        }
    }
}
