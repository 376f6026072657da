namespace IS_FOX_Encrypt.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Security.Principal;
    using System.Threading;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using ElreBex.Encrypt.DbAccessLayer;
    using ElreBex.Encrypt.Logic.GUI;
    using ElreBex.Encrypt.Logic.Presenter;
    using ElreBex.Encrypt.Logic.Service;
    using ElreBex.Encrypt.Logic.Shared;
    using ElreBex.PolicyManager.Logic.Configuration;
    using ElreBex.PolicyManager.Logic.ConfigurationOutlook;
    using ElreBex.PolicyManager.Logic.GlobalShared.Constants.Enums;
    using ElreBex.Shared.Data;
    using ICSharpCode.SharpZipLib.Zip;
    using IS_FOX_Encrypt.Properties;
    using Microsoft.Office.Interop.Outlook;
    using OutlookHost;
    using Xunit;
    using PolicyOptions = ElreBex.PolicyManager.Logic.ConfigurationOutlook.OptionsClasses;

    /// <summary>
    /// The settings dialogs and the extras menu through the ribbon callbacks of the add-in loaded
    /// into the host Outlook. The store (the XML files of the local folder) and the Outlook
    /// configuration in memory are put back as they were afterwards.
    /// </summary>
    public class SettingsTests : IDisposable
    {
        private readonly Ribbon _ribbon = (Ribbon) LoadedAddIn.Get().Ribbon;
        private readonly ConfigurationClassOutlook _configuration = ConfigurationManager.Instance.GetConfigurationClass();
        private readonly string _configurationXml;
        private readonly string _folder = LocalStorage.GetLocalFolder();
        private readonly Dictionary<string, byte[]> _store;
        private readonly string _temp = Path.Combine(Path.GetTempPath(), "SettingsTests" + Guid.NewGuid().ToString("N"));

        public SettingsTests()
        {
            _configurationXml = new XmlSerializerWithOptionInstance().Serialize(_configuration);
            _store = Directory.GetFiles(_folder, "*.xml").ToDictionary(f => f, File.ReadAllBytes);
            Directory.CreateDirectory(_temp);
        }

        public void Dispose()
        {
            var saved = (ConfigurationClassOutlook) new XmlSerializer(typeof(ConfigurationClassOutlook)).Deserialize(new StringReader(_configurationXml));
            foreach (var property in typeof(ConfigurationClassOutlook).GetProperties().Where(p => p.CanWrite))
            {
                property.SetValue(ConfigurationManager.Instance.GetConfigurationClass(), property.GetValue(saved));
            }

            foreach (var file in Directory.GetFiles(_folder, "*.xml").Where(f => !_store.ContainsKey(f)))
            {
                File.Delete(file);
            }

            foreach (var file in _store)
            {
                File.WriteAllBytes(file.Key, file.Value);
            }

            Directory.Delete(_temp, true);
        }

        [Fact]
        public void SavedSettings_ComeBackOnTheNextOpening_AndChangeHowTheMailIsEncrypted()
        {
            Dialogs.Answer(() => _ribbon.BtnEncryptSettings_Click(Control()), form =>
            {
                var view = (EncryptSettings) form;
                view.ChkEnableWeakZipEncryptionChecked = true;
                view.RadioEncryptionButton = PolicyOptions.ZipDefaultEncryption.ZipCrypto;
                view.TbZipPasswordLengthText = "12";
                view.TbEncryptedEmailTextText = "Verschlüsselt, Passwort folgt.";
                Dialogs.Find<Button>(form, "buttonOK").PerformClick();
                return null;
            });
            EncryptSettings second = null;
            var shown = new List<object>();
            Dialogs.Answer(() => _ribbon.BtnEncryptSettings_Click(Control()), form =>
            {
                second = (EncryptSettings) form;
                shown.AddRange(new object[] { second.ChkEnableWeakZipEncryptionChecked, second.RadioEncryptionButton, second.TbZipPasswordLengthText, second.TbEncryptedEmailTextText });
                return DialogResult.Cancel;
            });

            Assert.Equal(new object[] { true, PolicyOptions.ZipDefaultEncryption.ZipCrypto, "12", "Verschlüsselt, Passwort folgt." }, shown);
            var file = ConfigurationClassOutlook.ReadConfigOutlook();
            Assert.Equal(PolicyOptions.ZipDefaultEncryption.ZipCrypto, file.ZipDefaultEncryption);
            Assert.Equal(12, file.ZipPasswordLength);
            var attachment = Path.Combine(_temp, "Angebot.txt");
            File.WriteAllText(attachment, "Angebot");
            var mail = (HostMailItem) LoadedAddIn.Application.CreateItem(OlItemType.olMailItem);
            mail.Body = "Hallo";
            mail.Attachments.Add(attachment, Type.Missing, Type.Missing, Type.Missing);
            new MailZipEncryption(ConfigurationManager.Instance.GetConfigurationClass()).Encrypt(mail, "geheim", false);
            using (var zip = new ZipFile(new MemoryStream(Assert.Single(mail.Attachments.List).Content)))
            {
                Assert.All(zip.Cast<ZipEntry>(), e => Assert.True(e.IsCrypted && e.AESKeySize == 0));
            }

            Assert.Equal("Verschlüsselt, Passwort folgt.", mail.Body);
        }

        [Fact]
        public void Reset_RestoresTheDefaultsAndSavesThem()
        {
            var defaults = new ConfigurationClassOutlook();
            _configuration.ZipPasswordLength = 9;
            _configuration.EnablePasswordGenerator = !defaults.EnablePasswordGenerator;
            _configuration.EncryptedAttachmentsText = "alt";
            var seen = new List<string>();

            seen.AddRange(Dialogs.Answer(() => _ribbon.BtnEncryptSettings_Click(Control()), form =>
            {
                if (!(form is EncryptSettings view))
                {
                    return DialogResult.Yes;
                }

                Dialogs.Find<Button>(form, "buttonReset").PerformClick();
                seen.Add(view.TbZipPasswordLengthText + "|" + view.ChkEnablePasswordGeneratorChecked + "|" + view.TbEncryptedAttachmentsText);
                return DialogResult.Cancel;
            }));

            Assert.Contains(seen, s => s.EndsWith("|" + ElreBex.Encrypt.Logic.Helpers.ResourcesLogic.GetString("Encrypt", "ResetOutlookSettings")));
            Assert.Contains(defaults.ZipPasswordLength + "|" + defaults.EnablePasswordGenerator + "|" + defaults.EncryptedAttachmentsText, seen);
            var file = ConfigurationClassOutlook.ReadConfigOutlook();
            Assert.Equal(defaults.ZipPasswordLength, file.ZipPasswordLength);
            Assert.Equal(defaults.EncryptedAttachmentsText, file.EncryptedAttachmentsText);
        }

        [Fact]
        public void CentralPolicy_LocksWhatItForbidsAndNothingElse()
        {
            new Configuration { CentrallyManaged = true }.Save();
            _configuration.AttachmentHandlingAllowed = false;
            _configuration.ResetButtonAllowed = false;
            var state = new List<bool>();

            Dialogs.Answer(() => _ribbon.BtnEncryptSettings_Click(Control()), form =>
            {
                state.Add(Dialogs.Find<GroupBox>(form, "groupBoxAttachmentHandling").Enabled);
                state.Add(Dialogs.Find<Button>(form, "buttonReset").Visible);
                state.Add(Dialogs.Find<TabPage>(form, "tabPageHtmlMailsEncryption").Enabled);
                state.Add(Dialogs.Find<CheckBox>(form, "chkDecryptSentItems").Enabled);
                return DialogResult.Cancel;
            });

            Assert.Equal(new[] { false, false, true, true }, state);
        }

        [Fact]
        public void SmsSettingsAndSmsTexts_AreSavedIntoTheConfiguration()
        {
            Dialogs.Answer(() => _ribbon.BtnSmsSettings_Click(Control()), form =>
            {
                if (form is SmsTexts texts)
                {
                    Field<CheckBox>(texts, "customTextsCheckBox").Checked = true;
                    Field<ComboBox>(texts, "formatComboBox").SelectedIndex = (int) SmsTextFormatName.ShortUrlCompanyShop;
                    Field<TextBox>(texts, "primaryTextBox").Text = "Ihr Passwort:";
                    Field<TextBox>(texts, "secondaryTextBox").Text = "Your password:";
                    Field<Button>(texts, "okButton").PerformClick();
                    return null;
                }

                Field<CheckBox>(form, "enableSmsCheckBox").Checked = true;
                Field<CheckBox>(form, "defaultSmsCheckBox").Checked = true;
                Field<Button>(form, "smsTextsButton").PerformClick();
                Field<Button>(form, "okButton").PerformClick();
                return null;
            });

            var sms = ConfigurationClassOutlook.ReadConfigOutlook().Sms;
            Assert.True(sms.SmsEnabled && sms.SmsIsDefault && sms.UseCustomSmsTexts);
            Assert.Equal(SmsTextFormatName.ShortUrlCompanyShop, sms.SmsTextFormat);
            Assert.Equal("Ihr Passwort:|Your password:", sms.SmsTextGerman + "|" + sms.SmsTextEnglish);
        }

        [Fact]
        public void SmsAccount_IsStored_ButTheStatusIsRefreshedOnlyAsTheHiddenResultSays()
        {
            File.Delete(Path.Combine(_folder, SmsAccountRepository.FileName));
            _configuration.Sms.SmsAccountId = string.Empty;
            var status = new List<string>();

            Dialogs.Answer(() => _ribbon.BtnSmsSettings_Click(Control()), form =>
            {
                if (form is SmsAccountWindow window)
                {
                    window.accountTextBox.Text = "4711";
                    window.okButton.PerformClick();
                    return null;
                }

                status.Add(Field<Label>(form, "statusLabel").Text);
                Field<Button>(form, "accountButton").PerformClick();
                status.Add(Field<Label>(form, "statusLabel").Text);
                return DialogResult.Cancel;
            });
            Dialogs.Answer(() => _ribbon.BtnSmsSettings_Click(Control()), form =>
            {
                status.Add(Field<Label>(form, "statusLabel").Text);
                return DialogResult.Cancel;
            });

            Assert.Equal("4711", new SmsAccountRepository().GetSmsAccountId());
            // The account window closes with OK; the status is refreshed only for the hidden
            // result (0 under the stand-in), so it changes at the next opening.
            Assert.Equal(new[] { SettingsStrings.lbSmsKontoDeactivated, SettingsStrings.lbSmsKontoDeactivated, SettingsStrings.lbSmsKontoActivated }, status);
        }

        [Fact]
        public void PasswordManagement_ShowsAUserWithoutAdminRightsOnlyTheirOwnPasswords()
        {
            var repository = new MailPasswordRepository(new RijndaelManagedCrypter());
            repository.Save("mail-eigen", Environment.MachineName + "\\" + Environment.UserName, "eigenes");
            repository.Save("mail-fremd", "ANDERER-PC\\kollege", "fremdes");
            var rows = new List<string>();
            var principal = Thread.CurrentPrincipal;
            try
            {
                Thread.CurrentPrincipal = new WindowsPrincipal(new WindowsIdentity("nobody"));
                Dialogs.Answer(() => _ribbon.BtnPasswordManagement_Click(Control()), form =>
                {
                    rows.AddRange(((PasswordManagement) form).passwordListView.Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text + "|" + i.SubItems[3].Text));
                    return DialogResult.OK;
                });
            }
            finally
            {
                Thread.CurrentPrincipal = principal;
            }

            Assert.Equal(new[] { "mail-eigen|eigenes" }, rows);
        }

        [Fact]
        public void UpdateButtons_ReportTheUpdaterMissingAtTheHiddenPath()
        {
            var seen = Dialogs.Answer(() =>
            {
                _ribbon.BtnUpdatesSw_Click(Control());
                _ribbon.BtnUpdateSettings_Click(Control());
            }, form => null);

            Assert.Equal(2, seen.Count);
            Assert.All(seen, s => Assert.EndsWith("|" + SettingsStrings.UpdaterNotFoundTitle + "|" + SettingsStrings.UpdaterNotFound, s));
        }

        [Fact]
        public void Info_WithoutLicence_ShowsTheInvalidLicenceMessage_ThenTheVersionWindow()
        {
            var seen = Dialogs.Answer(() => _ribbon.BtnExtrasInfo_Click(Control()));

            Assert.Equal(new[] { "MessageBoxForm", nameof(VersionWindow) }, seen.Select(s => s.Split('|')[0]));
            Assert.EndsWith("|" + new EncryptLicenseInvalidUiProvider().Create(), seen[0]);
        }

        [Fact]
        public void EnterpriseExport_OpensOnlyForTheMatchingAdminPassword()
        {
            new Configuration { IsNonEnterprise = false }.Save();
            _configuration.AdminGuid = "admin-1";
            using (var stream = File.Create(Path.Combine(_folder, DatabaseRepository.FileName)))
            {
                new XmlSerializer(typeof(List<DatabaseConfig>)).Serialize(stream, new List<DatabaseConfig>
                {
                    new DatabaseConfig { AdminGuid = "admin-1", PasswordHash = DatabaseRepository.HashPassword("richtig") }
                });
            }

            var seen = new List<string>();
            foreach (var password in new[] { "falsch", "richtig" })
            {
                seen.AddRange(Dialogs.Answer(() => _ribbon.BtnDatabaseExport_Click(Control()), form =>
                {
                    if (form is EnterpriseAdminPassword prompt)
                    {
                        prompt.passwordTextBox.Text = password;
                        prompt.submitButton.PerformClick();
                    }

                    return form is DatabaseExportWindow ? DialogResult.Cancel : (DialogResult?) null;
                }).Select(s => s.Split('|')[0] + "|" + s.Split('|')[2]));
            }

            Assert.Equal(new[]
            {
                nameof(EnterpriseAdminPassword) + "|", "MessageBoxForm|" + ResourceHelper.GetResourceValue("NoMatchingPasswordFound"),
                nameof(EnterpriseAdminPassword) + "|", nameof(DatabaseExportWindow) + "|"
            }, seen);
        }

        [Fact]
        public void ExportFile_ImportsBackIntoAnEmptyStore_AndItsConfigurationIsInUse()
        {
            new SmsAccountRepository().SaveSmsAccountId("0815");
            _configuration.EncryptedEmailText = "Exportiert";
            ConfigurationManager.Instance.SaveConfigurationClass(ApplicationCaption.ConfigFileName(), false);
            var before = Directory.GetFiles(_folder, "*.xml").ToDictionary(Path.GetFileName, File.ReadAllBytes);
            var export = Path.Combine(_temp, "Datenbank.zip");
            Dialogs.Answer(() => _ribbon.BtnDatabaseExport_Click(Control()), form =>
            {
                var window = (DatabaseExportWindow) form;
                window.fileTextBox.Text = export;
                window.exportButton.PerformClick();
                return null;
            });
            _configuration.EncryptedEmailText = "Nach dem Export";
            foreach (var file in Directory.GetFiles(_folder, "*.xml"))
            {
                File.Delete(file);
            }

            Dialogs.Answer(() => _ribbon.btnCentralDatabase_Click(Control()), form =>
            {
                var window = (DatabaseImportWindow) form;
                window.fileTextBox.Text = export;
                window.importButton.PerformClick();
                return null;
            });

            var after = Directory.GetFiles(_folder, "*.xml").ToDictionary(Path.GetFileName, File.ReadAllBytes);
            Assert.Equal(before.Keys.OrderBy(k => k), after.Keys.OrderBy(k => k));
            Assert.All(before, file => Assert.Equal(file.Value, after[file.Key]));
            Assert.Contains(SmsAccountRepository.FileName, after.Keys);
            string shown = null;
            Dialogs.Answer(() => _ribbon.BtnEncryptSettings_Click(Control()), form =>
            {
                shown = ((EncryptSettings) form).TbEncryptedEmailTextText;
                return DialogResult.Cancel;
            });
            Assert.Equal("Exportiert", shown);
        }

        [Fact]
        public void Tutorial_FailsAsItsHiddenFontSizeMakesIt()
        {
            var seen = Dialogs.Answer(() => _ribbon.btnShowTutorial_Click(Control()), form => null);

            var message = Assert.Single(seen);
            Assert.StartsWith("MessageBoxForm|" + ResourceHelper.GetResourceValue("ModDialog") + "|" + ResourceHelper.GetResourceValue("OperationNotCompleted"), message);
        }

        [Fact]
        public void QuickStartPresenter_SavesDoNotShowAgain_AndReportsAMissingHelpFile()
        {
            var view = new QuickStartView();
            var presenter = new QuickStartPresenter(view, new ConfigurationHelper(new XmlSerializerWithOptionInstance()).GetConfig());

            presenter.SaveDoNotShowAgain(true);
            presenter.OpenQuickStartFile("de", _temp);

            Assert.False(new QuickStartPresenter(null, new ConfigurationHelper(new XmlSerializerWithOptionInstance()).GetConfig()).ShowQuickStartAtStartup());
            Assert.Equal(Path.Combine(_temp, "QuickStart_de.pdf"), view.MissingFile);
        }

        private class QuickStartView : IQuickStartView
        {
            public string MissingFile { get; private set; }

            public void ZeigePdfReaderNichtGefunden()
            {
            }

            public void ZeigeHilfeDateiNichtGefunden(string quickStartDatei)
            {
                MissingFile = quickStartDatei;
            }
        }

        [Fact]
        public void ErrorLogMail_CarriesThePackedLog()
        {
            var marker = "ErrorLog " + Guid.NewGuid();
            Logger.Error(marker);
            var application = new RecordingApplication();
            var field = typeof(ThisAddIn).GetField("_outlookapplication", BindingFlags.Instance | BindingFlags.NonPublic);
            var original = field.GetValue(ApplicationWrapper.TheThisAddIn);
            field.SetValue(ApplicationWrapper.TheThisAddIn, application);
            try
            {
                Assert.Empty(Dialogs.Answer(() => _ribbon.BtnExtrasSendErrorlog_Click(Control()), form => null));
            }
            finally
            {
                field.SetValue(ApplicationWrapper.TheThisAddIn, original);
            }

            var mail = Assert.Single(application.Created);
            Assert.True(mail.GetInspector.Visible);
            Assert.Equal(SettingsStrings.lbSendErrorLog, mail.Subject);
            using (var zip = new ZipFile(new MemoryStream(Assert.Single(mail.Attachments.List).Content)))
            using (var log = new StreamReader(zip.GetInputStream(zip.GetEntry(Path.GetFileName(Logger.LogFilePath)))))
            {
                Assert.Contains(marker, log.ReadToEnd());
            }
        }

        /// <summary>
        /// The host Outlook, keeping the items the add-in creates.
        /// </summary>
        private class RecordingApplication : HostApplication, Microsoft.Office.Interop.Outlook.Application
        {
            public RecordingApplication()
                : base("test@example.com")
            {
            }

            public List<HostMailItem> Created { get; } = new List<HostMailItem>();

            object Microsoft.Office.Interop.Outlook.Application.CreateItem(OlItemType itemType)
            {
                var item = (HostMailItem) CreateItem(itemType);
                Created.Add(item);
                return item;
            }
        }

        private static HostRibbonControl Control()
        {
            return new HostRibbonControl("test", LoadedAddIn.Application.ActiveExplorer());
        }

        private static T Field<T>(object owner, string name)
        {
            return (T) owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }
    }
}
