namespace ElreBex.PolicyManager.Logic.ConfigurationOutlook
{
    using System.IO;
    using System.Xml.Serialization;
    using IS_FOX_Encrypt;

    /// <summary>
    /// The Outlook configuration of this client, kept as an XML file in the add-in's local folder.
    /// </summary>
    public partial class ConfigurationClassOutlook
    {
        /// <summary>The Guid of the administrator configuration the database export is matched with.</summary>
        public string AdminGuid { get; set; } = string.Empty;

        /// <summary>New items in Sent Items are decrypted automatically.</summary>
        public bool DecryptSentItems { get; set; }

        public bool EnableTryDecryptWithOpenssl { get; set; }

        public bool IsEnabledTryDecryptWithOpenssl()
        {
            return EnableTryDecryptWithOpenssl;
        }

        /// <summary>
        /// Reads the configuration file. Throws when the file is missing or unreadable.
        /// </summary>
        public static ConfigurationClassOutlook ReadConfigOutlook()
        {
            var path = Path.Combine(LocalStorage.GetLocalFolder(), ApplicationCaption.ConfigFileName());
            using (var reader = new StreamReader(path))
            {
                return (ConfigurationClassOutlook) new XmlSerializer(typeof(ConfigurationClassOutlook)).Deserialize(reader);
            }
        }
    }
}
