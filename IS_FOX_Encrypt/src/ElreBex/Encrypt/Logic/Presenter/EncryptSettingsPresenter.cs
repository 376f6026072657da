using System;
using System.Globalization;
using ElreBex.Encrypt.Logic.Presenter.Interfaces;
using ElreBex.Encrypt.Logic.Service;
using ElreBex.PolicyManager.Logic.Configuration;
using ElreBex.PolicyManager.Logic.ConfigurationOutlook;
using ElreBex.Shared.Data;

namespace ElreBex.Encrypt.Logic.Presenter
{
    /// <summary>
    /// Joins the encryption settings window with the Outlook configuration: Apply loads the
    /// settings into the view and subscribes Save (writes them back and saves the configuration
    /// file) and Reset (restores the defaults).
    /// </summary>
    public class EncryptSettingsPresenter
    {
        private readonly IEncryptSettingsView view;

        private readonly IConfigurationHandler configurationHandler;

        private readonly bool addInVisible;

        public EncryptSettingsPresenter(IEncryptSettingsView view, IConfigurationHandler configurationHandler, bool addInVisible)
        {
            this.view = view;
            this.configurationHandler = configurationHandler;
            this.addInVisible = addInVisible;
        }

        /// <summary>
        /// The policy locks are set when the client is centrally managed, and also while the add-in
        /// is not active (its start-up check has not made it visible).
        /// </summary>
        public void Apply()
        {
            this.LoadSettings(this.configurationHandler.GetConfigurationClass());
            this.view.Save += this.View_Save;
            this.view.Reset += this.View_Reset;
            if (!this.addInVisible || new ConfigurationHelper(new XmlSerializerWithOptionInstance()).IsCentrallyManaged())
                this.view.SetUiCentralManaged();
        }

        private void LoadSettings(ConfigurationClassOutlook configuration)
        {
            // The weak-ZIP flag goes first: switching it off forces Strong in the view. Old
            // encryption likewise goes before ZIP-preferred, which it clears when off.
            this.view.ChkEnableWeakZipEncryptionChecked = configuration.EnableWeakZipEncryption;
            this.view.RadioEncryptionButton = configuration.ZipDefaultEncryption;
            this.view.ChkActivateOldZipEncryption = configuration.ActivateOldZipEncryption;
            this.view.ZipPreferredEncryptionIsZip = configuration.ZipPreferredEncryptionIsZip;
            this.view.ChkAlwaysEncryptFullMail = configuration.AlwaysEncryptFullMail;
            this.view.ChkDecryptSentItems = configuration.DecryptSentItems;
            this.view.ChkSecureZipPasswordsChecked = configuration.SecureZipPasswords;
            this.view.TbZipPasswordLengthText = configuration.ZipPasswordLength.ToString(CultureInfo.InvariantCulture);
            this.view.TbEncryptedAttachmentsText = configuration.EncryptedAttachmentsText;
            this.view.CbAddTextToEncryptedAttachments = configuration.AddTextToEncryptedAttachments;
            this.view.ChkEnablePasswordGeneratorChecked = configuration.EnablePasswordGenerator;
            this.view.ChkEnableShowPasswordInClearTextChecked = configuration.EnableShowPasswordInClearText;
            this.view.CbIncludeMailAsTxt = configuration.IncludeMailAsTxt;
            this.view.TbEncryptedEmailTextText = configuration.EncryptedEmailText;
            this.view.TbEncryptedHTMLEmailTextText = configuration.EncryptedHTMLEmailText;
            this.view.TbZipEncryptionHighEncryptionTextText = configuration.ZipEncryptionHighEncryptionText;
            this.view.TbHTMLZipEncryptionHighEncryptionText = configuration.HTMLZipEncryptionHighEncryptionText;
        }

