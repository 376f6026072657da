using IS_FOX_Encrypt.Properties;

namespace ElreBex.Encrypt.Logic.Helpers
{
    public static class AboutSettings
    {
        /// <summary>
        /// Title of the settings window: its name and the version of the add-in.
        /// </summary>
        public static string AppVersion
        {
            get { return SettingsStrings.winEncryptEinstellungen + " " + typeof(AboutSettings).Assembly.GetName().Version; }
        }
    }
}
