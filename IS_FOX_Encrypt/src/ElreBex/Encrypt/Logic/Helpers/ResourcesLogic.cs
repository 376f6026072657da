using System.Resources;

namespace ElreBex.Encrypt.Logic.Helpers
{
    /// <summary>
    /// Texts of the settings windows, kept by section; the key of a text is "section_key".
    /// </summary>
    public static class ResourcesLogic
    {
        private static ResourceManager resourceManager;

        public static string GetString(string section, string key)
        {
            if (resourceManager == null)
                resourceManager = new ResourceManager(typeof(ResourcesLogic));
            return resourceManager.GetString(section + "_" + key);
        }
    }
}
