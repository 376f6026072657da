using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;
using IS_FOX_Encrypt;

namespace ElreBex.Encrypt.DbAccessLayer
{
    /// <summary>
    /// The enterprise database configurations of one administrator, kept in DatabaseConfig.xml in
    /// the local folder.
    /// </summary>
    public class DatabaseRepository
    {
        public const string FileName = "DatabaseConfig.xml";

        private readonly string adminGuid;

        public DatabaseRepository(string adminGuid)
        {
            this.adminGuid = adminGuid;
        }

        public bool HasConfigForMatchingPassword(string password)
        {
            string hash = HashPassword(password);
            return this.GetConfigs().Any(config => config.PasswordHash == hash);
        }

        public bool RequiresLocalAdminRights()
        {
            return this.GetConfigs().Any(config => config.RequiresLocalAdminRights);
        }

        public static string HashPassword(string password)
        {
            using (SHA256 sha256 = SHA256.Create())
                return BitConverter.ToString(sha256.ComputeHash(Encoding.UTF8.GetBytes(password ?? string.Empty))).Replace("-", string.Empty);
        }

        private IEnumerable<DatabaseConfig> GetConfigs()
        {
            string file = Path.Combine(LocalStorage.GetLocalFolder(), FileName);
            if (!File.Exists(file))
                return Enumerable.Empty<DatabaseConfig>();
            using (FileStream stream = File.OpenRead(file))
            {
                List<DatabaseConfig> configs = (List<DatabaseConfig>)new XmlSerializer(typeof(List<DatabaseConfig>)).Deserialize(stream);
                return configs.Where(config => string.Equals(config.AdminGuid, this.adminGuid, StringComparison.OrdinalIgnoreCase)).ToList();
            }
        }
    }
}
