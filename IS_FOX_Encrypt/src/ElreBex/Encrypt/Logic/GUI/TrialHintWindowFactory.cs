namespace ElreBex.Encrypt.Logic.GUI
{
    using ElreBex.Encrypt.Logic.Shared;
    using InfoToolOutlook;

    public class TrialHintWindowFactory
    {
        public TrialVersionWindow CreateFromTrialWindowItem(TrialWindowItem trialWindowItem, int remainingUsageDays)
        {
            return new TrialVersionWindow(trialWindowItem, remainingUsageDays);
        }
    }
}
