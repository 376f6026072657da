namespace ElreBex.Encrypt.Logic.Utility
{
    using ElreBex.Encrypt.Logic.Service;
    using IS_FOX_Encrypt;

    public static class LicenseData
    {
        /// <summary>
        /// A licence server client for the current valid licence, in the user's language.
        /// </summary>
        public static LicenseWebserviceAccessor WebServiceAccessor
        {
            get { return new LicenseWebserviceAccessor(Database.NewContext(), RepositoryHelper.GetOnlyValidLicense(), Globals.ThisAddIn.CurrentLanguage); }
        }
    }
}
