namespace IS_FOX_Encrypt.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;
    using DalreTor.Outlook;
    using ElreBex.Encrypt.DbAccessLayer;
    using ElreBex.Encrypt.Logic.GUI;
    using ElreBex.Encrypt.Logic.Service;
    using ElreBex.Encrypt.Logic.Shared;
    using ElreBex.Shared.Data;
    using IS_FOX_Encrypt.License;
    using Microsoft.Office.Interop.Outlook;
    using OutlookHost;
    using Xunit;

    /// <summary>
    /// The licence model, the licence windows and the configuration update, in the host Outlook. Each
    /// test sets up the licence store it needs (none, or a record it stores itself); the store file is
    /// put back afterwards.
    /// </summary>
    public class LicenceTests : IDisposable
    {
        private const string Account = "test@example.com";

        private readonly HostAddIn _addIn = LoadedAddIn.Get();
        private readonly Ribbon _ribbon;
        private readonly LicenseRepositoryFactory _licenses =
            new LicenseRepositoryFactory(new EncryptLicenseFactory().GetFilterAndSortMethod(), new Executioner(), new RijndaelManagedCrypter());
        private readonly string _licenseFile;
        private readonly byte[] _savedLicenseFile;
        private readonly bool _wasVisible;
        private readonly SynchronizationContext _context = SynchronizationContext.Current;

        public LicenceTests()
        {
            // Outlook runs the add-in on its UI thread, whose context is the Windows Forms one.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            _ribbon = (Ribbon) _addIn.Ribbon;
            _licenseFile = new DbContext().LicenseFilePath;
            _savedLicenseFile = File.Exists(_licenseFile) ? File.ReadAllBytes(_licenseFile) : null;
            File.Delete(_licenseFile);
            _wasVisible = ApplicationWrapper.TheThisAddIn.Visible;
        }

        public void Dispose()
        {
            SynchronizationContext.SetSynchronizationContext(_context);
            ApplicationWrapper.TheThisAddIn.Visible = _wasVisible;
            LoadedAddIn.Application.Session.Accounts.List.RemoveAll(a => a.SmtpAddress != Account);
            if (_savedLicenseFile == null)
            {
                File.Delete(_licenseFile);
            }
            else
            {
                File.WriteAllBytes(_licenseFile, _savedLicenseFile);
            }
        }

        [Fact]
        public void NoLicence_EncryptButtonShowsTheInvalidLicenceMessageAndStops()
        {
            // The start-up check's outcome for a shown add-in; the licence store is empty.
            ApplicationWrapper.TheThisAddIn.Visible = true;
            var mail = NewComposeMail();

            var seen = Dialogs.Answer(() => _ribbon.sbtnMenu_onAction(new HostRibbonControl("test", mail.GetInspector)), form => null);

            Assert.Equal(new[] { "MessageBoxForm|" + LicenseWasSupplied.LicenseCheckErrorTitle + "|" + LicenseWasSupplied.licenseNotValid }, seen);
            Assert.Equal(new[] { "Vertrag.txt" }, mail.Attachments.List.Select(a => a.FileName));
            Assert.Equal("Hallo", mail.Body);
        }

        [Fact]
        public void BasicLicence_EncryptButtonShowsTheBasicVersionHintAndStops()
        {
            ApplicationWrapper.TheThisAddIn.Visible = true;
            Store(LicenseVersionType.Basic, DateTime.Today.AddDays(30));
            var mail = NewComposeMail();

            var seen = Dialogs.Answer(() => _ribbon.sbtnMenu_onAction(new HostRibbonControl("test", mail.GetInspector)), form => null);

            Assert.Equal(new[] { nameof(HintWindow) + "||" }, seen);
            Assert.Equal(new[] { "Vertrag.txt" }, mail.Attachments.List.Select(a => a.FileName));
        }

        [Theory]
        [InlineData(LicenseVersionType.Demo, 10, true, true, false, 10, false, false)]
        [InlineData(LicenseVersionType.Basic, 30, true, false, true, 30, false, false)]
        [InlineData(LicenseVersionType.Private, 5, true, false, false, 5, false, true)]
        [InlineData(LicenseVersionType.Multi, 365, true, false, false, 365, true, false)]
        [InlineData(LicenseVersionType.Multi, -1, false, false, false, 0, false, false)]
        public void StoredRecord_DecidesTheLicenceAnswers(LicenseVersionType type, int days, bool valid, bool demo, bool basic, int daysOfTrial, bool fullAccess, bool privateLicense)
        {
            Store(type, DateTime.Today.AddDays(days));

            var license = EncryptLicenseFactory.GetEncryptLicense();

            Assert.Equal(valid, license.IsValid());
            Assert.Equal(demo, license.HasDemoLicense());
            Assert.Equal(basic, license.IsBasic());
            Assert.Equal(daysOfTrial, license.DaysOfTrial);
            Assert.Equal(fullAccess, license.HasFullAccessLicense());
            Assert.Equal(privateLicense, license.IsPrivateLicense());
            Assert.Equal(privateLicense, _ribbon.IsPrivateLicense());
        }

        [Fact]
        public void LicenceRecords_AreStoredEncrypted_AndOnlyTheValidOneIsCurrent()
        {
            Store(LicenseVersionType.Single, DateTime.Today.AddDays(-3), "OLD-CODE");
            Store(LicenseVersionType.Private, DateTime.Today.AddDays(3), "NEW-CODE");

            var repository = _licenses.Create();

            Assert.DoesNotContain(Account, File.ReadAllText(_licenseFile));
            Assert.Equal(2, repository.GetAllLicenses().Count);
            Assert.Equal(new[] { "OLD-CODE", "NEW-CODE" }, repository.BaseLicenseCodes);
            Assert.Equal("NEW-CODE", EncryptLicenseFactory.GetEncryptLicense().LicenseCode);
        }

        [Fact]
        public void ManageLicence_AssignsTheChosenAddressToTheLicence()
        {
            Store(LicenseVersionType.Single, DateTime.Today.AddDays(30));
            LoadedAddIn.Application.Session.Accounts.List.Add(new HostAccount("Zweites Konto", "second@example.com"));
            string[] offered = null;

            var seen = Dialogs.Answer(() => _ribbon.BtnExtrasManageLicense_Click(new HostRibbonControl("test", null)), form =>
            {
                if (!(form is LicenseSmtpAddressWithDemo))
                {
                    return null;
                }

                var addresses = Dialogs.Find<ComboBox>(form, "ddlPostfach");
                offered = addresses.Items.Cast<string>().ToArray();
                addresses.SelectedItem = "second@example.com";
                Dialogs.Find<Button>(form, "btnOk").PerformClick();
                return DialogResult.None;
            });

            Assert.Equal(new[] { Account, "second@example.com" }, offered);
            Assert.Equal(new[] { nameof(HintWindow), nameof(LicenseSmtpAddressWithDemo), "MessageBoxForm" }, seen.Select(s => s.Split('|')[0]));
            Assert.EndsWith(LicenseWasSupplied.licensedAddressWasSuccessfullyAdded, seen[2]);
            Assert.Equal(new[] { "second@example.com" }, _licenses.Create().GetLicensedSmtpAddresses());
        }

        [Fact]
        public void ManageLicence_FullAccess_NewAddressRequest_EndsWithTheServersRefusal()
        {
            Store(LicenseVersionType.Multi, DateTime.Today.AddDays(30), "CODE-42");
            LoadedAddIn.Application.Session.Accounts.List.Add(new HostAccount("Zweites Konto", "second@example.com"));
            var stillOpen = false;

            var seen = Dialogs.Answer(() => _ribbon.BtnExtrasManageLicense_Click(new HostRibbonControl("test", null)), form =>
            {
                if (!(form is LicenseSmtpAddressWithWs))
                {
                    return null;
                }

                Dialogs.Find<ComboBox>(form, "ddlPostfach").SelectedItem = "second@example.com";
                Dialogs.Find<Button>(form, "btnOk").PerformClick();
                HostAddIn.Pump(2000);
                stillOpen = form.Visible;
                return DialogResult.Cancel;
            });

            Assert.True(stillOpen);
            Assert.Equal(new[] { nameof(HintWindow), nameof(LicenseSmtpAddressWithWs), "MessageBoxForm" }, seen.Select(s => s.Split('|')[0]));
            Assert.StartsWith("MessageBoxForm|" + LicenseWasSupplied.EnterLicenseHeader + "|" + LicenseWasSupplied.LicenseCheckError, seen[2]);
            Assert.Contains("CODE-42", seen[2]);
            Assert.Equal(new[] { Account }, _licenses.Create().GetLicensedSmtpAddresses());
        }

        [Fact]
        public void ChosenAddress_IsAssociatedWithTheMultiLicence_ButNotWithAnotherOwnersSingleLicence()
        {
            Store(LicenseVersionType.Multi, DateTime.Today.AddDays(30));

            var multi = new SmtpAddress("new@example.com").CheckLicense(_licenses.Create());

            Assert.True(multi.IsValid());
            Assert.Equal(new[] { Account, "new@example.com" }, _licenses.Create().GetLicensedSmtpAddresses());

            File.Delete(_licenseFile);
            Store(LicenseVersionType.Single, DateTime.Today.AddDays(30));

            var single = new SmtpAddress("new@example.com").CheckLicense(_licenses.Create());

            Assert.False(single.IsValid());
            Assert.Equal(new[] { Account }, _licenses.Create().GetLicensedSmtpAddresses());
        }

        [Fact]
        public void UpdatesConfigButton_WarnsThenEndsWithTheServersRefusal()
        {
            Store(LicenseVersionType.Multi, DateTime.Today.AddDays(30), "BASE-1");
            EncryptApplication.Instance.WaitForConfigurationUpdateCheck = true;

            var seen = Dialogs.Answer(() => _ribbon.BtnUpdatesConfig_Click(new HostRibbonControl("test", null)), form => form is PleaseWait ? (DialogResult?) DialogResult.None : null);

            Assert.StartsWith("MessageBoxForm|" + ResourceHelper.GetResourceValue("ModWarning"), seen[0]);
            Assert.Equal(2, seen.Count(s => s.StartsWith("MessageBoxForm")));
            var refusal = seen.Last();
            Assert.StartsWith("MessageBoxForm|" + LicenseWasSupplied.EnterLicenseHeader + "|" + LicenseWasSupplied.LicenseCheckError, refusal);
            Assert.Contains("BASE-1", refusal);
            var repository = _licenses.Create();
            Assert.Equal(new[] { "BASE-1" }, repository.BaseLicenseCodes);
            Assert.False(repository.IsAdditionalLicenseConfigVersion());
        }

        [Fact]
        public void LicenceWindow_OpensWithTheAddInsTitleAndRefusesATypedKey()
        {
            string error = null;
            string title = null;

            var seen = Dialogs.Answer(() => _ribbon.BtnExtrasEnterLicense_Click(new HostRibbonControl("test", null)), form =>
            {
                if (!(form is YKE))
                {
                    return null;
                }

                title = Dialogs.Find<Label>(form, "labelTitle").Text;
                Dialogs.Find<Button>(form, "btnEnterLicense").PerformClick();
                Dialogs.Find<TextBox>(form, "textLicense").Text = "ABCD-EFGH-IJKL-MNOP";
                Dialogs.Find<Button>(form, "btnApply").PerformClick();
                var label = Dialogs.Find<Label>(form, "labelError");
                error = label.Visible ? label.Text : null;
                return DialogResult.Cancel;
            });

            Assert.Equal(nameof(YKE), Assert.Single(seen).Split('|')[0]);
            Assert.Equal("License information for IS_FOX_Encrypt.", title);
            Assert.Equal("The license could not be read.", error);
            Assert.False(EncryptLicenseFactory.GetEncryptLicense().IsValid());
        }

        private void Store(LicenseVersionType type, DateTime expiry, string code = "TEST-LICENCE")
        {
            _licenses.Create().AddLicense(new EncryptLicense
            {
                LicenseCode = code,
                LicenseType = type,
                ExpiryDate = expiry,
                AssociatedSmtpAddress = Account,
                LicensedSmtpAddresses = new List<string> { Account }
            });
        }

        private static HostMailItem NewComposeMail()
        {
            var mail = (HostMailItem) LoadedAddIn.Application.CreateItem(OlItemType.olMailItem);
            mail.Body = "Hallo";
            mail.Recipients.Add("b@example.com");
            var file = Path.Combine(Path.GetTempPath(), "Vertrag.txt");
            File.WriteAllText(file, "Vertrag");
            mail.Attachments.Add(file, Type.Missing, Type.Missing, Type.Missing);
            File.Delete(file);
            mail.SendUsingAccount = LoadedAddIn.Application.Session.Accounts.List.First();
            return mail;
        }
    }
}
