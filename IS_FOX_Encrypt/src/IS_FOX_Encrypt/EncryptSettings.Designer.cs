namespace IS_FOX_Encrypt
{
    partial class EncryptSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbEncryptedMailText;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.CheckBox chkEnablePasswordGenerator;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox tbZipEncryptionHighEncryptionText;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown tbZipPasswordLength;
        private System.Windows.Forms.CheckBox chkSecureZipPasswords;
        private System.Windows.Forms.CheckBox chkEnableShowPasswordInCleartext;
        private System.Windows.Forms.Button buttonReset;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.CheckBox chkEnableWeakZipEncryption;
        private System.Windows.Forms.RadioButton radioZipCrypto;
        private System.Windows.Forms.RadioButton radioStrongEncrpytion;
        private System.Windows.Forms.Panel panelDefaultEncrpytionmethod;
        private System.Windows.Forms.GroupBox groupBoxAttachmentHandling;
        private System.Windows.Forms.GroupBox groupBoxMailEncryption;
        private System.Windows.Forms.CheckBox chkAlwaysEncryptFullMail;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chkDecryptSentItems;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox cbAddTextToEncryptedAttachments;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox tbHTMLEncryptedAttachments;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.CheckBox cbIncludeMailAsTxt;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbHTMLZipEncryptionHighEncryptionText;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageZipMailEncrpytion;
        private System.Windows.Forms.TabPage tabPageHtmlMailsEncryption;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox tbHTMLEncryptedEmailText;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chkActivateOldEncryption;
        private System.Windows.Forms.CheckBox chkZipIsPreferredEncryption;
    }
}
