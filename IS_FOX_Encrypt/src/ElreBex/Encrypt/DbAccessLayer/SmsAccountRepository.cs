using System.IO;
using System.Xml.Serialization;
using IS_FOX_Encrypt;

namespace ElreBex.Encrypt.DbAccessLayer
{
    /// <summary>
    /// The SMS account stored for this client, one XML file in the add-in's local folder.
    /// </summary>
    public class SmsAccountRepository
    {
        public const string FileName = "SmsAccount.xml";

        private string FilePath
        {
            get { return Path.Combine(LocalStorage.GetLocalFolder(), FileName); }
        }

        /// <summary>
        /// The stored account id, or an empty string when none is stored.
        /// </summary>
        public string GetSmsAccountId()
        {
            if (!File.Exists(this.FilePath))
                return string.Empty;
            using (FileStream stream = File.OpenRead(this.FilePath))
                return ((SmsAccount)new XmlSerializer(typeof(SmsAccount)).Deserialize(stream)).AccountId ?? string.Empty;
        }

        public void SaveSmsAccountId(string accountId)
        {
            using (FileStream stream = File.Create(this.FilePath))
                new XmlSerializer(typeof(SmsAccount)).Serialize(stream, new SmsAccount { AccountId = accountId });
        }
    }
}
