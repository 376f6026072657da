using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace IS_FOX_Encrypt.Properties
{
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
	[CompilerGenerated]
	[DebuggerNonUserCode]
	internal class CEO_Ribbon
	{
		private static global::System.Resources.ResourceManager resourceMan;

		private static global::System.Globalization.CultureInfo resourceCulture;

		internal CEO_Ribbon()
		{
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new global::System.Resources.ResourceManager("IS_FOX_Encrypt.Properties.CEO_Ribbon", typeof(global::IS_FOX_Encrypt.Properties.CEO_Ribbon).Assembly);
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
		internal static string btnAbout => ResourceManager.GetString("btnAbout", resourceCulture);
		internal static string btnAdministrateLicense => ResourceManager.GetString("btnAdministrateLicense", resourceCulture);
		internal static string btnCentralDatabase => ResourceManager.GetString("btnCentralDatabase", resourceCulture);
		internal static string btnConvertToDecrypt => ResourceManager.GetString("btnConvertToDecrypt", resourceCulture);
		internal static string btnConvertToDecryptMessage => ResourceManager.GetString("btnConvertToDecryptMessage", resourceCulture);
		internal static string btnDatabaseExport => ResourceManager.GetString("btnDatabaseExport", resourceCulture);
		internal static string btnEncryptSettings => ResourceManager.GetString("btnEncryptSettings", resourceCulture);
		internal static string btnEnterLicense => ResourceManager.GetString("btnEnterLicense", resourceCulture);
		internal static string btnEnterpriseExportDatabase => ResourceManager.GetString("btnEnterpriseExportDatabase", resourceCulture);
		internal static string btnHelp => ResourceManager.GetString("btnHelp", resourceCulture);
		internal static string btnPassword_GetLabel => ResourceManager.GetString("btnPassword_GetLabel", resourceCulture);
		internal static string btnPasswordManagement => ResourceManager.GetString("btnPasswordManagement", resourceCulture);
		internal static string btnPreferredPassword_GetLabel => ResourceManager.GetString("btnPreferredPassword_GetLabel", resourceCulture);
		internal static string btnSelectClassification => ResourceManager.GetString("btnSelectClassification", resourceCulture);
		internal static string btnSendErrorLogs => ResourceManager.GetString("btnSendErrorLogs", resourceCulture);
		internal static string btnShowTutorial => ResourceManager.GetString("btnShowTutorial", resourceCulture);
		internal static string btnSmsSettings => ResourceManager.GetString("btnSmsSettings", resourceCulture);
		internal static string btnUpdateConfig => ResourceManager.GetString("btnUpdateConfig", resourceCulture);
		internal static string btnUpdateSettings => ResourceManager.GetString("btnUpdateSettings", resourceCulture);
		internal static string btnUpdateSoftware => ResourceManager.GetString("btnUpdateSoftware", resourceCulture);
		internal static string decryptEmailFromExplorer => ResourceManager.GetString("decryptEmailFromExplorer", resourceCulture);
		internal static string encryptBtnActivateZipEncryption => ResourceManager.GetString("encryptBtnActivateZipEncryption", resourceCulture);
		internal static string encryptBtnDecryptZip => ResourceManager.GetString("encryptBtnDecryptZip", resourceCulture);
		internal static string encryptBtnShowPassword => ResourceManager.GetString("encryptBtnShowPassword", resourceCulture);
		internal static System.Drawing.Bitmap Enryptwelt => (System.Drawing.Bitmap)ResourceManager.GetObject("Enryptwelt", resourceCulture);
		internal static System.Drawing.Bitmap Entschluesseln => (System.Drawing.Bitmap)ResourceManager.GetObject("Entschluesseln", resourceCulture);
		internal static string errorMsgNoRecipientInToField => ResourceManager.GetString("errorMsgNoRecipientInToField", resourceCulture);
		internal static string grpBoxRibbon => ResourceManager.GetString("grpBoxRibbon", resourceCulture);
		internal static string GrpExtras => ResourceManager.GetString("GrpExtras", resourceCulture);
		internal static string GrpSettings => ResourceManager.GetString("GrpSettings", resourceCulture);
		internal static System.Drawing.Bitmap Hilfe32 => (System.Drawing.Bitmap)ResourceManager.GetObject("Hilfe32", resourceCulture);
		internal static string lblClassification => ResourceManager.GetString("lblClassification", resourceCulture);
		internal static string lblSignature => ResourceManager.GetString("lblSignature", resourceCulture);
		internal static string msgBoxCannotSendFromInlineInspector => ResourceManager.GetString("msgBoxCannotSendFromInlineInspector", resourceCulture);
		internal static string msgBoxConvertToDecrypt => ResourceManager.GetString("msgBoxConvertToDecrypt", resourceCulture);
		internal static string notClassified => ResourceManager.GetString("notClassified", resourceCulture);
		internal static string NoValidZipAttachmentFound => ResourceManager.GetString("NoValidZipAttachmentFound", resourceCulture);
		internal static string Outlook2007FunctionNotAvailable => ResourceManager.GetString("Outlook2007FunctionNotAvailable", resourceCulture);
		internal static string Outlook2007FunctionNotAvailableBecauseOnly1AddressFound => ResourceManager.GetString("Outlook2007FunctionNotAvailableBecauseOnly1AddressFound", resourceCulture);
		internal static string Outlook2007FunctionNotAvailableBecausePrivateVersion => ResourceManager.GetString("Outlook2007FunctionNotAvailableBecausePrivateVersion", resourceCulture);
		internal static string Outlook2007MenuButtonEncrypt => ResourceManager.GetString("Outlook2007MenuButtonEncrypt", resourceCulture);
		internal static string Outlook2007MenuButtonSms => ResourceManager.GetString("Outlook2007MenuButtonSms", resourceCulture);
		internal static string Outlook2007MenuUpdates => ResourceManager.GetString("Outlook2007MenuUpdates", resourceCulture);
		internal static System.Drawing.Bitmap PW => (System.Drawing.Bitmap)ResourceManager.GetObject("PW", resourceCulture);
		internal static System.Drawing.Bitmap PWanzeigen => (System.Drawing.Bitmap)ResourceManager.GetObject("PWanzeigen", resourceCulture);
		internal static string ribbonmenue_btnTpVisible => ResourceManager.GetString("ribbonmenue_btnTpVisible", resourceCulture);
		internal static System.Drawing.Bitmap Senden => (System.Drawing.Bitmap)ResourceManager.GetObject("Senden", resourceCulture);
		internal static System.Drawing.Bitmap settings32 => (System.Drawing.Bitmap)ResourceManager.GetObject("settings32", resourceCulture);
		internal static string ShowPasswordFromExplorer => ResourceManager.GetString("ShowPasswordFromExplorer", resourceCulture);
		internal static System.Drawing.Bitmap SMS => (System.Drawing.Bitmap)ResourceManager.GetObject("SMS", resourceCulture);
		internal static System.Drawing.Bitmap SMS32 => (System.Drawing.Bitmap)ResourceManager.GetObject("SMS32", resourceCulture);
		internal static string TabEncrypt => ResourceManager.GetString("TabEncrypt", resourceCulture);
		internal static System.Drawing.Bitmap Update32 => (System.Drawing.Bitmap)ResourceManager.GetObject("Update32", resourceCulture);
		internal static string UpdateConfigurationMsgBoxErrorHeader => ResourceManager.GetString("UpdateConfigurationMsgBoxErrorHeader", resourceCulture);
		internal static string UpdateConfigurationMsgBoxErrorText => ResourceManager.GetString("UpdateConfigurationMsgBoxErrorText", resourceCulture);
		internal static string UpdateConfigurationMsgBoxSuccessfullHeader => ResourceManager.GetString("UpdateConfigurationMsgBoxSuccessfullHeader", resourceCulture);
		internal static string UpdateConfigurationMsgBoxSuccessfullText => ResourceManager.GetString("UpdateConfigurationMsgBoxSuccessfullText", resourceCulture);
		internal static string UpdatesConfigNoAvailableInDemoHeader => ResourceManager.GetString("UpdatesConfigNoAvailableInDemoHeader", resourceCulture);
		internal static string UpdatesConfigNoAvailableInDemoText => ResourceManager.GetString("UpdatesConfigNoAvailableInDemoText", resourceCulture);
		internal static string UpdatesConfigNoLicensedSmtpAddressesFound => ResourceManager.GetString("UpdatesConfigNoLicensedSmtpAddressesFound", resourceCulture);
		internal static System.Drawing.Bitmap Users_Group32 => (System.Drawing.Bitmap)ResourceManager.GetObject("Users_Group32", resourceCulture);
	}
}
