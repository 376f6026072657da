namespace IS_FOX_Encrypt
{
    /// <summary>
    /// The backing fields of Globals.
    /// </summary>
    internal sealed partial class Globals
    {
        private static ThisAddIn thisAddIn;
        private static ThisRibbonCollection ribbons;
        private static StepChainDialog stepChainDialog;

        internal static StepChainDialog StepChainDialog
        {
            get
            {
                if (stepChainDialog == null)
                {
                    stepChainDialog = new StepChainDialog();
                }

                return stepChainDialog;
            }
        }
    }
}
