namespace IS_FOX_Encrypt
{
    using System.Reflection;
    using DalreTor.Outlook;
    using ElreBex.Encrypt.Logic.Service;

    internal class SetLicenseWindowFactory
    {
        /// <summary>
        /// The licence window on the current licence, titled with the add-in's assembly title as
        /// the info window reads it.
        /// </summary>
        public YKE Create()
        {
            return new YKE(EncryptLicenseFactory.GetEncryptLicense()) { Title = Assembly.GetExecutingAssembly().GetCustomAttribute<AssemblyTitleAttribute>().Title };
        }
    }
}
