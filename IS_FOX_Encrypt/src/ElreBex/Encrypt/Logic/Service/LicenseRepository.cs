namespace ElreBex.Encrypt.Logic.Service
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Xml.Serialization;
    using ElreBex.Encrypt.DbAccessLayer;
    using ElreBex.Shared.Data;
    using IS_FOX_Encrypt;

    /// <summary>
    /// The licence records of the local store. Each record is kept as XML, encrypted with the
    /// Rijndael crypter. The current licence is the first record the filter-and-sort method
    /// leaves; without one it is an empty, invalid licence.
    /// </summary>
    public partial class LicenseRepository : ILicenseRepository
    {
        private readonly DbContext _context;
        private readonly Func<List<EncryptLicense>, List<EncryptLicense>> _filterAndSort;
        private readonly Executioner _executioner;
        private readonly RijndaelManagedCrypter _crypter;

        public LicenseRepository(DbContext context)
            : this(context, new EncryptLicenseFactory().GetFilterAndSortMethod(), new Executioner(), new RijndaelManagedCrypter())
        {
        }

        public LicenseRepository(DbContext context, Func<List<EncryptLicense>, List<EncryptLicense>> filterAndSort, Executioner executioner, RijndaelManagedCrypter crypter)
        {
            this._context = context;
            this._filterAndSort = filterAndSort;
            this._executioner = executioner;
            this._crypter = crypter;
        }

        /// <summary>
        /// The current licence of the local store.
        /// </summary>
        public static EncryptLicense GetEncryptLicense()
        {
            return new LicenseRepositoryFactory(new EncryptLicenseFactory().GetFilterAndSortMethod(), new Executioner(), new RijndaelManagedCrypter()).Create().GetLicense();
        }

        /// <summary>
        /// Whether the licence covers the address (case is ignored).
        /// </summary>
        public static bool GetExistingLicencseForAddress(EncryptLicense license, string smtpAddress)
        {
            return StringComparer.OrdinalIgnoreCase.Equals(license.AssociatedSmtpAddress, smtpAddress)
                || license.LicensedSmtpAddresses.Contains(smtpAddress, StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Whether the licence covers at least one of the addresses.
        /// </summary>
        public static bool ExistsServerWindow(EncryptLicense license, List<SmtpAddress> smtpAddresses)
        {
            return smtpAddresses.Any(address => GetExistingLicencseForAddress(license, address.Address));
        }

        public List<string> BaseLicenseCodes
        {
            get { return this._executioner.Execute(() => new List<string>(this._context.Licenses.BaseLicenseCodes)); }
        }

        public List<EncryptLicense> GetAllLicenses()
        {
            return this._executioner.Execute(() => this.ReadLicenses());
        }

        public EncryptLicense GetLicense()
        {
            return this._filterAndSort(this.GetAllLicenses()).FirstOrDefault() ?? new EncryptLicense();
        }

        /// <summary>
        /// Stores a licence record and remembers its licence code as a base licence code.
        /// </summary>
        public void AddLicense(EncryptLicense license)
        {
            this._executioner.Execute(() =>
            {
                List<EncryptLicense> licenses = this.ReadLicenses();
                licenses.Add(license);
                if (!string.IsNullOrEmpty(license.LicenseCode))
                    this._context.Licenses.BaseLicenseCodes.AddIfNotExists(license.LicenseCode);
                this.WriteLicenses(licenses);
            });
        }

        /// <summary>
        /// Adds the addresses to those the current licence is used for.
        /// </summary>
        public void AssignSmtpAddresses(List<string> smtpAddresses)
        {
            this.ChangeCurrentLicense(license =>
            {
                foreach (string smtpAddress in smtpAddresses)
                    license.LicensedSmtpAddresses.AddIfNotExists(smtpAddress);
            });
        }

        /// <summary>
        /// Binds the current licence to the address and uses it for that address.
        /// </summary>
        public void AssociateSmtpAddress(string smtpAddress)
        {
            this.ChangeCurrentLicense(license =>
            {
                license.AssociatedSmtpAddress = smtpAddress;
                license.LicensedSmtpAddresses.AddIfNotExists(smtpAddress);
            });
        }

        /// <summary>
        /// Replaces the addresses the current licence is used for.
        /// </summary>
        public void ChangeUsedSmtpAddresses(List<string> smtpAddresses)
        {
            this.ChangeCurrentLicense(license => license.LicensedSmtpAddresses = new List<string>(smtpAddresses));
        }

        public List<string> GetLicensedSmtpAddresses()
        {
            return new List<string>(this.GetLicense().LicensedSmtpAddresses);
        }

        public EncryptLicenseTypeHandler GetEncryptLicenseTypeHandler()
        {
            return new EncryptLicenseTypeHandler(this.GetLicense());
        }

        /// <summary>
        /// A licence issued by the licence server (it has a licence code) that is not a demo. The
        /// server keeps its addresses.
        /// </summary>
        public bool IsWebServicesLicenseWithoutDemoLayer()
        {
            EncryptLicense license = this.GetLicense();
            return !string.IsNullOrEmpty(license.LicenseCode) && !license.HasDemoLicense();
        }

        /// <summary>
        /// Reads the store again and drops records that cannot be decrypted or read (for example
        /// records written by another Windows user).
        /// </summary>
        public void Validate()
        {
            this._executioner.Execute(() =>
            {
                this._context.Reload();
                int stored = this._context.Licenses.Licenses.Count;
                List<EncryptLicense> licenses = this.ReadLicenses();
                if (licenses.Count != stored)
                {
                    Logger.Error("Unreadable licence records removed: " + (stored - licenses.Count));
                    this.WriteLicenses(licenses);
                }
            });
        }

        /// <summary>
        /// The store is in the configuration where additional licences are kept as separate base
        /// licence codes (before version 2).
        /// </summary>
        public bool IsAdditionalLicenseConfigVersion()
        {
            return this._executioner.Execute(() => this._context.Licenses.ConfigVersion < 2);
        }

        /// <summary>
        /// Removes the base licence codes the licence server has taken over and marks the store as
        /// version 2.
        /// </summary>
        public void UpdateBaseLicenceCodesWithVersion2(List<string> licenseCodesToRemove)
        {
            this._executioner.Execute(() =>
            {
                this._context.Licenses.BaseLicenseCodes.RemoveAll(licenseCodesToRemove.Contains);
                this._context.Licenses.ConfigVersion = 2;
                this._context.SaveChanges();
            });
        }

        /// <summary>
        /// Records the licence version the add-in runs with.
        /// </summary>
        public void SetLicenseVersion(string licenseVersion)
        {
            this._executioner.Execute(() =>
            {
                this._context.Licenses.LicenseVersion = licenseVersion;
                this._context.SaveChanges();
            });
        }

        /// <summary>
        /// Changes the current licence and stores it; without a current licence there is nothing
        /// to change.
        /// </summary>
        private void ChangeCurrentLicense(Action<EncryptLicense> change)
        {
            this._executioner.Execute(() =>
            {
                List<EncryptLicense> licenses = this.ReadLicenses();
                EncryptLicense license = this._filterAndSort(licenses).FirstOrDefault();
                if (license == null)
                    return;
                change(license);
                this.WriteLicenses(licenses);
            });
        }

        private List<EncryptLicense> ReadLicenses()
        {
            var licenses = new List<EncryptLicense>();
            foreach (string record in this._context.Licenses.Licenses)
            {
                try
                {
                    using (var reader = new StringReader(this._crypter.Decrypt(record)))
                        licenses.Add((EncryptLicense) EncryptLicense.Serializer.Deserialize(reader));
                }
                catch (Exception ex)
                {
                    Logger.Error("Licence record not readable: " + ex.Message);
                }
            }
            return licenses;
        }

        private void WriteLicenses(List<EncryptLicense> licenses)
        {
            this._context.Licenses.Licenses = licenses.Select(license =>
            {
                using (var writer = new StringWriter())
                {
                    EncryptLicense.Serializer.Serialize(writer, license);
                    return this._crypter.Encrypt(writer.ToString());
                }
            }).ToList();
            this._context.SaveChanges();
        }
    }
}
