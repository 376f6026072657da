/*
 * A settings dialog that implements IEncryptSettingsView: a presenter fills and reads the controls
 * through the wrapper properties and reacts to the Save and Reset events. The constructor builds
 * the controls and swaps the designer captions for localized strings from ResourcesLogic. It then
 * runs both CheckedChanged handlers once, so that the dependent controls start in a consistent
 * state. SetUiCentralManaged is public and is not called here, so the owner must call it to apply
 * Program's permission checks. The two handlers enforce two rules: ZipCrypto needs weak ZIP
 * enabled, and ZIP-preferred needs old encryption enabled.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Web;
using System.Windows.Forms;
using ElreBex.Encrypt.Logic.Helpers;
using ElreBex.Encrypt.Logic.Presenter.Interfaces;
using PolicyOptions = ElreBex.PolicyManager.Logic.ConfigurationOutlook.OptionsClasses;

namespace IS_FOX_Encrypt
{
    public partial class EncryptSettings : Form, IEncryptSettingsView
    {
        // Ereignisse
        public event EventHandler Save;
        /// <summary>
        /// Raised only after the user confirms the Yes/No prompt. The form reloads none of its
        /// controls itself, so a subscriber that restores defaults must write them back through the
        /// properties.
        /// </summary>
        public event EventHandler Reset;

        // Properties

        public bool ChkAlwaysEncryptFullMail
        {
            get { return this.chkAlwaysEncryptFullMail.Checked; }
            set { this.chkAlwaysEncryptFullMail.Checked = value; }
        }

        public bool ChkDecryptSentItems
        {
            get { return this.chkDecryptSentItems.Checked; }
            set { this.chkDecryptSentItems.Checked = value; }
        }

        /// <summary>
        /// Setting this to false disables radioZipCrypto through its CheckedChanged handler when
        /// the value actually changes. Setting it to true re-enables that radio but keeps whichever
        /// radio is currently checked.
        /// </summary>
        public bool ChkEnableWeakZipEncryptionChecked
        {
            get { return this.chkEnableWeakZipEncryption.Checked; }
            set { this.chkEnableWeakZipEncryption.Checked = value; }
        }

        /// <summary>
        /// A change from true to false clears ZipPreferredEncryptionIsZip through the
        /// CheckedChanged handler. When loading values, assign this before that property, or a
        /// loaded true can be lost.
        /// </summary>
        public bool ChkActivateOldZipEncryption
        {
            get { return this.chkActivateOldEncryption.Checked; }
            set { this.chkActivateOldEncryption.Checked = value; }
        }

        public PolicyOptions.ZipDefaultEncryption RadioEncryptionButton
        {
            // Anything but a checked Strong radio reads as ZipCrypto, including the case where
            // neither radio is checked.
            get { return this.radioStrongEncrpytion.Checked ? PolicyOptions.ZipDefaultEncryption.Strong : PolicyOptions.ZipDefaultEncryption.ZipCrypto; }
            // Any value other than Strong selects ZipCrypto. Both radios share one panel, so
            // checking one unchecks the other. If the weak-ZIP flag later changes from true to
            // false, its handler switches back to Strong, so assign that flag first.
            set
            {
                // Setting ZipCrypto while the weak-ZIP box is unchecked still checks the disabled
                // ZipCrypto radio, and the getter then returns ZipCrypto. The handler switches to
                // Strong only when the box changes to unchecked.
                if (value == PolicyOptions.ZipDefaultEncryption.Strong)
                    this.radioStrongEncrpytion.Checked = true;
                else
                    this.radioZipCrypto.Checked = true;
            }
        }

        public bool ChkSecureZipPasswordsChecked
        {
            get { return this.chkSecureZipPasswords.Checked; }
            set { this.chkSecureZipPasswords.Checked = value; }
        }

        /// <summary>
        /// This is backed by a NumericUpDown limited to 8–30, with 20 set in the designer. The
        /// value passes in and out as text, so callers parse it.
        /// </summary>
        public string TbZipPasswordLengthText
        {
            get { return this.tbZipPasswordLength.Text; }
            set { this.tbZipPasswordLength.Text = value; }
        }

        public string TbEncryptedAttachmentsText
        {
            get { return this.tbHTMLEncryptedAttachments.Text; }
            set { this.tbHTMLEncryptedAttachments.Text = value; }
        }

        public bool CbAddTextToEncryptedAttachments
        {
            get { return this.cbAddTextToEncryptedAttachments.Checked; }
            set { this.cbAddTextToEncryptedAttachments.Checked = value; }
        }

        public bool ChkEnablePasswordGeneratorChecked
        {
            get { return this.chkEnablePasswordGenerator.Checked; }
            set { this.chkEnablePasswordGenerator.Checked = value; }
        }

        public bool ChkEnableShowPasswordInClearTextChecked
        {
            get { return this.chkEnableShowPasswordInCleartext.Checked; }
            set { this.chkEnableShowPasswordInCleartext.Checked = value; }
        }

        public bool CbIncludeMailAsTxt
        {
            get { return this.cbIncludeMailAsTxt.Checked; }
            set { this.cbIncludeMailAsTxt.Checked = value; }
        }

        public string TbEncryptedEmailTextText
        {
            get { return this.tbEncryptedMailText.Text; }
            set { this.tbEncryptedMailText.Text = value; }
        }

        public string TbEncryptedHTMLEmailTextText
        {
            get { return this.tbHTMLEncryptedEmailText.Text; }
            set { this.tbHTMLEncryptedEmailText.Text = value; }
        }

        public bool ZipPreferredEncryptionIsZip
        {
            get { return this.chkZipIsPreferredEncryption.Checked; }
            set { this.chkZipIsPreferredEncryption.Checked = value; }
        }

        public string TbZipEncryptionHighEncryptionTextText
        {
            get { return this.tbZipEncryptionHighEncryptionText.Text; }
            set { this.tbZipEncryptionHighEncryptionText.Text = value; }
        }

        public string TbHTMLZipEncryptionHighEncryptionText
        {
            get { return this.tbHTMLZipEncryptionHighEncryptionText.Text; }
            set { this.tbHTMLZipEncryptionHighEncryptionText.Text = value; }
        }

        // Methods

        public EncryptSettings()
        {
            // InitializeComponent must run first, because every assignment below writes to
            // controls that it creates.
            InitializeComponent();
            
            // This runs after InitializeComponent and replaces the designer title.
            this.Text = AboutSettings.AppVersion;
            
            // Each caption is looked up under the "EncryptSettings" section with a key equal to
            // the control's field name. The designer text stays visible only for controls that
            // this constructor does not name.
            this.label11.Text = ResourcesLogic.GetString("EncryptSettings", "label11");
            this.label40.Text = ResourcesLogic.GetString("EncryptSettings", "label40");
            this.label21.Text = ResourcesLogic.GetString("EncryptSettings", "label21");
            this.label9.Text = ResourcesLogic.GetString("EncryptSettings", "label9");
            this.label14.Text = ResourcesLogic.GetString("EncryptSettings", "label14");
            this.groupBoxAttachmentHandling.Text = ResourcesLogic.GetString("EncryptSettings", "groupBoxAttachmentHandling");
            this.groupBoxMailEncryption.Text = ResourcesLogic.GetString("EncryptSettings", "groupBoxMailEncryption");
            this.tabPageHtmlMailsEncryption.Text = ResourcesLogic.GetString("EncryptSettings", "tabPageHtmlMailsEncryption");
            this.label22.Text = ResourcesLogic.GetString("EncryptSettings", "label22");
            this.label25.Text = ResourcesLogic.GetString("EncryptSettings", "label25");
            this.label1.Text = ResourcesLogic.GetString("EncryptSettings", "label1");
            this.label3.Text = ResourcesLogic.GetString("EncryptSettings", "label3");
            this.label4.Text = ResourcesLogic.GetString("EncryptSettings", "label4");
            this.radioStrongEncrpytion.Text = ResourcesLogic.GetString("EncryptSettings", "radioStrongEncrpytion");
            this.radioZipCrypto.Text = ResourcesLogic.GetString("EncryptSettings", "radioZipCrypto");
            // These two boxes show no caption of their own, and the designer gives
            // chkAlwaysEncryptFullMail a width of 1.
            this.chkAlwaysEncryptFullMail.Text = string.Empty;
            this.chkDecryptSentItems.Text = string.Empty;
            this.buttonReset.Text = ResourcesLogic.GetString("EncryptSettings", "buttonReset");
            this.buttonCancel.Text = ResourcesLogic.GetString("EncryptSettings", "buttonCancel");
            this.buttonOK.Text = ResourcesLogic.GetString("EncryptSettings", "buttonOK");
            // Esc triggers the Cancel button, whose DialogResult is Cancel.
            this.CancelButton = this.buttonCancel;
            this.label13.Text = ResourcesLogic.GetString("EncryptSettings", "label13");
            this.label12.Text = ResourcesLogic.GetString("EncryptSettings", "label12");
            // The weak-ZIP box starts unchecked, so CheckedChanged never fires on its own at load.
            // This call forces Strong and disables the ZipCrypto radio, which the designer leaves
            // checked.
            this.chkEnableWeakZipEncryption_CheckedChanged(null, null);
            this.label5.Text = ResourcesLogic.GetString("EncryptSettings", "label5");
            this.label2.Text = ResourcesLogic.GetString("EncryptSettings", "label2");
            this.label16.Text = ResourcesLogic.GetString("EncryptSettings", "label16");
            this.label19.Text = ResourcesLogic.GetString("EncryptSettings", "label19");
            this.label18.Text = ResourcesLogic.GetString("EncryptSettings", "label18");
            this.label23.Text = ResourcesLogic.GetString("EncryptSettings", "label23");
            this.label17.Text = ResourcesLogic.GetString("EncryptSettings", "label17");
            this.tabPageZipMailEncrpytion.Text = ResourcesLogic.GetString("EncryptSettings", "tabPageZipMailEncrpytion");
            this.chkZipIsPreferredEncryption.Text = ResourcesLogic.GetString("EncryptSettings", "chkZipIsPreferredEncryption");
            // The same holds for the old-encryption box. This call disables the ZIP-preferred box
            // and clears it until old encryption is checked.
            this.chkActivateOldEncryption_CheckedChanged(null, null);
            // These are hidden regardless of policy. CbIncludeMailAsTxt can still be read and set
            // through its property.
            this.cbIncludeMailAsTxt.Visible = false;
            this.label18.Visible = false;
        }

        /// <summary>
        /// This only changes Enabled and Visible, so values loaded into locked controls stay as
        /// they are. Disabling a tab, group box or panel also locks every control inside it.
        /// </summary>
        public void SetUiCentralManaged()
        {
            // Each permission is read once from Program and written as a one-off state. Nothing
            // re-evaluates these flags later, so call this after the view is built and again
            // whenever the policy may have changed.
            this.groupBoxAttachmentHandling.Enabled = Program.IsAttachmentHandlingAllowed();
            this.tabPageHtmlMailsEncryption.Enabled = Program.IsHtmlEncryptionAllowed();
            this.chkEnableWeakZipEncryption.Enabled = Program.IsZipLowEncryptionAllowed();
            this.chkActivateOldEncryption.Enabled = Program.IsZipAllowed();
            this.panelDefaultEncrpytionmethod.Enabled = Program.IsMailEncryptionAllowed();
            this.chkAlwaysEncryptFullMail.Enabled = Program.IsAlwaysEncMailAllowed();
            this.chkDecryptSentItems.Enabled = Program.IsAutoDecryptAllowed();
            // label12 starts hidden from the designer, so it appears only when this check returns
            // true.
            this.label12.Visible = Program.IsDecryptSentItemsAllowed();
            // A hidden Reset button cannot be clicked, so the Reset event cannot be raised from
            // the UI.
            this.buttonReset.Visible = Program.IsResetButtonAllowed();
        }

        // Utility

        private static void SetRadioButtonHighEncryption(IEncryptSettingsView view, PolicyOptions.ZipDefaultEncryption encryption)
        {
            // This goes through the view interface instead of touching the radios, so it uses the
            // same Strong/ZipCrypto mapping as the RadioEncryptionButton setter.
            view.RadioEncryptionButton = encryption;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Closes without raising Save.
            this.Close();
        }

        /// <summary>
        /// This handler is wired to the OK button. When the form is shown with ShowDialog, closing
        /// comes from that button's DialogResult.OK. With no subscriber, nothing is saved.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Subscribers can still read the controls here, because a modal form closes on the
            // button's DialogResult only after this Click handler returns.
            if (this.Save != null)
                this.Save(sender, e);
        }

        private void buttonReset_Click(object sender, EventArgs e)
        {
            // Both strings come from the "Encrypt" section: the first is the question text and the
            // second is the caption.
            DialogResult result = MessageBox.Show(ResourcesLogic.GetString("Encrypt", "ResetOutlookSettings"), ResourcesLogic.GetString("Encrypt", "Encrypt"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            
            // Reset is raised only on Yes, and the dialog stays open either way.
            if (result == DialogResult.Yes)
            {
                if (this.Reset != null)
                    this.Reset(sender, e);
            }
        }

        private void pictureBox1_MouseEnter(object sender, EventArgs e)
        {
            // Shows the highlighted info image while the pointer is over pictureBox1. MouseLeave
            // and MouseUp both put the normal image back.
            this.pictureBox1.Image = global::A.Resources.infohl;
        }

        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBox1.Image = global::A.Resources.info;
        }

        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            // MouseUp also restores the normal image, so the highlight does not stick after a
            // click.
            this.pictureBox1.Image = global::A.Resources.info;
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // The resource string is handed to the shell, which opens it with its associated
            // handler.
            Process.Start(ResourcesLogic.GetString("AddIn", "AboutLink"));
        }

        /// <summary>
        /// Keeps the rule that ZipCrypto can only be chosen while weak ZIP encryption is on.
        /// </summary>
        private void chkEnableWeakZipEncryption_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking the box with ZipCrypto selected checks Strong through
            // SetRadioButtonHighEncryption, which unchecks ZipCrypto in the shared panel, and then
            // disables ZipCrypto. Checking the box again re-enables ZipCrypto but leaves Strong
            // selected until the user changes it.
            if (!this.chkEnableWeakZipEncryption.Checked)
            {
                SetRadioButtonHighEncryption(this, PolicyOptions.ZipDefaultEncryption.Strong);
                // Disabled after switching to Strong, so the user cannot pick ZipCrypto again.
                this.radioZipCrypto.Enabled = false;
            }
            else
            {
                this.radioZipCrypto.Enabled = true;
            }
        }

        private void chkActivateOldEncryption_CheckedChanged(object sender, EventArgs e)
        {
            // ZIP-preferred can only be true while old encryption is on. Clearing it keeps a stale
            // true from being saved when old encryption is switched off.
            this.chkZipIsPreferredEncryption.Enabled = this.chkActivateOldEncryption.Checked;
            if (!this.chkActivateOldEncryption.Checked)
                this.chkZipIsPreferredEncryption.Checked = false;
        }

        // Implementation

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed objects are released only when disposing is true. The finalizer path, where
            // disposing is false, goes straight to base.Dispose.
            if (disposing)
            {
                if (this.components != null)
                    this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and positions the controls, nests them into the panel, group boxes and tab
        /// pages, and wires the Click, Mouse and CheckedChanged handlers. The BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout pairs delay initialization and layout until all properties
        /// are set. The constructor overwrites the captions set here for every control it names.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EncryptSettings));
            this.label9 = new System.Windows.Forms.Label();
            this.tbEncryptedMailText = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.chkEnablePasswordGenerator = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tbZipEncryptionHighEncryptionText = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbZipPasswordLength = new System.Windows.Forms.NumericUpDown();
            this.chkSecureZipPasswords = new System.Windows.Forms.CheckBox();
            this.chkEnableShowPasswordInCleartext = new System.Windows.Forms.CheckBox();
            this.buttonReset = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.chkEnableWeakZipEncryption = new System.Windows.Forms.CheckBox();
            this.radioZipCrypto = new System.Windows.Forms.RadioButton();
            this.radioStrongEncrpytion = new System.Windows.Forms.RadioButton();
            this.panelDefaultEncrpytionmethod = new System.Windows.Forms.Panel();
            this.groupBoxAttachmentHandling = new System.Windows.Forms.GroupBox();
            this.groupBoxMailEncryption = new System.Windows.Forms.GroupBox();
            this.chkZipIsPreferredEncryption = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.chkActivateOldEncryption = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cbIncludeMailAsTxt = new System.Windows.Forms.CheckBox();
            this.chkDecryptSentItems = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.chkAlwaysEncryptFullMail = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tbHTMLZipEncryptionHighEncryptionText = new System.Windows.Forms.TextBox();
            this.tbHTMLEncryptedAttachments = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cbAddTextToEncryptedAttachments = new System.Windows.Forms.CheckBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageZipMailEncrpytion = new System.Windows.Forms.TabPage();
            this.tabPageHtmlMailsEncryption = new System.Windows.Forms.TabPage();
            this.label17 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.tbHTMLEncryptedEmailText = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.tbZipPasswordLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelDefaultEncrpytionmethod.SuspendLayout();
            this.groupBoxAttachmentHandling.SuspendLayout();
            this.groupBoxMailEncryption.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageZipMailEncrpytion.SuspendLayout();
            this.tabPageHtmlMailsEncryption.SuspendLayout();
            this.SuspendLayout();
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(30, 387);
            this.label9.Margin = new System.Windows.Forms.Padding(9, 0, 9, 0);
            this.label9.MaximumSize = new System.Drawing.Size(500, 0);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label9.Size = new System.Drawing.Size(101, 23);
            this.label9.TabIndex = 17;
            this.label9.Text = "Mentioned";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbEncryptedMailText
            // 
            this.tbEncryptedMailText.Location = new System.Drawing.Point(39, 47);
            this.tbEncryptedMailText.Multiline = true;
            this.tbEncryptedMailText.Name = "tbEncryptedMailText";
            this.tbEncryptedMailText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbEncryptedMailText.Size = new System.Drawing.Size(529, 29);
            this.tbEncryptedMailText.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(30, 400);
            this.label11.Margin = new System.Windows.Forms.Padding(9, 0, 9, 0);
            this.label11.MaximumSize = new System.Drawing.Size(500, 0);
            this.label11.Name = "label11";
            this.label11.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label11.Size = new System.Drawing.Size(580, 23);
            this.label11.TabIndex = 29;
            this.label11.Text = "Wenn nach dem automatischen Entschlüsseln von Mails, nur noch ein Attachment in " +
                "der Mail liegt,\r\n";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(34, 177);
            this.label21.Margin = new System.Windows.Forms.Padding(9, 0, 9, 0);
            this.label21.MaximumSize = new System.Drawing.Size(500, 0);
            this.label21.Name = "label21";
            this.label21.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label21.Size = new System.Drawing.Size(386, 23);
            this.label21.TabIndex = 64;
            this.label21.Text = "Die Datei \"exported.html\" im Anhang heißt standardmäßig \"";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkEnablePasswordGenerator
            // 
            this.chkEnablePasswordGenerator.AutoSize = true;
            this.chkEnablePasswordGenerator.Location = new System.Drawing.Point(9, 4);
            this.chkEnablePasswordGenerator.Name = "chkEnablePasswordGenerator";
            this.chkEnablePasswordGenerator.Size = new System.Drawing.Size(343, 27);
            this.chkEnablePasswordGenerator.TabIndex = 4;
            this.chkEnablePasswordGenerator.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(34, 81);
            this.label14.Margin = new System.Windows.Forms.Padding(9, 0, 9, 0);
            this.label14.MaximumSize = new System.Drawing.Size(500, 0);
            this.label14.Name = "label14";
            this.label14.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label14.Size = new System.Drawing.Size(176, 23);
            this.label14.TabIndex = 34;
            this.label14.Text = "Einen Hinweis zusenden";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZipEncryptionHighEncryptionText
            // 
            this.tbZipEncryptionHighEncryptionText.Location = new System.Drawing.Point(364, 37);
            this.tbZipEncryptionHighEncryptionText.Multiline = true;
            this.tbZipEncryptionHighEncryptionText.Name = "tbZipEncryptionHighEncryptionText";
            this.tbZipEncryptionHighEncryptionText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbZipEncryptionHighEncryptionText.Size = new System.Drawing.Size(131, 29);
            this.tbZipEncryptionHighEncryptionText.TabIndex = 2;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(34, 480);
            this.label40.Margin = new System.Windows.Forms.Padding(9, 0, 9, 0);
            this.label40.MaximumSize = new System.Drawing.Size(500, 0);
            this.label40.Name = "label40";
            this.label40.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label40.Size = new System.Drawing.Size(411, 23);
            this.label40.TabIndex = 50;
            this.label40.Text = "Anhang und HTML in neuanzugebendem Ordner Speichern";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(36, 40);
            this.label1.Margin = new System.Windows.Forms.Padding(9, 0, 9, 0);
            this.label1.MaximumSize = new System.Drawing.Size(500, 0);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label1.Size = new System.Drawing.Size(91, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "Überschritft";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZipPasswordLength
            // 
            this.tbZipPasswordLength.Location = new System.Drawing.Point(396, 122);
            this.tbZipPasswordLength.Maximum = new decimal(new int[] {30,
            0,
            0,
            0});
            this.tbZipPasswordLength.Minimum = new decimal(new int[] {8,
            0,
            0,
            0});
            this.tbZipPasswordLength.Name = "tbZipPasswordLength";
            this.tbZipPasswordLength.Size = new System.Drawing.Size(99, 29);
            this.tbZipPasswordLength.TabIndex = 14;
            this.tbZipPasswordLength.Value = new decimal(new int[] {20,
            0,
            0,
            0});
            // 
            // chkSecureZipPasswords
            // 
            this.chkSecureZipPasswords.AutoSize = true;
            this.chkSecureZipPasswords.Location = new System.Drawing.Point(36, 93);
            this.chkSecureZipPasswords.Name = "chkSecureZipPasswords";
            this.chkSecureZipPasswords.Size = new System.Drawing.Size(328, 27);
            this.chkSecureZipPasswords.TabIndex = 16;
            this.chkSecureZipPasswords.UseVisualStyleBackColor = true;
            // 
            // chkEnableShowPasswordInCleartext
            // 
            this.chkEnableShowPasswordInCleartext.AutoSize = true;
            this.chkEnableShowPasswordInCleartext.Location = new System.Drawing.Point(9, 35);
            this.chkEnableShowPasswordInCleartext.Name = "chkEnableShowPasswordInCleartext";
            this.chkEnableShowPasswordInCleartext.Size = new System.Drawing.Size(378, 27);
            this.chkEnableShowPasswordInCleartext.TabIndex = 19;
            this.chkEnableShowPasswordInCleartext.UseVisualStyleBackColor = true;
            // 
            // buttonReset
            // 
            this.buttonReset.Location = new System.Drawing.Point(12, 485);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(130, 35);
            this.buttonReset.TabIndex = 22;
            this.buttonReset.Text = "Zurücksetzen";
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(271, 485);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(9, 3, 9, 3);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(112, 35);
            this.buttonCancel.TabIndex = 23;
            this.buttonCancel.Text = "Abbrechen";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(389, 485);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(112, 35);
            this.buttonOK.TabIndex = 24;
            this.buttonOK.Text = "Speichern";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.InitialImage")));
            this.pictureBox1.Location = new System.Drawing.Point(154, 490);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(9, 3, 9, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(25, 25);
            this.pictureBox1.TabIndex = 26;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            this.pictureBox1.MouseEnter += new System.EventHandler(this.pictureBox1_MouseEnter);
            this.pictureBox1.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(30, 139);
            this.label22.Margin = new System.Windows.Forms.Padding(9, 0, 9, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(162, 23);
            this.label22.TabIndex = 63;
            this.label22.Text = "im verschlüsselten Text";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(30, 122);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(73, 23);
            this.label25.TabIndex = 21;
            this.label25.Text = "Mentioned";
            // 
            // chkEnableWeakZipEncryption
            // 
            this.chkEnableWeakZipEncryption.AutoSize = true;
            this.chkEnableWeakZipEncryption.Location = new System.Drawing.Point(36, 46);
            this.chkEnableWeakZipEncryption.Name = "chkEnableWeakZipEncryption";
            this.chkEnableWeakZipEncryption.Size = new System.Drawing.Size(429, 27);
            this.chkEnableWeakZipEncryption.TabIndex = 31;
            this.chkEnableWeakZipEncryption.UseVisualStyleBackColor = true;
            this.chkEnableWeakZipEncryption.CheckedChanged += new System.EventHandler(this.chkEnableWeakZipEncryption_CheckedChanged);
            // 
            // radioZipCrypto
            // 
            this.radioZipCrypto.AutoSize = true;
            this.radioZipCrypto.Checked = true;
            this.radioZipCrypto.Location = new System.Drawing.Point(36, 80);
            this.radioZipCrypto.Name = "radioZipCrypto";
            this.radioZipCrypto.Size = new System.Drawing.Size(235, 27);
            this.radioZipCrypto.TabIndex = 35;
            this.radioZipCrypto.TabStop = true;
            this.radioZipCrypto.Text = "Verschlüsselung mit ZIP 2.0";
            this.radioZipCrypto.UseVisualStyleBackColor = true;
            // 
            // radioStrongEncrpytion
            // 
            this.radioStrongEncrpytion.AutoSize = true;
            this.radioStrongEncrpytion.Location = new System.Drawing.Point(36, 114);
            this.radioStrongEncrpytion.Name = "radioStrongEncrpytion";
            this.radioStrongEncrpytion.Size = new System.Drawing.Size(324, 27);
            this.radioStrongEncrpytion.TabIndex = 36;
            this.radioStrongEncrpytion.Text = "AES verschlüsselung (starker Algorithmus)";
            this.radioStrongEncrpytion.UseVisualStyleBackColor = true;
            // 
            // panelDefaultEncrpytionmethod
            // 
            this.panelDefaultEncrpytionmethod.Controls.Add(this.radioStrongEncrpytion);
            this.panelDefaultEncrpytionmethod.Controls.Add(this.radioZipCrypto);
            this.panelDefaultEncrpytionmethod.Location = new System.Drawing.Point(38, 339);
            this.panelDefaultEncrpytionmethod.Name = "panelDefaultEncrpytionmethod";
            this.panelDefaultEncrpytionmethod.Size = new System.Drawing.Size(533, 149);
            this.panelDefaultEncrpytionmethod.TabIndex = 47;
            // 
            // groupBoxAttachmentHandling
            // 
            this.groupBoxAttachmentHandling.Controls.Add(this.label1);
            this.groupBoxAttachmentHandling.Controls.Add(this.chkEnableShowPasswordInCleartext);
            this.groupBoxAttachmentHandling.Controls.Add(this.chkSecureZipPasswords);
            this.groupBoxAttachmentHandling.Controls.Add(this.tbZipPasswordLength);
            this.groupBoxAttachmentHandling.Controls.Add(this.label40);
            this.groupBoxAttachmentHandling.Controls.Add(this.label14);
            this.groupBoxAttachmentHandling.Controls.Add(this.chkEnablePasswordGenerator);
            this.groupBoxAttachmentHandling.Controls.Add(this.label11);
            this.groupBoxAttachmentHandling.Location = new System.Drawing.Point(12, 12);
            this.groupBoxAttachmentHandling.Name = "groupBoxAttachmentHandling";
            this.groupBoxAttachmentHandling.Size = new System.Drawing.Size(530, 228);
            this.groupBoxAttachmentHandling.TabIndex = 0;
            this.groupBoxAttachmentHandling.TabStop = false;
            this.groupBoxAttachmentHandling.Text = "Anhänge";
            // 
            // groupBoxMailEncryption
            // 
            this.groupBoxMailEncryption.Controls.Add(this.chkZipIsPreferredEncryption);
            this.groupBoxMailEncryption.Controls.Add(this.label4);
            this.groupBoxMailEncryption.Controls.Add(this.chkActivateOldEncryption);
            this.groupBoxMailEncryption.Controls.Add(this.label18);
            this.groupBoxMailEncryption.Controls.Add(this.cbIncludeMailAsTxt);
            this.groupBoxMailEncryption.Controls.Add(this.chkDecryptSentItems);
            this.groupBoxMailEncryption.Controls.Add(this.label13);
            this.groupBoxMailEncryption.Controls.Add(this.chkAlwaysEncryptFullMail);
            this.groupBoxMailEncryption.Controls.Add(this.label3);
            this.groupBoxMailEncryption.Controls.Add(this.label22);
            this.groupBoxMailEncryption.Controls.Add(this.panelDefaultEncrpytionmethod);
            this.groupBoxMailEncryption.Controls.Add(this.chkEnableWeakZipEncryption);
            this.groupBoxMailEncryption.Controls.Add(this.label25);
            this.groupBoxMailEncryption.Location = new System.Drawing.Point(12, 242);
            this.groupBoxMailEncryption.Name = "groupBoxMailEncryption";
            this.groupBoxMailEncryption.Size = new System.Drawing.Size(530, 166);
            this.groupBoxMailEncryption.TabIndex = 22;
            this.groupBoxMailEncryption.TabStop = false;
            this.groupBoxMailEncryption.Text = "Versand-Option";
            // 
            // chkZipIsPreferredEncryption
            // 
            this.chkZipIsPreferredEncryption.AutoSize = true;
            this.chkZipIsPreferredEncryption.Location = new System.Drawing.Point(421, 431);
            this.chkZipIsPreferredEncryption.Name = "chkZipIsPreferredEncryption";
            this.chkZipIsPreferredEncryption.Size = new System.Drawing.Size(461, 27);
            this.chkZipIsPreferredEncryption.TabIndex = 18;
            this.chkZipIsPreferredEncryption.Text = "... wenn die Verschlüsselung \"mit mehr Sicherheit\" nicht möglich ist";
            this.chkZipIsPreferredEncryption.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(21, 298);
            this.label4.Margin = new System.Windows.Forms.Padding(9, 0, 9, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(782, 23);
            this.label4.TabIndex = 24;
            this.label4.Text = "Zulässige Zeichen zur Auto-Generierung des Passws: \'!=/?$%=&~*#_.,-.+[]\'{}().:@;<" +
                ">\"^|";
            // 
            // chkActivateOldEncryption
            // 
            this.chkActivateOldEncryption.AutoSize = true;
            this.chkActivateOldEncryption.Location = new System.Drawing.Point(319, 458);
            this.chkActivateOldEncryption.Name = "chkActivateOldEncryption";
            this.chkActivateOldEncryption.Size = new System.Drawing.Size(101, 27);
            this.chkActivateOldEncryption.TabIndex = 48;
            this.chkActivateOldEncryption.UseVisualStyleBackColor = true;
            this.chkActivateOldEncryption.CheckedChanged += new System.EventHandler(this.chkActivateOldEncryption_CheckedChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(33, 101);
            this.label18.Margin = new System.Windows.Forms.Padding(9, 0, 9, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(401, 23);
            this.label18.TabIndex = 38;
            this.label18.Text = "Im Datei-Manager gehören alle verschlüsselte Dateien \r\n";
            // 
            // cbIncludeMailAsTxt
            // 
            this.cbIncludeMailAsTxt.AutoSize = true;
            this.cbIncludeMailAsTxt.Location = new System.Drawing.Point(37, 127);
            this.cbIncludeMailAsTxt.Name = "cbIncludeMailAsTxt";
            this.cbIncludeMailAsTxt.Size = new System.Drawing.Size(305, 27);
            this.cbIncludeMailAsTxt.TabIndex = 41;
            this.cbIncludeMailAsTxt.UseVisualStyleBackColor = true;
            // 
            // chkDecryptSentItems
            // 
            this.chkDecryptSentItems.AutoSize = true;
            this.chkDecryptSentItems.Location = new System.Drawing.Point(33, 75);
            this.chkDecryptSentItems.Name = "chkDecryptSentItems";
            this.chkDecryptSentItems.Size = new System.Drawing.Size(386, 27);
            this.chkDecryptSentItems.TabIndex = 12;
            this.chkDecryptSentItems.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(30, 24);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(173, 23);
            this.label13.TabIndex = 30;
            this.label13.Text = "Die Anhänge verschlüsseln:";
            // 
            // chkAlwaysEncryptFullMail
            // 
            this.chkAlwaysEncryptFullMail.AutoSize = true;
            this.chkAlwaysEncryptFullMail.Location = new System.Drawing.Point(110, 79);
            this.chkAlwaysEncryptFullMail.Name = "chkAlwaysEncryptFullMail";
            this.chkAlwaysEncryptFullMail.Size = new System.Drawing.Size(1, 27);
            this.chkAlwaysEncryptFullMail.TabIndex = 17;
            this.chkAlwaysEncryptFullMail.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(127, 23);
            this.label3.TabIndex = 12;
            this.label3.Text = "Zusatz-Optionen";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(34, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(170, 23);
            this.label2.TabIndex = 32;
            this.label2.Text = "Der Text der Anhänge:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(34, 27);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(189, 23);
            this.label5.TabIndex = 3;
            this.label5.Text = "Der Text der E-Mail:\r\n";
            // 
            // tbHTMLZipEncryptionHighEncryptionText
            // 
            this.tbHTMLZipEncryptionHighEncryptionText.Location = new System.Drawing.Point(44, 42);
            this.tbHTMLZipEncryptionHighEncryptionText.Multiline = true;
            this.tbHTMLZipEncryptionHighEncryptionText.Name = "tbHTMLZipEncryptionHighEncryptionText";
            this.tbHTMLZipEncryptionHighEncryptionText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbHTMLZipEncryptionHighEncryptionText.Size = new System.Drawing.Size(467, 53);
            this.tbHTMLZipEncryptionHighEncryptionText.TabIndex = 30;
            // 
            // tbHTMLEncryptedAttachments
            // 
            this.tbHTMLEncryptedAttachments.Location = new System.Drawing.Point(37, 51);
            this.tbHTMLEncryptedAttachments.Multiline = true;
            this.tbHTMLEncryptedAttachments.Name = "tbHTMLEncryptedAttachments";
            this.tbHTMLEncryptedAttachments.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbHTMLEncryptedAttachments.Size = new System.Drawing.Size(532, 29);
            this.tbHTMLEncryptedAttachments.TabIndex = 31;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(36, 21);
            this.label16.Margin = new System.Windows.Forms.Padding(9, 0, 9, 0);
            this.label16.MaximumSize = new System.Drawing.Size(500, 0);
            this.label16.Name = "label16";
            this.label16.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label16.Size = new System.Drawing.Size(149, 23);
            this.label16.TabIndex = 35;
            this.label16.Text = "Ignorier-Regeln für:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbAddTextToEncryptedAttachments
            // 
            this.cbAddTextToEncryptedAttachments.AutoSize = true;
            this.cbAddTextToEncryptedAttachments.Location = new System.Drawing.Point(37, 99);
            this.cbAddTextToEncryptedAttachments.Name = "cbAddTextToEncryptedAttachments";
            this.cbAddTextToEncryptedAttachments.Size = new System.Drawing.Size(284, 27);
            this.cbAddTextToEncryptedAttachments.TabIndex = 33;
            this.cbAddTextToEncryptedAttachments.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(36, 31);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(567, 23);
            this.label19.TabIndex = 39;
            this.label19.Text = "Nur unverschlüsselte Dateien können zur Verschlüsselung gelöscht werden \r\n";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(36, 71);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(568, 23);
            this.label12.TabIndex = 11;
            this.label12.Text = "Nicht zulässige Sonderzeichen bei Eingabe eines Passwortes (Aus Sicherheitsgründ" +
                "en):\r\n";
            this.label12.Visible = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageZipMailEncrpytion);
            this.tabControl1.Controls.Add(this.tabPageHtmlMailsEncryption);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(573, 478);
            this.tabControl1.TabIndex = 24;
            // 
            // tabPageZipMailEncrpytion
            // 
            this.tabPageZipMailEncrpytion.Controls.Add(this.groupBoxAttachmentHandling);
            this.tabPageZipMailEncrpytion.Controls.Add(this.groupBoxMailEncryption);
            this.tabPageZipMailEncrpytion.Location = new System.Drawing.Point(4, 32);
            this.tabPageZipMailEncrpytion.Name = "tabPageZipMailEncrpytion";
            this.tabPageZipMailEncrpytion.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageZipMailEncrpytion.Size = new System.Drawing.Size(565, 442);
            this.tabPageZipMailEncrpytion.TabIndex = 0;
            this.tabPageZipMailEncrpytion.Text = "Mail-/Datei-Verschlüsselung";
            this.tabPageZipMailEncrpytion.UseVisualStyleBackColor = true;
            // 
            // tabPageHtmlMailsEncryption
            // 
            this.tabPageHtmlMailsEncryption.Controls.Add(this.label17);
            this.tabPageHtmlMailsEncryption.Controls.Add(this.label23);
            this.tabPageHtmlMailsEncryption.Controls.Add(this.tbHTMLEncryptedEmailText);
            this.tabPageHtmlMailsEncryption.Controls.Add(this.label2);
            this.tabPageHtmlMailsEncryption.Controls.Add(this.label5);
            this.tabPageHtmlMailsEncryption.Controls.Add(this.tbZipEncryptionHighEncryptionText);
            this.tabPageHtmlMailsEncryption.Controls.Add(this.tbHTMLZipEncryptionHighEncryptionText);
            this.tabPageHtmlMailsEncryption.Controls.Add(this.label9);
            this.tabPageHtmlMailsEncryption.Controls.Add(this.tbHTMLEncryptedAttachments);
            this.tabPageHtmlMailsEncryption.Controls.Add(this.tbEncryptedMailText);
            this.tabPageHtmlMailsEncryption.Controls.Add(this.label16);
            this.tabPageHtmlMailsEncryption.Controls.Add(this.label19);
            this.tabPageHtmlMailsEncryption.Controls.Add(this.cbAddTextToEncryptedAttachments);
            this.tabPageHtmlMailsEncryption.Controls.Add(this.label21);
            this.tabPageHtmlMailsEncryption.Location = new System.Drawing.Point(4, 32);
            this.tabPageHtmlMailsEncryption.Name = "tabPageHtmlMailsEncryption";
            this.tabPageHtmlMailsEncryption.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageHtmlMailsEncryption.Size = new System.Drawing.Size(565, 442);
            this.tabPageHtmlMailsEncryption.TabIndex = 5;
            this.tabPageHtmlMailsEncryption.Text = "HTML-Mail-Verschlüsselung";
            this.tabPageHtmlMailsEncryption.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(30, 433);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(381, 23);
            this.label17.TabIndex = 19;
            this.label17.Text = "Der Text der Anhänge:";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(366, 5);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(99, 23);
            this.label23.TabIndex = 30;
            this.label23.Text = "Der Text der E-Mail:\r\n";
            // 
            // tbHTMLEncryptedEmailText
            // 
            this.tbHTMLEncryptedEmailText.Location = new System.Drawing.Point(37, 60);
            this.tbHTMLEncryptedEmailText.Multiline = true;
            this.tbHTMLEncryptedEmailText.Name = "tbHTMLEncryptedEmailText";
            this.tbHTMLEncryptedEmailText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbHTMLEncryptedEmailText.Size = new System.Drawing.Size(529, 29);
            this.tbHTMLEncryptedEmailText.TabIndex = 30;
            // 
            // EncryptSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(573, 527);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.buttonReset);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EncryptSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EncryptSettings";
            ((System.ComponentModel.ISupportInitialize)(this.tbZipPasswordLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelDefaultEncrpytionmethod.ResumeLayout(false);
            this.panelDefaultEncrpytionmethod.PerformLayout();
            this.groupBoxAttachmentHandling.ResumeLayout(false);
            this.groupBoxAttachmentHandling.PerformLayout();
            this.groupBoxMailEncryption.ResumeLayout(false);
            this.groupBoxMailEncryption.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPageZipMailEncrpytion.ResumeLayout(false);
            this.tabPageHtmlMailsEncryption.ResumeLayout(false);
            this.tabPageHtmlMailsEncryption.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
