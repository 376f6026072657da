namespace ElreBex
{
    public static class StringExtension
    {
        /// <summary>
        /// Whether the value occurs in the text.
        /// </summary>
        public static bool IsContainedIn(this string value, string text)
        {
            return text.Contains(value);
        }
    }
}
