namespace ElreBex.Encrypt.Logic
{
    using System.Diagnostics;

    public static class AppLogic
    {
        /// <summary>
        /// True while a debugger is attached to the host process.
        /// </summary>
        public static bool IsDebugMode
        {
            get { return Debugger.IsAttached; }
        }
    }
}
