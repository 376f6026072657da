namespace ElreBex.Encrypt.Logic.GUI
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Application-wide state of the licence checks and their texts.
    /// </summary>
    public class EncryptApplication
    {
        private static readonly EncryptApplication TheInstance = new EncryptApplication();

        private readonly ResourceManager _strings = new ResourceManager(typeof(StringsGui).FullName, typeof(StringsGui).Assembly);

        private EncryptApplication()
        {
        }

        public static EncryptApplication Instance
        {
            get { return TheInstance; }
        }

        /// <summary>
        /// Set once a licence check has started; the configuration update check then shows its
        /// wait window.
        /// </summary>
        public bool WaitForConfigurationUpdateCheck { get; set; }

        public string GetResourceString(StringsGui key)
        {
            return this._strings.GetString(key.ToString(), CultureInfo.CurrentUICulture);
        }
    }
}
