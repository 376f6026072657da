namespace ElreBex.Encrypt.DbAccessLayer
{
    using System;
    using System.IO;
    using System.Xml.Serialization;
    using IS_FOX_Encrypt;

    /// <summary>
    /// The local store: XML files in the add-in's local folder. The licence store is read when it
    /// is first needed and written by SaveChanges.
    /// </summary>
    public partial class DbContext : IDisposable
    {
        public const string LicenseFileName = "Licenses.xml";

        private LicenseStore _licenses;

        public DbContext()
        {
            this.LicenseFilePath = Path.Combine(LocalStorage.GetLocalFolder(), LicenseFileName);
        }

        public string LicenseFilePath { get; }

        public LicenseStore Licenses
        {
            get
            {
                if (this._licenses == null)
                    this._licenses = this.LoadLicenses();
                return this._licenses;
            }
        }

        public void SaveChanges()
        {
            LicenseStore licenses = this.Licenses;
            using (FileStream stream = File.Create(this.LicenseFilePath))
                new XmlSerializer(typeof(LicenseStore)).Serialize(stream, licenses);
        }

        /// <summary>
        /// Forgets what was read, so the next access reads the file again.
        /// </summary>
        public void Reload()
        {
            this._licenses = null;
        }

        public void Dispose()
        {
            this._licenses = null;
        }

        private LicenseStore LoadLicenses()
        {
            if (!File.Exists(this.LicenseFilePath))
                return new LicenseStore();
            using (FileStream stream = File.OpenRead(this.LicenseFilePath))
                return (LicenseStore) new XmlSerializer(typeof(LicenseStore)).Deserialize(stream);
        }
    }
}