        private void View_Save(object sender, EventArgs e)
        {
            ConfigurationClassOutlook configuration = this.configurationHandler.GetConfigurationClass();
            configuration.EnableWeakZipEncryption = this.view.ChkEnableWeakZipEncryptionChecked;
            configuration.ZipDefaultEncryption = this.view.RadioEncryptionButton;
            configuration.ActivateOldZipEncryption = this.view.ChkActivateOldZipEncryption;
            configuration.ZipPreferredEncryptionIsZip = this.view.ZipPreferredEncryptionIsZip;
            configuration.AlwaysEncryptFullMail = this.view.ChkAlwaysEncryptFullMail;
            configuration.DecryptSentItems = this.view.ChkDecryptSentItems;
            configuration.SecureZipPasswords = this.view.ChkSecureZipPasswordsChecked;
            configuration.ZipPasswordLength = int.Parse(this.view.TbZipPasswordLengthText, CultureInfo.InvariantCulture);
            configuration.EncryptedAttachmentsText = this.view.TbEncryptedAttachmentsText;
            configuration.AddTextToEncryptedAttachments = this.view.CbAddTextToEncryptedAttachments;
            configuration.EnablePasswordGenerator = this.view.ChkEnablePasswordGeneratorChecked;
            configuration.EnableShowPasswordInClearText = this.view.ChkEnableShowPasswordInClearTextChecked;
            configuration.IncludeMailAsTxt = this.view.CbIncludeMailAsTxt;
            configuration.EncryptedEmailText = this.view.TbEncryptedEmailTextText;
            configuration.EncryptedHTMLEmailText = this.view.TbEncryptedHTMLEmailTextText;
            configuration.ZipEncryptionHighEncryptionText = this.view.TbZipEncryptionHighEncryptionTextText;
            configuration.HTMLZipEncryptionHighEncryptionText = this.view.TbHTMLZipEncryptionHighEncryptionText;
            this.configurationHandler.SaveConfigurationClass(ApplicationCaption.ConfigFileName(), false);
        }

        /// <summary>
        /// Puts the defaults of a new configuration into the settings of this window, saves them
        /// and shows them.
        /// </summary>
        private void View_Reset(object sender, EventArgs e)
        {
            ConfigurationClassOutlook defaults = new ConfigurationClassOutlook();
            ConfigurationClassOutlook configuration = this.configurationHandler.GetConfigurationClass();
            configuration.EnableWeakZipEncryption = defaults.EnableWeakZipEncryption;
            configuration.ZipDefaultEncryption = defaults.ZipDefaultEncryption;
            configuration.ActivateOldZipEncryption = defaults.ActivateOldZipEncryption;
            configuration.ZipPreferredEncryptionIsZip = defaults.ZipPreferredEncryptionIsZip;
            configuration.AlwaysEncryptFullMail = defaults.AlwaysEncryptFullMail;
            configuration.DecryptSentItems = defaults.DecryptSentItems;
            configuration.SecureZipPasswords = defaults.SecureZipPasswords;
            configuration.ZipPasswordLength = defaults.ZipPasswordLength;
            configuration.EncryptedAttachmentsText = defaults.EncryptedAttachmentsText;
            configuration.AddTextToEncryptedAttachments = defaults.AddTextToEncryptedAttachments;
            configuration.EnablePasswordGenerator = defaults.EnablePasswordGenerator;
            configuration.EnableShowPasswordInClearText = defaults.EnableShowPasswordInClearText;
            configuration.IncludeMailAsTxt = defaults.IncludeMailAsTxt;
            configuration.EncryptedEmailText = defaults.EncryptedEmailText;
            configuration.EncryptedHTMLEmailText = defaults.EncryptedHTMLEmailText;
            configuration.ZipEncryptionHighEncryptionText = defaults.ZipEncryptionHighEncryptionText;
            configuration.HTMLZipEncryptionHighEncryptionText = defaults.HTMLZipEncryptionHighEncryptionText;
            this.configurationHandler.SaveConfigurationClass(ApplicationCaption.ConfigFileName(), false);
            this.LoadSettings(configuration);
        }
    }
}
