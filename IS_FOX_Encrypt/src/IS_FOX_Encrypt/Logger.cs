namespace IS_FOX_Encrypt
{
    using System;
    using System.Globalization;
    using System.IO;

    /// <summary>
    /// The add-in's one logger. Every line goes to the log file in the local folder, with time,
    /// level and text.
    /// </summary>
    public static class Logger
    {
        private static readonly object Sync = new object();

        public static string LogFilePath
        {
            get { return Path.Combine(LocalStorage.GetLocalFolder(), "Encrypt.log"); }
        }

        public static void Debug(string message)
        {
            Write("DEBUG", message);
        }

        public static void Info(string message)
        {
            Write("INFO", message);
        }

        public static void LogInfo(string message)
        {
            Write("INFO", message);
        }

        public static void Note(string message)
        {
            Write("NOTE", message);
        }

        public static void Error(string message)
        {
            Write("ERROR", message);
        }

        public static void LogError(string message)
        {
            Write("ERROR", message);
        }

        public static void WriteError(string message)
        {
            Write("ERROR", message);
        }

        public static void LogException(Exception exception)
        {
            Write("ERROR", exception.ToString());
        }

        private static void Write(string level, string message)
        {
            var line = string.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd HH:mm:ss.fff} {1} {2}{3}",
                DateTime.Now, level, message, Environment.NewLine);
            lock (Sync)
            {
                try
                {
                    File.AppendAllText(LogFilePath, line);
                }
                catch (IOException)
                {
                    // Another process holds the file; the line is lost rather than the caller's work.
                }
            }
        }
    }
}
