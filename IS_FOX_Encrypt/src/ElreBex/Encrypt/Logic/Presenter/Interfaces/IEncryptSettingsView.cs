using System;
using ElreBex.PolicyManager.Logic.ConfigurationOutlook.OptionsClasses;

namespace ElreBex.Encrypt.Logic.Presenter.Interfaces
{
    public interface IEncryptSettingsView
    {
        event EventHandler Save;

        event EventHandler Reset;

        bool ChkAlwaysEncryptFullMail { get; set; }

        bool ChkDecryptSentItems { get; set; }

        bool ChkEnableWeakZipEncryptionChecked { get; set; }

        bool ChkActivateOldZipEncryption { get; set; }

        ZipDefaultEncryption RadioEncryptionButton { get; set; }

        bool ChkSecureZipPasswordsChecked { get; set; }

        string TbZipPasswordLengthText { get; set; }

        string TbEncryptedAttachmentsText { get; set; }

        bool CbAddTextToEncryptedAttachments { get; set; }

        bool ChkEnablePasswordGeneratorChecked { get; set; }

        bool ChkEnableShowPasswordInClearTextChecked { get; set; }

        bool CbIncludeMailAsTxt { get; set; }

        string TbEncryptedEmailTextText { get; set; }

        string TbEncryptedHTMLEmailTextText { get; set; }

        bool ZipPreferredEncryptionIsZip { get; set; }

        string TbZipEncryptionHighEncryptionTextText { get; set; }

        string TbHTMLZipEncryptionHighEncryptionText { get; set; }

        void SetUiCentralManaged();
    }
}
