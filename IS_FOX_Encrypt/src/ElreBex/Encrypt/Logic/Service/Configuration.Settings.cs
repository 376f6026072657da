using ElreBex.PolicyManager.Logic.ConfigurationOutlook;
using ElreBex.Shared.Data;

namespace ElreBex.Encrypt.Logic.Service
{
    public partial class Configuration
    {
        /// <summary>The quick start window opens after a successful start.</summary>
        public bool ShowQuickStartAtStartup { get; set; } = true;

        /// <summary>
        /// Writes this configuration over the configuration file that ConfigurationHelper reads.
        /// </summary>
        public void Save()
        {
            SaveConfigurationOutlook.WriteCfgOutlook(new XmlSerializerWithOptionInstance().Serialize(this), ConfigurationHelper.ConfigFileName, false);
        }
    }
}
