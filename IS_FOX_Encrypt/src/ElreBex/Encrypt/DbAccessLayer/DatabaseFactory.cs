namespace ElreBex.Encrypt.DbAccessLayer
{
    using ElreBex.Encrypt.Logic.Service;

    public class DatabaseFactory
    {
        private readonly LicenseRepositoryFactory _licenseRepositoryFactory;

        public DatabaseFactory(LicenseRepositoryFactory licenseRepositoryFactory)
        {
            this._licenseRepositoryFactory = licenseRepositoryFactory;
        }

        /// <summary>
        /// Makes sure the licence store file exists, drops unreadable records from it and returns
        /// the licence repository on it.
        /// </summary>
        public LicenseRepository InitializeLicenseRepositoryAndCheckDbAndUpdateNecessaryTables()
        {
            this._licenseRepositoryFactory.CreateOrGetExistingDatabaseFileLocation();
            LicenseRepository licenseRepository = this._licenseRepositoryFactory.Create();
            licenseRepository.Validate();
            return licenseRepository;
        }
    }
}
