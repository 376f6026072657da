namespace ElreBex.Encrypt.Logic.Shared
{
    public static class StringExtension
    {
        /// <summary>
        /// Cuts the source-control hash off an informational version ("1.2.3+abc123" gives "1.2.3").
        /// </summary>
        public static string RemoveGitHash(this string version)
        {
            var index = version.IndexOf('+');
            return index < 0 ? version : version.Substring(0, index);
        }
    }
}
