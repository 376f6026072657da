namespace IS_FOX_Encrypt
{
    /// <summary>
    /// The running add-in, for code that is not handed it.
    /// </summary>
    internal static class ApplicationWrapper
    {
        public static ThisAddIn TheThisAddIn
        {
            get { return Globals.ThisAddIn; }
        }
    }
}
