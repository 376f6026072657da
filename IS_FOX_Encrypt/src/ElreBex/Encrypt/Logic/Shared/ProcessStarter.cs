namespace ElreBex.Encrypt.Logic.Shared
{
    using System.Diagnostics;

    public static class ProcessStarter
    {
        /// <summary>
        /// Hands a file name or URL to the shell, which opens it with its default program.
        /// </summary>
        public static Process Start(string fileNameOrUrl)
        {
            return Process.Start(fileNameOrUrl);
        }
    }
}
