using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace IS_FOX_Encrypt.Properties
{
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
	[CompilerGenerated]
	[DebuggerNonUserCode]
	internal class SettingsStrings
	{
		private static global::System.Resources.ResourceManager resourceMan;

		private static global::System.Globalization.CultureInfo resourceCulture;

		internal SettingsStrings()
		{
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new global::System.Resources.ResourceManager("IS_FOX_Encrypt.Properties.SettingsStrings", typeof(global::IS_FOX_Encrypt.Properties.SettingsStrings).Assembly);
				}
				return resourceMan;
			}
		}
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture
		{
			get
			{
				return resourceCulture;
			}
			set
			{
				resourceCulture = value;
			}
		}
		internal static string btnBuySms => ResourceManager.GetString("btnBuySms", resourceCulture);
		internal static string btnBuySmsDeactivated => ResourceManager.GetString("btnBuySmsDeactivated", resourceCulture);
		internal static string btnBuySmsDeactivatedTitle => ResourceManager.GetString("btnBuySmsDeactivatedTitle", resourceCulture);
		internal static string btnCancel => ResourceManager.GetString("btnCancel", resourceCulture);
		internal static string btnChangeSmsTexts => ResourceManager.GetString("btnChangeSmsTexts", resourceCulture);
		internal static string btnCheckForUpdates => ResourceManager.GetString("btnCheckForUpdates", resourceCulture);
		internal static string btnConfigureUpdates => ResourceManager.GetString("btnConfigureUpdates", resourceCulture);
		internal static string btnEnterLicensecode => ResourceManager.GetString("btnEnterLicensecode", resourceCulture);
		internal static string btnReset => ResourceManager.GetString("btnReset", resourceCulture);
		internal static string btnSmsLicense => ResourceManager.GetString("btnSmsLicense", resourceCulture);
		internal static string btnSubmit => ResourceManager.GetString("btnSubmit", resourceCulture);
		internal static string CentralManaged => ResourceManager.GetString("CentralManaged", resourceCulture);
		internal static string chkActivateAdvancedLogging => ResourceManager.GetString("chkActivateAdvancedLogging", resourceCulture);
		internal static string chkAusgeblendeteHilfedialogWiederAnzeigen => ResourceManager.GetString("chkAusgeblendeteHilfedialogWiederAnzeigen", resourceCulture);
		internal static string chkZipPreferredMethodIsZip => ResourceManager.GetString("chkZipPreferredMethodIsZip", resourceCulture);
		internal static string ClassificationVersion => ResourceManager.GetString("ClassificationVersion", resourceCulture);
		internal static string company => ResourceManager.GetString("company", resourceCulture);
		internal static string demoversion => ResourceManager.GetString("demoversion", resourceCulture);
		internal static string EncryptSettings_chkAlwaysEncryptCompleteMail => ResourceManager.GetString("EncryptSettings_chkAlwaysEncryptCompleteMail", resourceCulture);
		internal static string EncryptSettings_grpEncryptionSettings => ResourceManager.GetString("EncryptSettings_grpEncryptionSettings", resourceCulture);
		internal static string EncryptSettings_grpPasswordSettings => ResourceManager.GetString("EncryptSettings_grpPasswordSettings", resourceCulture);
		internal static string EncryptSettings_grpTexte => ResourceManager.GetString("EncryptSettings_grpTexte", resourceCulture);
		internal static string EncryptSettings_lbDecryptEmailsInSentItems => ResourceManager.GetString("EncryptSettings_lbDecryptEmailsInSentItems", resourceCulture);
		internal static string EncryptSettings_lbDefaultEncryption => ResourceManager.GetString("EncryptSettings_lbDefaultEncryption", resourceCulture);
		internal static string EncryptSettings_lbEnableWeakZipEncryption => ResourceManager.GetString("EncryptSettings_lbEnableWeakZipEncryption", resourceCulture);
		internal static string EncryptSettings_SettingsAreCentrallyManagedFromAdministrator => ResourceManager.GetString("EncryptSettings_SettingsAreCentrallyManagedFromAdministrator", resourceCulture);
		internal static string grpBoxEncryption => ResourceManager.GetString("grpBoxEncryption", resourceCulture);
		internal static string grpBoxInfo => ResourceManager.GetString("grpBoxInfo", resourceCulture);
		internal static string grpBoxSms => ResourceManager.GetString("grpBoxSms", resourceCulture);
		internal static string grpLicensedAccounts => ResourceManager.GetString("grpLicensedAccounts", resourceCulture);
		internal static string header => ResourceManager.GetString("header", resourceCulture);
		internal static System.Drawing.Bitmap helpClick => (System.Drawing.Bitmap)ResourceManager.GetObject("helpClick", resourceCulture);
		internal static System.Drawing.Bitmap helpHover => (System.Drawing.Bitmap)ResourceManager.GetObject("helpHover", resourceCulture);
		internal static System.Drawing.Bitmap helpNormal => (System.Drawing.Bitmap)ResourceManager.GetObject("helpNormal", resourceCulture);
		internal static string HelpWindow => ResourceManager.GetString("HelpWindow", resourceCulture);
		internal static string HTMLHighEncMailText => ResourceManager.GetString("HTMLHighEncMailText", resourceCulture);
		internal static string HTMLUseInfo => ResourceManager.GetString("HTMLUseInfo", resourceCulture);
		internal static string isLiteVersion => ResourceManager.GetString("isLiteVersion", resourceCulture);
		internal static string lbActivateZipEncryption => ResourceManager.GetString("lbActivateZipEncryption", resourceCulture);
		internal static string lbAddEncryptedAttachmentsText => ResourceManager.GetString("lbAddEncryptedAttachmentsText", resourceCulture);
		internal static string lbEncryptedAttachmentsText => ResourceManager.GetString("lbEncryptedAttachmentsText", resourceCulture);
		internal static string lbEncryptedMailText => ResourceManager.GetString("lbEncryptedMailText", resourceCulture);
		internal static string lbEnforceSecureZipPasswords => ResourceManager.GetString("lbEnforceSecureZipPasswords", resourceCulture);
		internal static string lbEnryptedMailInfo => ResourceManager.GetString("lbEnryptedMailInfo", resourceCulture);
		internal static string lbLicensedFor => ResourceManager.GetString("lbLicensedFor", resourceCulture);
		internal static string lbSendErrorLog => ResourceManager.GetString("lbSendErrorLog", resourceCulture);
		internal static string lbSmsAccount => ResourceManager.GetString("lbSmsAccount", resourceCulture);
		internal static string lbSmsAccountNotAvailable => ResourceManager.GetString("lbSmsAccountNotAvailable", resourceCulture);
		internal static string lbSmsId => ResourceManager.GetString("lbSmsId", resourceCulture);
		internal static string lbSmsKontoActivated => ResourceManager.GetString("lbSmsKontoActivated", resourceCulture);
		internal static string lbSmsKontoDeactivated => ResourceManager.GetString("lbSmsKontoDeactivated", resourceCulture);
		internal static string lbZipPasswordLength => ResourceManager.GetString("lbZipPasswordLength", resourceCulture);
		internal static string LicenseDeactivated => ResourceManager.GetString("LicenseDeactivated", resourceCulture);
		internal static string licenseInfo => ResourceManager.GetString("licenseInfo", resourceCulture);
		internal static string LicenseType => ResourceManager.GetString("LicenseType", resourceCulture);
		internal static string licenseValid => ResourceManager.GetString("licenseValid", resourceCulture);
		internal static string lnkSendLog => ResourceManager.GetString("lnkSendLog", resourceCulture);
		internal static string No => ResourceManager.GetString("No", resourceCulture);
		internal static string OutlookControlEncryptChkEnableSendPasswordPerSms => ResourceManager.GetString("OutlookControlEncryptChkEnableSendPasswordPerSms", resourceCulture);
		internal static string OutlookControlEncryptChkSendOnlyOverEmail => ResourceManager.GetString("OutlookControlEncryptChkSendOnlyOverEmail", resourceCulture);
		internal static string OutlookControlEncryptEncryptedMailText => ResourceManager.GetString("OutlookControlEncryptEncryptedMailText", resourceCulture);
		internal static string OutlookControlEncryptLbEnablePasswordGenerator => ResourceManager.GetString("OutlookControlEncryptLbEnablePasswordGenerator", resourceCulture);
		internal static string OutlookControlEncryptLbShowPasswordInClearText => ResourceManager.GetString("OutlookControlEncryptLbShowPasswordInClearText", resourceCulture);
		internal static string OutlookControlEncryptZipHighEncryptionText => ResourceManager.GetString("OutlookControlEncryptZipHighEncryptionText", resourceCulture);
		internal static string partnerversion => ResourceManager.GetString("partnerversion", resourceCulture);
		internal static string ResetOptionsText => ResourceManager.GetString("ResetOptionsText", resourceCulture);
		internal static string ResetOptionsTitle => ResourceManager.GetString("ResetOptionsTitle", resourceCulture);
		internal static string sendErrorLogMailBody => ResourceManager.GetString("sendErrorLogMailBody", resourceCulture);
		internal static string settingsTabOptionsText => ResourceManager.GetString("settingsTabOptionsText", resourceCulture);
		internal static string SmsIdNotAvailable => ResourceManager.GetString("SmsIdNotAvailable", resourceCulture);
		internal static string Title => ResourceManager.GetString("Title", resourceCulture);
		internal static string tooltipZipPasswordLength => ResourceManager.GetString("tooltipZipPasswordLength", resourceCulture);
		internal static string UpdaterNotFound => ResourceManager.GetString("UpdaterNotFound", resourceCulture);
		internal static string UpdaterNotFoundTitle => ResourceManager.GetString("UpdaterNotFoundTitle", resourceCulture);
		internal static string winEncryptEinstellungen => ResourceManager.GetString("winEncryptEinstellungen", resourceCulture);
		internal static string winSmsOptions => ResourceManager.GetString("winSmsOptions", resourceCulture);
		internal static string Yes => ResourceManager.GetString("Yes", resourceCulture);
	}
}
