namespace ElreBex.PolicyManager.Logic.ConfigurationOutlook
{
    using System.IO;
    using IS_FOX_Encrypt;

    public static class SaveConfigurationOutlook
    {
        /// <summary>
        /// Writes the configuration text to fileName in the add-in's local folder, appended to the
        /// file or replacing it.
        /// </summary>
        public static void WriteCfgOutlook(string cfg, string fileName, bool append)
        {
            using (var writer = new StreamWriter(Path.Combine(LocalStorage.GetLocalFolder(), fileName), append))
            {
                writer.Write(cfg);
            }
        }
    }
}
