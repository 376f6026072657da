namespace ElreBex.Encrypt.Logic.Service
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using ElreBex.Encrypt.DbAccessLayer;

    public class LicenseRepositoryFactory
    {
        private readonly Func<List<EncryptLicense>, List<EncryptLicense>> _filterAndSort;
        private readonly Executioner _executioner;
        private readonly RijndaelManagedCrypter _crypter;

        public LicenseRepositoryFactory(Func<List<EncryptLicense>, List<EncryptLicense>> filterAndSort, Executioner executioner, RijndaelManagedCrypter crypter)
        {
            this._filterAndSort = filterAndSort;
            this._executioner = executioner;
            this._crypter = crypter;
        }

        public LicenseRepository Create()
        {
            return new LicenseRepository(new DbContext(), this._filterAndSort, this._executioner, this._crypter);
        }

        /// <summary>
        /// The path of the licence store file; an empty store is written when there is none yet.
        /// </summary>
        public string CreateOrGetExistingDatabaseFileLocation()
        {
            return this._executioner.Execute(() =>
            {
                var context = new DbContext();
                if (!File.Exists(context.LicenseFilePath))
                    context.SaveChanges();
                return context.LicenseFilePath;
            });
        }
    }
}
