namespace ElreBex.PolicyManager.Logic.ConfigurationOutlook
{
    /// <summary>
    /// The SMS part of the Outlook configuration, read and written by the SMS settings and the
    /// SMS texts windows.
    /// </summary>
    public partial class ConfigurationClassOutlook
    {
        public SmsConfiguration Sms { get; set; } = new SmsConfiguration();
    }
}
