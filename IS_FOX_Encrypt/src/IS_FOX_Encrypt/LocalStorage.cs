namespace IS_FOX_Encrypt
{
    using System;
    using System.IO;

    /// <summary>
    /// The add-in's local folder under the user's local application data. Configuration, log and
    /// store files are kept there.
    /// </summary>
    public static class LocalStorage
    {
        /// <summary>
        /// Returns the folder and creates it when it does not exist yet.
        /// </summary>
        public static string GetLocalFolder()
        {
            var folder = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                "ElreBex",
                typeof(LocalStorage).Assembly.GetName().Name);
            Directory.CreateDirectory(folder);
            return folder;
        }
    }
}
