using ElreBex.PolicyManager.Logic.GlobalShared.Constants.Enums;

namespace ElreBex.PolicyManager.Logic.ConfigurationOutlook
{
    public class SmsConfiguration
    {
        /// <summary>The password may be sent per SMS.</summary>
        public bool SmsEnabled { get; set; }

        /// <summary>Sending the password per SMS is preselected.</summary>
        public bool SmsIsDefault { get; set; }

        /// <summary>The SMS account as set by the administrator; used when no account is stored locally.</summary>
        public string SmsAccountId { get; set; } = string.Empty;

        public bool UseCustomSmsTexts { get; set; }

        public SmsTextFormatName SmsTextFormat { get; set; } = SmsTextFormatName.ShortUrl;

        /// <summary>German text of the SMS.</summary>
        public string SmsTextGerman { get; set; } = "Ihr Passwort für die verschlüsselte E-Mail:";

        /// <summary>English text of the SMS.</summary>
        public string SmsTextEnglish { get; set; } = "Your password for the encrypted e-mail:";
    }
}
