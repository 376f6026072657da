namespace ElreBex.Encrypt.Logic.Shared
{
    using System;
    using System.Text;

    public static class ExceptionExtension
    {
        /// <summary>
        /// Type, message and stack trace of the exception and of each inner exception.
        /// </summary>
        public static string ToStringAndStackTrace(this Exception exception)
        {
            var text = new StringBuilder();
            for (var current = exception; current != null; current = current.InnerException)
            {
                text.AppendLine(current.GetType().FullName + ": " + current.Message);
                text.AppendLine(current.StackTrace);
            }

            return text.ToString();
        }
    }
}
