namespace IS_FOX_Encrypt.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Security.Principal;
    using System.Threading;
    using System.Windows.Forms;
    using ElreBex.Encrypt.DbAccessLayer;
    using ElreBex.Encrypt.Logic.GUI;
    using ElreBex.Encrypt.Logic.Service;
    using ElreBex.Encrypt.Logic.Shared;
    using ElreBex.PolicyManager.Logic.Configuration;
    using ElreBex.PolicyManager.Logic.ConfigurationOutlook;
    using ElreBex.Shared.Security;
    using ICSharpCode.SharpZipLib.Zip;
    using Microsoft.Office.Interop.Outlook;
    using OutlookHost;
    using Xunit;
    using PolicyOptions = ElreBex.PolicyManager.Logic.ConfigurationOutlook.OptionsClasses;

    /// <summary>
    /// Encrypting the mail being written, the password ZIP of the attachments, the stored
    /// password and decryption through the ribbon callbacks, in the host Outlook, with a valid
    /// licence for the host's account stored by the test. The test's files in the local folder (the
    /// licence store, the password store) are put back as they were afterwards.
    /// </summary>
    public class MailTests : IDisposable
    {
        private static readonly byte[] FirstAttachment = { 0x25, 0x50, 0x44, 0x46, 0x00, 0xFF, 0x10, 0x80 };
        private static readonly byte[] SecondAttachment = System.Text.Encoding.UTF8.GetBytes("Zeile 1\r\nZeile 2 äöü");
        private const string MailText = "Hallo,\r\nanbei die Unterlagen.\r\nGruß";

        private readonly HostAddIn _addIn = LoadedAddIn.Get();
        private readonly Ribbon _ribbon;
        private readonly ConfigurationClassOutlook _configuration = ConfigurationManager.Instance.GetConfigurationClass();
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "MailTests" + Guid.NewGuid().ToString("N"));
        private readonly Dictionary<string, byte[]> _savedFiles = new Dictionary<string, byte[]>();
        private readonly string _licenseFile;
        private readonly string _passwordFile = new MailPasswordRepository(new RijndaelManagedCrypter()).FilePath;
        private readonly bool _wasVisible;

        public MailTests()
        {
            _ribbon = (Ribbon) _addIn.Ribbon;
            Directory.CreateDirectory(_folder);
            File.WriteAllBytes(Path.Combine(_folder, "Vertrag.pdf"), FirstAttachment);
            File.WriteAllBytes(Path.Combine(_folder, "Notiz.txt"), SecondAttachment);
            var licenseRepositoryFactory = new LicenseRepositoryFactory(new EncryptLicenseFactory().GetFilterAndSortMethod(), new Executioner(), new RijndaelManagedCrypter());
            _licenseFile = licenseRepositoryFactory.CreateOrGetExistingDatabaseFileLocation();
            Keep(_licenseFile);
            Keep(_passwordFile);
            licenseRepositoryFactory.Create().AddLicense(new EncryptLicense
            {
                LicenseCode = "TEST-MAIL",
                LicenseType = LicenseVersionType.Multi,
                ExpiryDate = DateTime.Today.AddDays(30),
                AssociatedSmtpAddress = "test@example.com",
                LicensedSmtpAddresses = new List<string> { "test@example.com" }
            });
            _wasVisible = ApplicationWrapper.TheThisAddIn.Visible;
            // The start-up check's outcome for a client with a valid licence.
            ApplicationWrapper.TheThisAddIn.Visible = true;
        }

        public void Dispose()
        {
            ApplicationWrapper.TheThisAddIn.Visible = _wasVisible;
            _configuration.ZipDefaultEncryption = PolicyOptions.ZipDefaultEncryption.Strong;
            foreach (var saved in _savedFiles)
            {
                if (saved.Value == null)
                {
                    File.Delete(saved.Key);
                }
                else
                {
                    File.WriteAllBytes(saved.Key, saved.Value);
                }
            }

            Directory.Delete(_folder, true);
        }

        [Fact]
        public void Encrypt_PutsBothAttachmentsAndTheTextIntoOneAesZip_SetsTheTextAndStoresThePassword()
        {
            var mail = NewComposeMail("a@example.com", "b@example.com");

            var password = EncryptThroughRibbon(mail);

            var zip = Assert.Single(mail.Attachments.List);
            Assert.Equal(MailZipEncryption.ZipFileName, zip.FileName);
            var entries = ReadZip(zip.Content, password);
            Assert.Equal(FirstAttachment, entries["Vertrag.pdf"].Value);
            Assert.Equal(SecondAttachment, entries["Notiz.txt"].Value);
            Assert.Equal(MailText, System.Text.Encoding.UTF8.GetString(entries[MailZipEncryption.PlainTextEntry].Value));
            Assert.All(entries.Values, e => Assert.Equal(256, e.Key.AESKeySize));
            Assert.Equal(_configuration.EncryptedEmailText + Environment.NewLine + _configuration.ZipEncryptionHighEncryptionText, mail.Body);
            var stored = new MailPasswordRepository(new RijndaelManagedCrypter()).Find(MailZipEncryption.GetMailId(mail));
            Assert.Equal(password, stored.Password);
            Assert.Equal(Environment.MachineName + "\\" + Environment.UserName, stored.UserName);
        }

        [Fact]
        public void ZipCryptoSetting_MakesAZipCryptoArchive()
        {
            _configuration.ZipDefaultEncryption = PolicyOptions.ZipDefaultEncryption.ZipCrypto;
            var mail = NewComposeMail("a@example.com");

            var password = EncryptThroughRibbon(mail);

            var entries = ReadZip(Assert.Single(mail.Attachments.List).Content, password);
            Assert.All(entries.Values, e => Assert.True(e.Key.IsCrypted && e.Key.AESKeySize == 0));
            Assert.Equal(FirstAttachment, entries["Vertrag.pdf"].Value);
            Assert.Equal(_configuration.EncryptedEmailText, mail.Body);
        }

        [Fact]
        public void Cancel_LeavesTheMailAsItWas()
        {
            var mail = NewComposeMail("a@example.com", "b@example.com");

            var seen = Dialogs.Answer(() => _ribbon.sbtnMenu_onAction(Control(mail.GetInspector)),
                form => form is EncryptionDialog ? DialogResult.Cancel : (DialogResult?) null);

            Assert.Contains(seen, s => s.StartsWith(nameof(EncryptionDialog)));
            Assert.Equal(new[] { "Vertrag.pdf", "Notiz.txt" }, mail.Attachments.List.Select(a => a.FileName));
            Assert.Equal(MailText, mail.Body);
            Assert.Null(MailZipEncryption.GetMailId(mail));
        }

        [Fact]
        public void NoRecipients_ShowsTheNoRecipientsMessage()
        {
            var mail = NewComposeMail();

            var seen = Dialogs.Answer(() => _ribbon.sbtnMenu_onAction(Control(mail.GetInspector)), form => null);

            Assert.Equal(ResourceHelper.GetResourceValue("NoRecipients") + " " + ResourceHelper.GetResourceValue("FoxEncryptionFailed"), Assert.Single(seen).Split('|')[2]);
            Assert.Equal(2, mail.Attachments.Count);
        }

        /// <summary>
        /// A centrally managed client whose mail and profile have no account skips the address
        /// step and encrypts.
        /// </summary>
        [Fact]
        public void NoAccount_CentrallyManaged_Encrypts()
        {
            Keep(Path.Combine(LocalStorage.GetLocalFolder(), ConfigurationHelper.ConfigFileName));
            new Configuration { CentrallyManaged = true }.Save();
            var mail = NewComposeMail("a@example.com");
            mail.SendUsingAccount = null;
            var accounts = LoadedAddIn.Application.Session.Accounts.List;
            var kept = accounts.ToList();
            accounts.Clear();
            try
            {
                EncryptThroughRibbon(mail);
            }
            finally
            {
                accounts.AddRange(kept);
            }

            Assert.Equal(MailZipEncryption.ZipFileName, Assert.Single(mail.Attachments.List).FileName);
        }

        [Fact]
        public void SmsOption_SendsThePasswordToTheSmsGateway()
        {
            var smsFolder = Path.Combine(LocalStorage.GetLocalFolder(), "Sms");
            var before = Directory.Exists(smsFolder) ? Directory.GetFiles(smsFolder) : new string[0];
            var smsEnabled = _configuration.Sms.SmsEnabled;
            _configuration.Sms.SmsEnabled = true;
            var mail = NewComposeMail("a@example.com");
            string password = null;
            try
            {
                Dialogs.Answer(() => _ribbon.sbtnMenu_onAction(Control(mail.GetInspector)), form =>
                {
                    if (form is EncryptionDialog dialog)
                    {
                        password = dialog.Password;
                        dialog.Controls.OfType<CheckBox>().Single().Checked = true;
                        dialog.Controls.OfType<TextBox>().Last().Text = "+49 170 1234567";
                        ((Button) dialog.AcceptButton).PerformClick();
                    }

                    return null;
                });
            }
            finally
            {
                _configuration.Sms.SmsEnabled = smsEnabled;
            }

            var sms = Assert.Single(Directory.GetFiles(smsFolder).Except(before));
            var text = File.ReadAllText(sms);
            File.Delete(sms);
            Assert.Contains("+49 170 1234567", text);
            Assert.Contains(_configuration.Sms.SmsTextGerman + " " + password, text);
        }

        [Fact]
        public void Decryption_PutsBackTheAttachmentsAndTheTextByteForByte()
        {
            var mail = NewComposeMail("a@example.com");
            EncryptThroughRibbon(mail);

            var seen = Dialogs.Answer(() => _ribbon.convertZipBack_onAction(Control(mail.GetInspector)), form => null);

            Assert.Empty(seen);
            Assert.Equal(new[] { "Vertrag.pdf", "Notiz.txt" }, mail.Attachments.List.Select(a => a.FileName));
            Assert.Equal(FirstAttachment, mail.Attachments.List[0].Content);
            Assert.Equal(SecondAttachment, mail.Attachments.List[1].Content);
            Assert.Equal(MailText, mail.Body);
            Assert.Null(MailZipEncryption.GetMailId(mail));
        }

        [Fact]
        public void WrongPassword_IsRefusedAndTheMailStaysEncrypted()
        {
            _configuration.ZipDefaultEncryption = PolicyOptions.ZipDefaultEncryption.ZipCrypto;
            var mail = NewComposeMail("a@example.com");
            new MailZipEncryption(_configuration).Encrypt(mail, "richtig", false);
            var body = mail.Body;
            // A wrong password that passes ZipCrypto's check byte and fails later, in the inflater.
            var wrong = Enumerable.Range(0, 10000).Select(i => "falsch" + i).First(p => FailsInTheInflater(Assert.Single(mail.Attachments.List).Content, p));

            var seen = Dialogs.Answer(() => Gui().Decryption(mail), form =>
            {
                if (form is PasswordWindow window)
                {
                    window.Password = wrong;
                    return DialogResult.OK;
                }

                return null;
            });

            Assert.Contains(seen, s => s.Contains("Das Passwort ist falsch"));
            Assert.Equal(MailZipEncryption.ZipFileName, Assert.Single(mail.Attachments.List).FileName);
            Assert.Equal(body, mail.Body);
            Assert.NotNull(MailZipEncryption.GetMailId(mail));
        }

        [Fact]
        public void NotEncryptedMail_ShowsTheNotEncryptedMessage()
        {
            var mail = NewComposeMail("a@example.com");
            var explorer = new HostExplorer(LoadedAddIn.Application.Session.GetDefaultFolder(OlDefaultFolders.olFolderInbox));
            explorer.SelectedItems.Add(mail);

            var seen = Dialogs.Answer(() => _ribbon.convertZipBackExplorer_onAction(Control(explorer)), form => null);

            // A second box follows: the explorer action's Marshal.ReleaseComObject refuses the
            // host's item, which is no COM object.
            Assert.Equal(ResourceHelper.GetResourceValue("AttachmentIsNotEncrypted_Info"), seen[0].Split('|')[2]);
            Assert.Equal(2, mail.Attachments.Count);
        }

        [Fact]
        public void ZipPassword_ProtectsTheAttachmentsWithAZipThatOpensWithItsPassword()
        {
            var mail = NewComposeMail("a@example.com");
            string password = null;

            Dialogs.Answer(() => _ribbon.btnZipPassword_onAction(Control(mail.GetInspector)), form =>
            {
                if (form is EncryptionDialog dialog)
                {
                    password = dialog.Password;
                    ((Button) dialog.AcceptButton).PerformClick();
                }

                return null;
            });

            Assert.Equal(_configuration.ZipPasswordLength, password.Length);
            var entries = ReadZip(Assert.Single(mail.Attachments.List).Content, password);
            Assert.Equal(new[] { "Vertrag.pdf", "Notiz.txt" }, entries.Keys);
            Assert.Equal(SecondAttachment, entries["Notiz.txt"].Value);
            Assert.Equal(MailText, mail.Body);
            Assert.NotEmpty(mail.EntryID);
            Assert.Equal(password, new MailPasswordRepository(new RijndaelManagedCrypter()).Find(MailZipEncryption.GetMailId(mail)).Password);
        }

        [Fact]
        public void StoredPassword_IsShownToTheUserWhoStoredIt()
        {
            var mail = NewComposeMail("a@example.com");
            var password = EncryptThroughRibbon(mail);
            string shown = null;

            WithoutAdminRights(() => Dialogs.Answer(() => _ribbon.prefPasswordButton_onAction(Control(mail.GetInspector)), form =>
            {
                if (form is PreferredPasswordWindow window)
                {
                    shown = window.PasswordTextBox.Text;
                    return DialogResult.OK;
                }

                return null;
            }));

            Assert.Equal(password, shown);
        }

        [Fact]
        public void PasswordOfAnotherUser_IsShownToAnAdminAndRefusedToAUserWithoutAdminRights()
        {
            var mail = NewComposeMail("a@example.com");
            var mailId = new MailZipEncryption(_configuration).Encrypt(mail, "geheim", false);
            SaveAsAnotherUser(mailId, "geheim");
            string shown = null;

            var seenByAdmin = Dialogs.Answer(() => _ribbon.prefPasswordButton_onAction(Control(mail.GetInspector)), form =>
            {
                shown = (form as PreferredPasswordWindow)?.PasswordTextBox.Text;
                return null;
            });
            var seen = WithoutAdminRights(() => Dialogs.Answer(() => _ribbon.prefPasswordButton_onAction(Control(mail.GetInspector)), form => null));

            Assert.True(shown == "geheim", "windows: " + string.Join(", ", seenByAdmin));
            Assert.Equal(ResourceHelper.GetResourceValue("This_password_was_saved_from_another_user"), Assert.Single(seen).Split('|')[2]);
        }

        /// <summary>
        /// Stores the mail's password as the add-in of another Windows user of this machine does:
        /// in a process of its own under that user's name (Mono takes it from USER).
        /// </summary>
        private void SaveAsAnotherUser(string mailId, string password)
        {
            var script = Path.Combine(_folder, "AndererBenutzer.cs");
            File.WriteAllText(script, $"new {typeof(MailPasswordRepository).FullName}(new {typeof(RijndaelManagedCrypter).FullName}()).Save(\"{mailId}\", @\"{Environment.MachineName}\\kollege\", \"{password}\");");
            var start = new ProcessStartInfo("csharp", $"-r:{typeof(MailPasswordRepository).Assembly.Location} {script}") { UseShellExecute = false };
            start.EnvironmentVariables["USER"] = "kollege";
            using (var process = Process.Start(start))
            {
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
            }
        }

        /// <summary>
        /// Runs as the local user "nobody" (no administrator), as Windows' role check sees it.
        /// </summary>
        private static List<string> WithoutAdminRights(Func<List<string>> action)
        {
            var principal = Thread.CurrentPrincipal;
            try
            {
                Thread.CurrentPrincipal = new WindowsPrincipal(new WindowsIdentity("nobody"));
                return action();
            }
            finally
            {
                Thread.CurrentPrincipal = principal;
            }
        }

        private string EncryptThroughRibbon(HostMailItem mail)
        {
            string password = null;
            var seen = Dialogs.Answer(() => _ribbon.sbtnMenu_onAction(Control(mail.GetInspector)), form =>
            {
                if (form is EncryptionDialog dialog)
                {
                    password = dialog.Password;
                    ((Button) dialog.AcceptButton).PerformClick();
                }

                return null;
            });
            Assert.True(password != null, "no encryption dialog; windows: " + string.Join(", ", seen));
            return password;
        }

        private HostMailItem NewComposeMail(params string[] recipients)
        {
            var mail = (HostMailItem) LoadedAddIn.Application.CreateItem(OlItemType.olMailItem);
            mail.Subject = "Unterlagen";
            mail.Body = MailText;
            foreach (var recipient in recipients)
            {
                mail.Recipients.Add(recipient);
            }

            mail.Attachments.Add(Path.Combine(_folder, "Vertrag.pdf"), Type.Missing, Type.Missing, Type.Missing);
            mail.Attachments.Add(Path.Combine(_folder, "Notiz.txt"), Type.Missing, Type.Missing, Type.Missing);
            mail.SendUsingAccount = LoadedAddIn.Application.Session.Accounts.List.First();
            return mail;
        }

        private static RibbonGui Gui()
        {
            return new RibbonGui(new UsernameManagerFactory(new UsernameManagerFactory_HostNameAndUserName_Adapter(), new ConfigurationClassOutlookFactory()).Create(), new UserRights_Winpac());
        }

        private static HostRibbonControl Control(object window)
        {
            return new HostRibbonControl("test", window);
        }

        private static Dictionary<string, KeyValuePair<ZipEntry, byte[]>> ReadZip(byte[] content, string password)
        {
            var entries = new Dictionary<string, KeyValuePair<ZipEntry, byte[]>>();
            using (var zip = new ZipFile(new MemoryStream(content)))
            {
                zip.Password = password;
                foreach (ZipEntry entry in zip)
                {
                    using (var input = zip.GetInputStream(entry))
                    using (var output = new MemoryStream())
                    {
                        input.CopyTo(output);
                        entries.Add(entry.Name, new KeyValuePair<ZipEntry, byte[]>(entry, output.ToArray()));
                    }
                }
            }

            return entries;
        }

        private static bool FailsInTheInflater(byte[] content, string password)
        {
            try
            {
                ReadZip(content, password);
                return false;
            }
            catch (Exception e)
            {
                return e is ICSharpCode.SharpZipLib.SharpZipBaseException && !(e is ZipException);
            }
        }

        private void Keep(string file)
        {
            _savedFiles[file] = File.Exists(file) ? File.ReadAllBytes(file) : null;
        }
    }
}
