namespace ElreBex.Encrypt.Logic.Shared
{
    using System.Reflection;

    public static class VersionInformationHelper
    {
        /// <summary>
        /// The assembly's informational version, or its version when it has none.
        /// </summary>
        public static string GetInformationVersionFromLibrary(Assembly assembly)
        {
            var attribute = (AssemblyInformationalVersionAttribute) System.Attribute.GetCustomAttribute(assembly,
                typeof(AssemblyInformationalVersionAttribute));
            return attribute != null ? attribute.InformationalVersion : assembly.GetName().Version.ToString();
        }
    }
}
