namespace A
{
    using System.Configuration;

    internal static class RSF
    {
        internal static SettingsBase A(SettingsBase settingsBase)
        {
            return SettingsBase.Synchronized(settingsBase);
        }
    }

    internal static class SSF
    {
        internal static IS_FOX_Encrypt.Properties.Settings A()
        {
            return new IS_FOX_Encrypt.Properties.Settings();
        }
    }
}
