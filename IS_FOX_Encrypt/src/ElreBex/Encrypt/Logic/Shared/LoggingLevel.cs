namespace ElreBex.Encrypt.Logic.Shared
{
    using System.IO;
    using System.Xml.Serialization;
    using IS_FOX_Encrypt;

    /// <summary>
    /// The logging level of the add-in, kept in an XML file in the local folder.
    /// </summary>
    public class LoggingLevel
    {
        public const string FileName = "LoggingLevel.xml";

        private static string FilePath
        {
            get { return Path.Combine(LocalStorage.GetLocalFolder(), FileName); }
        }

        public int Level
        {
            get
            {
                if (!File.Exists(FilePath))
                    return 0;
                using (FileStream stream = File.OpenRead(FilePath))
                    return (int) new XmlSerializer(typeof(int)).Deserialize(stream);
            }
            set
            {
                using (FileStream stream = File.Create(FilePath))
                    new XmlSerializer(typeof(int)).Serialize(stream, value);
            }
        }
    }
}
