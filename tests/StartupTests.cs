// The tests share one loaded add-in (Globals takes it once), one local folder and WinForms
// dialogs, so they run one after the other.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace IS_FOX_Encrypt.Tests
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;
    using System.Xml.Linq;
    using ElreBex.Encrypt.DbAccessLayer;
    using ElreBex.Encrypt.Logic.Service;
    using ElreBex.Encrypt.Logic.Shared;
    using ElreBex.PolicyManager.Logic.Configuration;
    using ElreBex.PolicyManager.Logic.ConfigurationOutlook;
    using IS_FOX_Encrypt.License;
    using Microsoft.Office.Interop.Outlook;
    using OutlookHost;
    using Xunit;

    /// <summary>
    /// Start-up, the ribbon XML and callbacks, explorer tracking, the start-up check's completion,
    /// Sent Items decryption and the help and website buttons in the host Outlook. Files the
    /// tests change in the local folder are put back afterwards.
    /// </summary>
    public class StartupTests : IDisposable
    {
        private readonly HostAddIn _addIn = LoadedAddIn.Get();
        private readonly ThisAddIn _thisAddIn;
        private readonly Ribbon _ribbon;
        private readonly HostRibbonUI _ui = new HostRibbonUI();
        private readonly Dictionary<string, byte[]> _savedFiles = new Dictionary<string, byte[]>();
        private readonly LicenseRepositoryFactory _licenses =
            new LicenseRepositoryFactory(new EncryptLicenseFactory().GetFilterAndSortMethod(), new Executioner(), new RijndaelManagedCrypter());
        private readonly bool _wasVisible;

        public StartupTests()
        {
            _thisAddIn = (ThisAddIn) _addIn.AddIn;
            _ribbon = (Ribbon) _addIn.Ribbon;
            _ribbon.Ribbon_Load(_ui);
            _wasVisible = _thisAddIn.Visible;
            Keep(_licenses.CreateOrGetExistingDatabaseFileLocation());
            Keep(new MailPasswordRepository(new RijndaelManagedCrypter()).FilePath);
        }

        public void Dispose()
        {
            _thisAddIn.Visible = _wasVisible;
            ConfigurationManager.Instance.GetConfigurationClass().DecryptSentItems = false;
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
        }

        [Fact]
        public void Startup_WiresTheAddIn_AndWritesTheDefaultConfigurationWhenThereIsNone()
        {
            Assert.Same(_thisAddIn, ApplicationWrapper.TheThisAddIn);
            Assert.Same(_addIn.Factory, Globals.Factory);
            Assert.Same(LoadedAddIn.Application, _thisAddIn.Application);
            Assert.NotNull(_thisAddIn.FolderObserver);
            Assert.True(TrackedExplorers() >= 1);
            var file = Path.Combine(LocalStorage.GetLocalFolder(), ApplicationCaption.ConfigFileName());
            Keep(file);
            File.Delete(file);

            typeof(ThisAddIn).GetMethod("Initializedotini", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(_thisAddIn, null);

            Assert.Equal(ApplicationCaption.DefaultConfig(), File.ReadAllText(file));
            Assert.False(ConfigurationClassOutlook.ReadConfigOutlook().DecryptSentItems);
        }

        [Fact]
        public void StartupCheckCompletion_RefreshesTheExplorers_AndLeavesTheAddInHidden()
        {
            var before = _ui.InvalidateCount;
            var check = new StartupLicenseCheck();
            var pleaseWait = (ElreBex.Encrypt.Logic.GUI.PleaseWait) typeof(LicenseCheckBase)
                .GetField("PleaseWait", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(check);

            check.ThreadStart();

            // The completion sets the check's result, then refreshes each explorer and the ribbon.
            var until = DateTime.Now.AddSeconds(20);
            while ((pleaseWait.Result == null || _ui.InvalidateCount < before + TrackedExplorers() + 1) && DateTime.Now < until)
            {
                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(20);
            }

            Assert.Equal(false, pleaseWait.Result);
            Assert.True(_ui.InvalidateCount >= before + TrackedExplorers() + 1, "the check's completion did not reach the explorers");
            Assert.False(_thisAddIn.Visible);
        }

        [Fact]
        public void NewExplorer_IsTracked_AndLeavesOnClose_WhichHidesTheStepChainDialog()
        {
            var tracked = TrackedExplorers();
            var explorer = LoadedAddIn.Application.Explorers.Add(new HostExplorer(Folder(OlDefaultFolders.olFolderInbox)));
            Assert.Equal(tracked + 1, TrackedExplorers());
            Globals.StepChainDialog.Show();

            explorer.CloseWindow();

            Assert.Equal(tracked, TrackedExplorers());
            Assert.False(Globals.StepChainDialog.Visible);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void EachRibbonId_GivesItsXml_AndEveryLabelImageAndVisibilityCallbackAnswers(bool visible)
        {
            StoreLicence();
            _thisAddIn.Visible = visible;
            var mail = NewMail();
            var explorer = new HostExplorer(Folder(OlDefaultFolders.olFolderDrafts));
            explorer.SelectedItems.Add(mail);
            var windows = new Dictionary<string, object>
            {
                { "Microsoft.Outlook.Mail.Read", new HostInspector(mail) },
                { "Microsoft.Outlook.Mail.Compose", mail.GetInspector },
                { "Microsoft.Outlook.Explorer", explorer },
            };
            var answered = new List<string>();

            var seen = Dialogs.Answer(() =>
            {
                foreach (var window in windows)
                {
                    var xml = XDocument.Parse(_ribbon.GetCustomUI(window.Key));
                    Assert.Equal("Ribbon_Load", (string) xml.Root.Attribute("onLoad"));
                    foreach (var element in xml.Descendants())
                    {
                        foreach (var attribute in element.Attributes().Where(a => a.Name.LocalName.StartsWith("get")))
                        {
                            var result = _addIn.Invoke(attribute.Value, new HostRibbonControl((string) element.Attribute("id"), window.Value));
                            Assert.True(attribute.Name.LocalName == "getImage" ? result is Bitmap
                                : attribute.Name.LocalName == "getLabel" ? !string.IsNullOrEmpty(result as string)
                                : result is bool, attribute.Value);
                            answered.Add(attribute.Value);
                        }
                    }
                }
            });

            Assert.Empty(seen);
            Assert.Contains("btnPreferredPasswordExplorer_GetVisible", answered);
            Assert.Contains("Settings_IsLiteVersion", answered);
        }

        [Theory]
        [InlineData(true, true, true)]
        [InlineData(false, true, false)]
        [InlineData(true, false, false)]
        public void SentMail_IsDecryptedOnlyWhenTheSettingIsOnAndTheLicenceValid(bool setting, bool licensed, bool decrypted)
        {
            if (licensed)
            {
                StoreLicence();
            }
            else
            {
                File.Delete(_licenses.CreateOrGetExistingDatabaseFileLocation());
            }

            var configuration = ConfigurationManager.Instance.GetConfigurationClass();
            configuration.DecryptSentItems = setting;
            var mail = NewMail();
            mail.Recipients.Add("b@example.com");
            var mailId = new MailZipEncryption(configuration).Encrypt(mail, "geheim", false);
            new MailPasswordRepository(new RijndaelManagedCrypter()).Save(mailId, Environment.MachineName + "\\" + Environment.UserName, "geheim");

            var seen = Dialogs.Answer(mail.Send);

            Assert.Empty(seen);
            Assert.Same(Folder(OlDefaultFolders.olFolderSentMail), mail.Folder);
            Assert.Equal(decrypted ? "Notiz.txt" : MailZipEncryption.ZipFileName, Assert.Single(mail.Attachments.List).FileName);
            Assert.Equal(decrypted, MailZipEncryption.GetMailId(mail) == null);
        }

        [Fact]
        public void HelpAndWebsiteButtons_HandTheirUrlToTheShell()
        {
            var control = new HostRibbonControl("BtnSplitExtrasHelp", new HostExplorer(Folder(OlDefaultFolders.olFolderInbox)));
            Assert.StartsWith("https://", ResourceHelper.GetResourceValue("HelpUrlSafeZipExchange"));

            var seen = Dialogs.Answer(() =>
            {
                _ribbon.BtnSplitExtrasHelp_Click(control);
                _ribbon.BtnIsfoxOnline_Click(control);
            });

            // Where the shell has no program for URLs (Mono without xdg-open), each click reports
            // that through the ribbon's error box; otherwise the browser opens without a box.
            Assert.All(seen, s => Assert.StartsWith(ResourceHelper.GetResourceValue("OperationNotCompleted"), s.Split('|')[2]));
        }

        private int TrackedExplorers()
        {
            var explorers = typeof(ActiveExplorers).GetField("_explorers", BindingFlags.Instance | BindingFlags.NonPublic);
            return ((IDictionary) explorers.GetValue(_thisAddIn.MyActiveExplorers)).Count;
        }

        private static HostFolder Folder(OlDefaultFolders folder)
        {
            return LoadedAddIn.Application.Session.GetDefaultFolder(folder);
        }

        private static HostMailItem NewMail()
        {
            var mail = (HostMailItem) LoadedAddIn.Application.CreateItem(OlItemType.olMailItem);
            mail.Body = "Hallo";
            var file = Path.Combine(Path.GetTempPath(), "Notiz.txt");
            File.WriteAllText(file, "Zeile 1");
            mail.Attachments.Add(file, Type.Missing, Type.Missing, Type.Missing);
            File.Delete(file);
            mail.SendUsingAccount = LoadedAddIn.Application.Session.Accounts.List.First();
            return mail;
        }

        private void StoreLicence()
        {
            _licenses.Create().AddLicense(new EncryptLicense
            {
                LicenseCode = "TEST-STARTUP",
                LicenseType = LicenseVersionType.Multi,
                ExpiryDate = DateTime.Today.AddDays(30),
                AssociatedSmtpAddress = "test@example.com",
                LicensedSmtpAddresses = new List<string> { "test@example.com" }
            });
        }

        private void Keep(string file)
        {
            if (!_savedFiles.ContainsKey(file))
            {
                _savedFiles[file] = File.Exists(file) ? File.ReadAllBytes(file) : null;
            }
        }
    }
}
