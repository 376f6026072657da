namespace ElreBex.Encrypt.Logic.Shared
{
    using ElreBex.Encrypt.Logic.Service;
    using InfoToolOutlook;
    using ElreBex.Encrypt.Logic.GUI;

    public static class HvsDialogHelper
    {
        /// <summary>
        /// Shows the trial notice of the item for the current licence, with the message below it.
        /// </summary>
        public static void ShowDemoWindow(TrialWindowItem trialWindowItem, string message)
        {
            TrialVersionWindow trialVersionWindow = new TrialHintWindowFactory().CreateFromTrialWindowItem(trialWindowItem, EncryptLicenseFactory.GetEncryptLicense().DaysOfTrial);
            trialVersionWindow.InfoText = message;
            ElreBexMessageBox.ShowDialog(trialVersionWindow);
        }
    }
}
