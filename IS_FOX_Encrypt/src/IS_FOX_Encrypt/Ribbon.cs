/*
 * Supplies the Office ribbon for Outlook's mail read, mail compose and explorer windows, and
 * handles every callback that the ribbon XML binds to. GetCustomUI returns the embedded XML for a
 * window type, and Ribbon_Load keeps the IRibbonUI so that UpdateRibbon can invalidate it; Office
 * then asks the label, image and visibility callbacks again. Visibility callbacks check the
 * add-in's Visible flag, the enterprise flag from the configuration and the licence state, and
 * rebuild their presenters from factories on every call. Action handlers find the mail item from
 * the inspector or from the explorer selection, and pass it to ProtectFile, DecryptMailItem or
 * ShowPreferredPassword. sbtnMenu_onAction first checks the licence, the account and the
 * recipients, and only then encrypts. Exceptions in handlers go to DisplayExceptionHandling, which
 * logs them and shows a message.
 */
using ElreBex.Encrypt.DbAccessLayer;
using ElreBex.Encrypt.Logic;
using ElreBex.Encrypt.Logic.GUI;
using ElreBex.Encrypt.Logic.Model;
using ElreBex.Encrypt.Logic.Presenter;
using ElreBex.Encrypt.Logic.Service;
using ElreBex.Encrypt.Logic.Shared;
using ElreBex.Encrypt.Logic.Transmission;
using ElreBex.PolicyManager.Logic;
using ElreBex.PolicyManager.Logic.Configuration;
using ElreBex.PolicyManager.Logic.ConfigurationOutlook;
using ElreBex.Shared.Data;
using ElreBex.Shared.Data.Com;
using ElreBex.Shared.Security;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Outlook;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Exception = System.Exception;
using LogHelper = IS_FOX_Encrypt.Logger;

namespace IS_FOX_Encrypt
{
  [ComVisible(true)]
  public partial class Ribbon : IRibbonExtensibility
  {
    /// <summary>
    /// Null until Office calls Ribbon_Load. UpdateRibbon checks for null, so calling it before the
    /// ribbon has loaded does nothing.
    /// </summary>
    private IRibbonUI ribbon;

    /// <summary>
    /// Win32 SetCursor returns the handle of the previous cursor. DecryptMailItem switches to the
    /// wait cursor, and the finally block in convertZipBack_onAction switches back to the default
    /// cursor.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "SetCursor")]
    public static extern IntPtr SetCursor(IntPtr cursorHandle);

    /// <summary>
    /// Sets up no state. The only field, ribbon, is filled later by Ribbon_Load.
    /// </summary>
    public Ribbon()
    {
    }

    /// <summary>
    /// Maps the three known ribbon IDs to embedded XML resource names. Any other window type gets
    /// an empty string, so it gets no custom UI. If a listed resource is missing from the assembly,
    /// GetResourceText returns null instead.
    /// </summary>
    public string GetCustomUI(string ribbonID)
    {
      if (ribbonID == "Microsoft.Outlook.Mail.Read")
        return Ribbon.GetResourceText("IS_FOX_Encrypt.Ribbon.xml");
      if (ribbonID == "Microsoft.Outlook.Mail.Compose")
        return Ribbon.GetResourceText("IS_FOX_Encrypt.RibbonCompose.xml");
      return ribbonID == "Microsoft.Outlook.Explorer" ? Ribbon.GetResourceText("IS_FOX_Encrypt.RibbonExplorer.xml") : string.Empty;
    }

    /// <summary>
    /// Keeps the ribbon interface that Office hands over, which is the only way the add-in can
    /// later force its callbacks to run again through Invalidate.
    /// </summary>
    public void Ribbon_Load(IRibbonUI ribbonUI)
    {
      this.ribbon = ribbonUI;
    }

    /// <summary>
    /// The label callbacks all follow one pattern. The control is wrapped only so that its COM
    /// reference is released, and the text comes from the localised resources under a fixed key.
    /// </summary>
    public string encryptSbtnMenu_getLabel(IRibbonControl control)
    {
      using (control.WithComCleanup<IRibbonControl>())
        return ResourceHelper.GetResourceValue("StartIsfoxEncrypting");
    }

    public string getLabel_BtnPasswordManagement(IRibbonControl control)
    {
      using (control.WithComCleanup<IRibbonControl>())
        return ResourceHelper.GetResourceValue("BtnPasswordManagement_Label");
    }

    public string getLabel_btnIsfoxOnline(IRibbonControl control)
    {
      // The returned label is a literal, not a resource lookup, so it stays the same whatever
      // language the resources are in.
      using (control.WithComCleanup<IRibbonControl>())
        return "İsfox Online";
    }

    /// <summary>
    /// The image callbacks choose a bitmap by enum value from ResourceHelper. The control is
    /// wrapped only to release it.
    /// </summary>
    public Bitmap encryptSbtnMenu_GetImage(IRibbonControl control)
    {
      using (control.WithComCleanup<IRibbonControl>())
        return ResourceHelper.GetBitmap(ImageType.Encrypt48);
    }

    public Bitmap BtnIsfoxOnline_getImage(IRibbonControl control)
    {
      using (control.WithComCleanup<IRibbonControl>())
        return ResourceHelper.GetBitmap(ImageType.Isfox32);
    }

    /// <summary>
    /// Returns true exactly when IsNonEnterpriseFromConfig yields 0. In that same case, every
    /// callback below that tests IsNonEnterpriseFromConfig() == 0 returns false, so this control
    /// and those are shown in opposite cases. Unlike them, it does not check the add-in's Visible
    /// flag.
    /// </summary>
    public bool getVisible_IsNonEnterprise(IRibbonControl control)
    {
      return this.IsNonEnterpriseFromConfig() == 0;
    }

    public Bitmap getImage_BtnPasswordManagement(IRibbonControl control)
    {
      using (control.WithComCleanup<IRibbonControl>())
        return ResourceHelper.GetBitmap(ImageType.IsfoxPasswordManagement48);
    }

    public void sbtnMenu_onAction(IRibbonControl control)
    {
      // Any exception in the encryption flow is logged and shown by the catch. The finally block
      // invalidates the ribbon after every exit, including the many early returns below.
      try
      {
        // A hidden add-in ends the click at once, but the finally block still calls UpdateRibbon.
        if (!ApplicationWrapper.TheThisAddIn.Visible)
          return;
        LogHelper.Info("[Ribbon] Start sbtnMenu_onAction.");
        using (ComReleaseWrapper<IRibbonControl> ribbonControl = control.WithComCleanup<IRibbonControl>())
        {
          // The wrappers nest from the control down to the accounts collection, so each COM object
          // is released in reverse order when the flow leaves, whichever return it takes.
          using (ComReleaseWrapper<MailItem> activeMailItem = this.GetActiveMailItem(ribbonControl.ComObject))
          {
            MailItemExtension.InternalShowNotifications(activeMailItem.ComObject);
            // CurrentAccount can give null, and the code below allows for that. With no active
            // account, the address list is built from all accounts, and the check on the sender's
            // licensed address is skipped.
            using (ComReleaseWrapper<Account> activeAccount = ComCleanupExtension.WithComCleanup<Account>(MailItemExtension.CurrentAccount(activeMailItem.ComObject)))
            {
              using (ComReleaseWrapper<NameSpace> applicationNamespace = ApplicationWrapper.TheThisAddIn.Application.Session.WithComCleanup<NameSpace>())
              {
                using (ComReleaseWrapper<Accounts> accounts = applicationNamespace.ComObject.Accounts.WithComCleanup<Accounts>())
                {
                  // This name is only used in the log line below. The display name is the fallback
                  // when there is no SMTP address; with no active account it is empty.
                  string accountName = activeAccount.ComObject?.SmtpAddress;
                  if (accountName == null)
                    accountName = activeAccount.ComObject?.DisplayName;
                  LogHelper.Info("LiseButtonOnAction exch_cpl_ics_for_msg: " + accountName + "; count_accounts: ");
                  // The configuration is read once here and passed to both the presenter and the
                  // user name manager, so both work from the same snapshot during this click.
                  ConfigurationClassOutlook configurationClass = ConfigurationManager.Instance.GetConfigurationClass();
                  // The presenter is built from scratch on each click, and nothing is cached
                  // between calls. Each LicenseRepositoryFactory is a new instance with the same
                  // three arguments.
                  RibbonPresenter ribbonPresenter = new RibbonPresenter(new DatabaseFactory(new LicenseRepositoryFactory(new EncryptLicenseFactory().GetFilterAndSortMethod(), new Executioner(), new RijndaelManagedCrypter())).InitializeLicenseRepositoryAndCheckDbAndUpdateNecessaryTables(), new CrypterFactory().CreateRijndaelManagedCrypter(), new LdapRepositoryFactory(new LdapRepositoryWrapper(), new ConfigurationClassOutlookFactory())).CreateWithParameter(new ThisApplicationFactory().Create(), new LicenseRepositoryFactory(new EncryptLicenseFactory().GetFilterAndSortMethod(), new Executioner(), new RijndaelManagedCrypter()).Create(), configurationClass, new LicenseRepositoryFactory(new EncryptLicenseFactory().GetFilterAndSortMethod(), new Executioner(), new RijndaelManagedCrypter()).CreateOrGetExistingDatabaseFileLocation(), new UsernameManagerFactory(new UsernameManagerFactory_HostNameAndUserName_Adapter(), new ConfigurationClassOutlookFactory()).Create(configurationClass));
                  // This presenter answers IsLicensedSmtpAddress, which is asked twice below: once
                  // to choose the address-selection branch and once to choose between encrypting
                  // and the unsecured-zip question.
                  ThisAddInPresenter thisAddInPresenter = new ThisAddInPresenter(new LicenseRepositoryFactory(new EncryptLicenseFactory().GetFilterAndSortMethod(), new Executioner(), new RijndaelManagedCrypter()).Create());
                  // The licence checks run in a fixed order: invalid, then demo, then basic. Each
                  // one shows its dialog and ends the click, so only a valid licence that is
                  // neither demo nor basic reaches the account logic. The dialog results are not
                  // used.
                  EncryptLicense encryptLicense = EncryptLicenseFactory.GetEncryptLicense();
                  if (!encryptLicense.IsValid())
                  {
                    LogHelper.Error("ElreBex_Encrypt_Invalid_lic_detected");
                    DialogResult dialogResult = ElreBexMessageBox.Show(new EncryptLicenseInvalidUiProvider().Create(), new InvalidEncryptLicenseHintUiProvider().Create(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                  }
                  if (encryptLicense.HasDemoLicense())
                  {
                    DialogResult dialogResult = ElreBexMessageBox.ShowDialog(new TrialHintWindowFactory().CreateFromTrialWindowItem(TrialWindowItem.OnEncryptionClick, encryptLicense.DaysOfTrial));
                    return;
                  }
                  if (encryptLicense.IsBasic())
                  {
                    DialogResult dialogResult = ElreBexMessageBox.ShowDialog(new BasicVersionHintWindowFactory().Create());
                    return;
                  }
                  // && binds tighter than ||, so the branch runs when the mailbox is not centrally
                  // managed, when the warning is forced, or when there is an active account whose
                  // SMTP address is not licensed. Example: centrally managed, no forced warning
                  // and no active account skips the branch.
                  if (!ribbonPresenter.CentralManaged() || ribbonPresenter.ForceWarningCentralManaged() || activeAccount.ComObject != null && !thisAddInPresenter.IsLicensedSmtpAddress(activeAccount.ComObject.SmtpAddress))
                  {
                    // The hint resource holds three parts separated by '#': the text, the width
                    // and the height. A value such as "text#400#200" gives a 400 by 200 window.
                    // Fewer than three parts, or a part that is not a number, throws, and the
                    // outer catch reports it.
                    if (accounts.ComObject.HasMoreThanOneAccount())
                    {
                      string hintText = ResourceHelper.GetResourceValue("MoreThanOneAccountHint");
                      char[] separator = new char[1]{ '#' };
                      string hintMessage = hintText.Split(separator)[0];
                      string hintWidthText = ResourceHelper.GetResourceValue("MoreThanOneAccountHint");
                      char[] widthSeparator = new char[1]{ '#' };
                      int hintWidth = Convert.ToInt32(hintWidthText.Split(widthSeparator)[1]);
                      string hintHeightText = ResourceHelper.GetResourceValue("MoreThanOneAccountHint");
                      char[] heightSeparator = new char[1]{ '#' };
                      ElreBexMessageBox.Show(new HintWindow(hintMessage, hintWidth, Convert.ToInt32(hintHeightText.Split(heightSeparator)[2])));
                    }
                    List<SmtpAddress> stringList;
                    // With no active account, the user picks from the SMTP addresses of all
                    // accounts. Otherwise only the active account's address is offered.
                    if (activeAccount.IsNull())
                    {
                      stringList = accounts.ComObject.ToSmtpAddressList();
                    }
                    else
                    {
                      stringList = new List<SmtpAddress>();
                      // SmtpAddress on the account is a string property, so adding it to a
                      // List<SmtpAddress> relies on a conversion from string to SmtpAddress.
                      stringList.Add(activeAccount.ComObject.SmtpAddress);
                    }
                    // The list is adjusted against a fresh licence repository before it is shown.
                    // A null result from the selector ends the click without encrypting.
                    SmtpAddressSelectorDto addressSelectorDto = ExchangeHelper.ShowSmtpAddressSelector(stringList.ModifyAccountsList(new LicenseRepositoryFactory(new EncryptLicenseFactory().GetFilterAndSortMethod(), new Executioner(), new RijndaelManagedCrypter()).Create()));
                    if (addressSelectorDto == null)
                      return;
                    // The chosen address is checked against another fresh repository. An
                    // unlicensed choice ends the click after the block below. A licensed choice
                    // with the open cloud password option only shows the fixed German notice and
                    // carries on.
                    bool isLicensed = addressSelectorDto.SelectedSmtpAddress.CheckLicense(new LicenseRepositoryFactory(new EncryptLicenseFactory().GetFilterAndSortMethod(), new Executioner(), new RijndaelManagedCrypter()).Create()).IsValid();
                    if (isLicensed)
                    {
                      if (addressSelectorDto.IsOpenCloudPassword())
                      {
                        ElreBexMessageBox.Show("Das OpenPassword-Interface wird bald abgeschaltet. Wechseln Sie bitte auf die Basic- / Plus- oder Enterprise-Edition.", ResourceHelper.GetResourceValue("ModDialog"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                      }
                    }
                    if (!isLicensed)
                      return;
                  }
                  // A second gate, separate from the one above. With no active account, or with a
                  // licensed sender address, the mail goes through the recipient checks and the
                  // encryption dialog. Otherwise the user is asked about an unsecured zip file:
                  // Yes ends the click, and any other answer goes on to SaveEncryptionKey.
                  if (activeAccount.ComObject == null || thisAddInPresenter.IsLicensedSmtpAddress(activeAccount.ComObject.SmtpAddress))
                  {
                    // The encryption menu on the inspector's command bars is disabled before the
                    // recipient checks, so it is already disabled even when those checks then end
                    // the click.
                    Ribbon.DisableMenu(activeMailItem);
                    using (ComReleaseWrapper<Recipients> recipients = activeMailItem.ComObject.Recipients.WithComCleanup<Recipients>())
                    {
                      // An empty recipient list shows its own dialog. An unresolvable recipient is
                      // only logged. Both end the click before the encryption dialog, and the
                      // recipients wrapper is released on the way out.
                      if (this.RecipientsEmpty(recipients))
                        return;
                      if (Ribbon.HasUnresolvableRecipient(recipients))
                        return;
                    }
                    // The encryption string from the mail item is shown as a dialog. Cancel ends
                    // the click before the key is saved, and any other result goes on.
                    if (DialogResult.Cancel == ElreBexMessageBox.Show(activeMailItem.ComObject.EncryptionStringBy(PasswordGeneratorFactory.Create(), ApplicationWrapper.TheThisAddIn.Application, new ConfigurationHelper(new XmlSerializerWithOptionInstance()).GetConfig(), new UserRights_Winpac(), new UsernameManagerFactory(new UsernameManagerFactory_HostNameAndUserName_Adapter(), new ConfigurationClassOutlookFactory()).Create(configurationClass), false)))
                      return;
                  }
                  else if (DialogResult.Yes == ElreBexMessageBox.Show(ResourceHelper.GetResourceValue("UnsecureZipFile_Query") + activeAccount.ComObject.SmtpAddress, ResourceHelper.GetResourceValue("ModDialog"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation))
                    return;
                  // Reached only after the encryption dialog returned something other than Cancel,
                  // or after the unsecured-zip question was answered with something other than
                  // Yes.
                  MailItemExtension.SaveEncryptionKey(activeMailItem.ComObject);
                  LogHelper.Info("[Ribbon] Leave sbtnMenu_onAction.");
                }
              }
            }
          }
        }
      }
      catch (Exception ex)
      {
        this.DisplayExceptionHandling(ex, true);
      }
      finally
      {
        this.UpdateRibbon();
      }
    }

    /// <summary>
    /// Goes from the mail item to its inspector and to the inspector's CommandBars, and disables
    /// the menu with the fixed ID. The two wrappers release the command bars first and the
    /// inspector second.
    /// </summary>
    private static void DisableMenu(ComReleaseWrapper<MailItem> mailItem)
    {
      using (ComReleaseWrapper<Inspector> inspector = mailItem.ComObject.GetInspector.WithComCleanup<Inspector>())
      {
        using (ComReleaseWrapper<CommandBars> commandBars = inspector.ComObject.CommandBars.WithComCleanup<CommandBars>())
          commandBars.ComObject.DisableMenu("IS_FOX_Encrypt_Menu_Encryption");
      }
    }

    /// <summary>
    /// A recipient counts as unresolvable when reading its AddressEntry throws. The entry itself is
    /// released at once, because only the access matters. The first failure is logged with the
    /// address and stack trace and gives true. An empty collection, or one where every access
    /// succeeds, gives false.
    /// </summary>
    private static bool HasUnresolvableRecipient(ComReleaseWrapper<Recipients> recipients)
    {
      foreach (Recipient recipient in ComCleanupExtension.ComLinq<Recipient, Recipients>(recipients.ComObject))
      {
        try
        {
          using (ComCleanupExtension.WithComCleanup<AddressEntry>(recipient.AddressEntry))
          {
          }
        }
        catch (Exception ex)
        {
          LogHelper.Info("[Ribbon] variable_3E90_compId_A8FA: " + recipient.Address + ex?.ToStringAndStackTrace());
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Has a side effect: with a Count of 0 it shows the no-recipients dialog before returning
    /// true, so the caller only has to return.
    /// </summary>
    private bool RecipientsEmpty(ComReleaseWrapper<Recipients> mailItemRecipient)
    {
      if (mailItemRecipient.ComObject.Count != 0)
        return false;
      this.ShowRecipientsCheckDialog();
      return true;
    }

    /// <summary>
    /// The message is two resource texts joined by a single space, shown as an error box with the
    /// common dialog title.
    /// </summary>
    private void ShowRecipientsCheckDialog()
    {
      ElreBexMessageBox.Show(ResourceHelper.GetResourceValue("NoRecipients") + " " + ResourceHelper.GetResourceValue("FoxEncryptionFailed"), ResourceHelper.GetResourceValue("ModDialog"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
    }

    private static string GetApplicationReleaseDate()
    {
      // The informational version of this assembly, with its git hash removed, has the
      // release-date resource appended directly, with no separator, for the version window.
      return VersionInformationHelper.GetInformationVersionFromLibrary(Assembly.GetExecutingAssembly()).RemoveGitHash() + ResourceHelper.GetResourceValue("ReleaseDate");
    }

    /// <summary>
    /// Process.Start with a web address goes through shell execution, so the default browser opens
    /// it. If that fails, the catch shows the error.
    /// </summary>
    public void BtnIsfoxOnline_Click(IRibbonControl control)
    {
      try
      {
        using (control.WithComCleanup<IRibbonControl>())
        {
          Process process = Process.Start("https://online.isfox.de/?utm_medium=referral&utm_source=add_in&utm_campaign=preview_website&utm_content=outlook_add_in");
        }
      }
      catch (Exception ex)
      {
        this.DisplayExceptionHandling(ex, true);
      }
    }

    /// <summary>
    /// The control context is an Inspector, or an Explorer whose one selected item is used. Items
    /// that are not mail, such as appointments, give null, and callers must allow for that. A using
    /// block on a null wrapper is legal and simply skips Dispose.
    /// </summary>
    private ComReleaseWrapper<MailItem> GetActiveMailItem(IRibbonControl control)
    {
      // The explorer context is handled by GetSelectedMailItem. Any context that is neither an
      // Explorer nor an Inspector makes the cast below throw InvalidCastException.
      if (control.Context is Explorer)
        return Ribbon.GetSelectedMailItem((Explorer) control.Context);
      using (ComReleaseWrapper<Inspector> inspector = ((Inspector) control.Context).WithComCleanup<Inspector>())
      {
        // CurrentItem is read once only to test its type, and that reference is released by the
        // using. For mail, CurrentItem is read a second time, and that new reference is the one
        // wrapped and returned to the caller.
        using (ComReleaseWrapper<object> currentItem = inspector.ComObject.CurrentItem.WithComCleanup<object>())
          return currentItem.ComObject is MailItem ? (inspector.ComObject.CurrentItem as MailItem).WithComCleanup<MailItem>() : null;
      }
    }

    /// <summary>
    /// The answer comes from the presenter's IsOutlook2016PlusSendEncrypted for the active mail
    /// item. It is false when the add-in is hidden, when there is no mail item (which is logged),
    /// or when any exception occurs, which is also shown to the user.
    /// </summary>
    public bool btnZipPassword_GetVisible(IRibbonControl control)
    {
      try
      {
        using (control.WithComCleanup<IRibbonControl>())
        {
          using (ComReleaseWrapper<MailItem> activeMailItem = this.GetActiveMailItem(control))
          {
            using (ComReleaseWrapper<NameSpace> applicationNamespace = ApplicationWrapper.TheThisAddIn.Application.Session.WithComCleanup<NameSpace>())
            {
              using (ComReleaseWrapper<Accounts> accounts = applicationNamespace.ComObject.Accounts.WithComCleanup<Accounts>())
              {
                // This check runs only after the mail item, namespace and accounts wrappers have
                // been taken, and the using blocks release all of them on this return.
                if (!ApplicationWrapper.TheThisAddIn.Visible)
                  return false;
                if (activeMailItem == null)
                {
                  LogHelper.Info("[Ribbon][btnZipPassword_GetVisible] missing MailItem");
                  return false;
                }
                ConfigurationClassOutlook configurationClass = ConfigurationManager.Instance.GetConfigurationClass();
                return new RibbonPresenter(new DatabaseFactory(new LicenseRepositoryFactory(new EncryptLicenseFactory().GetFilterAndSortMethod(), new Executioner(), new RijndaelManagedCrypter())).InitializeLicenseRepositoryAndCheckDbAndUpdateNecessaryTables(), new CrypterFactory().CreateRijndaelManagedCrypter(), new LdapRepositoryFactory(new LdapRepositoryWrapper(), new ConfigurationClassOutlookFactory())).CreateWithParameter(new ThisApplicationFactory().Create(), new LicenseRepositoryFactory(new EncryptLicenseFactory().GetFilterAndSortMethod(), new Executioner(), new RijndaelManagedCrypter()).Create(), configurationClass, new LicenseRepositoryFactory(new EncryptLicenseFactory().GetFilterAndSortMethod(), new Executioner(), new RijndaelManagedCrypter()).CreateOrGetExistingDatabaseFileLocation(), new UsernameManagerFactory(new UsernameManagerFactory_HostNameAndUserName_Adapter(), new ConfigurationClassOutlookFactory()).Create(configurationClass)).IsOutlook2016PlusSendEncrypted(activeMailItem.ComObject);
              }
            }
          }
        }
      }
      catch (Exception ex)
      {
        this.DisplayExceptionHandling(ex, true);
        return false;
      }
    }

    /// <summary>
    /// The update configuration button is shown only when the add-in is visible, the enterprise
    /// flag is not 0, and the licence built from a fresh repository does not report software
    /// updates as disabled.
    /// </summary>
    public bool btnUpdatesConfig_GetVisible(IRibbonControl control)
    {
      try
      {
        using (control.WithComCleanup<IRibbonControl>())
        {
          if (!ApplicationWrapper.TheThisAddIn.Visible || this.IsNonEnterpriseFromConfig() == 0)
            return false;
          if (new EncryptLicenseFactory().Create(new LicenseRepositoryFactory(new EncryptLicenseFactory().GetFilterAndSortMethod(), new Executioner(), new RijndaelManagedCrypter()).Create()).IsSoftwareUpdateDisabled())
            return false;
          return true;
        }
      }
      catch (Exception ex)
      {
        this.DisplayExceptionHandling(ex, true);
        return false;
      }
    }

    /// <summary>
    /// A new ConfigurationHelper is created on each call, and IsNonEnterprise is converted with
    /// ToInt. The callers only compare the result with 0, so any non-zero value counts the same.
    /// </summary>
    private int IsNonEnterpriseFromConfig()
    {
      return new ConfigurationHelper(new XmlSerializerWithOptionInstance()).GetConfig().IsNonEnterprise.ToInt();
    }

    /// <summary>
    /// Mirrors the add-in's Visible flag directly. It does not wrap the control, read the licence
    /// or catch exceptions.
    /// </summary>
    public bool GetRibbonVisible(IRibbonControl control)
    {
      return ApplicationWrapper.TheThisAddIn.Visible;
    }

    public string encryptBtnPassword_getLabel(IRibbonControl control)
    {
      using (control.WithComCleanup<IRibbonControl>())
        return ResourceHelper.GetResourceValue("encryptBtnPassword_Label");
    }

    /// <summary>
    /// A non-mail context gives a null wrapper here, and ProtectFile returns at once for null.
    /// </summary>
    public void btnZipPassword_onAction(IRibbonControl control)
    {
      try
      {
        using (control.WithComCleanup<IRibbonControl>())
        {
          using (ComReleaseWrapper<MailItem> activeMailItem = this.GetActiveMailItem(control))
            this.ProtectFile(activeMailItem);
        }
      }
      catch (Exception ex)
      {
        this.DisplayExceptionHandling(ex, true);
      }
    }

    public Bitmap encryptButtonPassword_GetImage(IRibbonControl control)
    {
      using (control.WithComCleanup<IRibbonControl>())
        return ResourceHelper.GetBitmap(ImageType.EncryptZip48);
    }

    public Bitmap getImage_SplitBtnExtrasHelp(IRibbonControl control)
    {
      using (control.WithComCleanup<IRibbonControl>())
        return ResourceHelper.GetBitmap(ImageType.Help32);
    }

    /// <summary>
    /// Shown only when the add-in is visible and there is a mail item; HaveToShowRefButtonTitle
    /// then decides, using a newly built presenter. Any exception is shown to the user and hides
    /// the button.
    /// </summary>
    public bool prefPasswordButton_getVisible(IRibbonControl control)
    {
      try
      {
        using (control.WithComCleanup<IRibbonControl>())
        {
          using (ComReleaseWrapper<MailItem> activeMailItem = this.GetActiveMailItem(control))
          {
            if (!ApplicationWrapper.TheThisAddIn.Visible)
              return false;
            if (activeMailItem == null)
            {
              LogHelper.Info("[Ribbon][btnZipPassword_GetVisible] missing MailItem");
              return false;
            }
            return Ribbon.HaveToShowRefButtonTitle(Ribbon.GetRibbonPresenterForOutlook2016(), activeMailItem.ComObject);
          }
        }
      }
      catch (Exception ex)
      {
        this.DisplayExceptionHandling(ex, true);
        return false;
      }
    }

    /// <summary>
    /// Builds the same presenter that sbtnMenu_onAction, btnZipPassword_GetVisible and ProtectFile
    /// build inline. Each call reads the current configuration and creates new repositories, so
    /// nothing carries over between callers.
    /// </summary>
    private static RibbonPresenter GetRibbonPresenterForOutlook2016()
    {
      ConfigurationClassOutlook configurationClass = ConfigurationManager.Instance.GetConfigurationClass();
      return new RibbonPresenter(new DatabaseFactory(new LicenseRepositoryFactory(new EncryptLicenseFactory().GetFilterAndSortMethod(), new Executioner(), new RijndaelManagedCrypter())).InitializeLicenseRepositoryAndCheckDbAndUpdateNecessaryTables(), new CrypterFactory().CreateRijndaelManagedCrypter(), new LdapRepositoryFactory(new LdapRepositoryWrapper(), new ConfigurationClassOutlookFactory())).CreateWithParameter(new ThisApplicationFactory().Create(), new LicenseRepositoryFactory(new EncryptLicenseFactory().GetFilterAndSortMethod(), new Executioner(), new RijndaelManagedCrypter()).Create(), configurationClass, new LicenseRepositoryFactory(new EncryptLicenseFactory().GetFilterAndSortMethod(), new Executioner(), new RijndaelManagedCrypter()).CreateOrGetExistingDatabaseFileLocation(), new UsernameManagerFactory(new UsernameManagerFactory_HostNameAndUserName_Adapter(), new ConfigurationClassOutlookFactory()).Create(configurationClass));
    }

    /// <summary>
    /// The buy-now control appears only when the add-in is visible, the enterprise flag is not 0,
    /// and the licence has buy-now labels.
    /// </summary>
    public bool getVisible_buyNow(IRibbonControl control)
    {
      try
      {
        using (control.WithComCleanup<IRibbonControl>())
        {
          if (!ApplicationWrapper.TheThisAddIn.Visible || this.IsNonEnterpriseFromConfig() == 0)
            return false;
          return new EncryptLicenseFactory().Create(new LicenseRepositoryFactory(new EncryptLicenseFactory().GetFilterAndSortMethod(), new Executioner(), new RijndaelManagedCrypter()).Create()).HasBuyNowLabels();
        }
      }
      catch (Exception ex)
      {
        this.DisplayExceptionHandling(ex, true);
        return false;
      }
    }

    public string prefPasswordButton_getLabel(IRibbonControl control)
    {
      using (control.WithComCleanup<IRibbonControl>())
        return ResourceHelper.GetResourceValue("prefPasswordButton_Label");
    }

    /// <summary>
    /// The preferred-password check and window are handled in ShowPreferredPassword. This handler
    /// only resolves the mail item and reports exceptions.
    /// </summary>
    public void prefPasswordButton_onAction(IRibbonControl control)
    {
      try
      {
        using (control.WithComCleanup<IRibbonControl>())
        {
          using (ComReleaseWrapper<MailItem> activeMailItem = this.GetActiveMailItem(control))
            this.ShowPreferredPassword(activeMailItem);
        }
      }
      catch (Exception ex)
      {
        this.DisplayExceptionHandling(ex, true);
      }
    }

    public Bitmap prefPasswordButton_getImage(IRibbonControl control)
    {
      using (control.WithComCleanup<IRibbonControl>())
        return ResourceHelper.GetBitmap(ImageType.Password48);
    }

    /// <summary>
    /// Returns false in every case, without touching the control, the configuration or the licence.
    /// </summary>
    public bool convertZipBack_getVisible(IRibbonControl control)
    {
      return false;
    }

    public string convertZipBack_getLabel(IRibbonControl control)
    {
      using (control.WithComCleanup<IRibbonControl>())
        return ResourceHelper.GetResourceValue("convertZipBack_Label");
    }

    public string getLabel_TabHeader(IRibbonControl control)
    {
      using (control.WithComCleanup<IRibbonControl>())
        return ResourceHelper.GetResourceValue("TabHeader");
    }

    public string getLabel_GrpSettings(IRibbonControl control)
    {
      using (control.WithComCleanup<IRibbonControl>())
        return ResourceHelper.GetResourceValue("grpSettings_Label");
    }

    public string getLabel_BtnEncryptSettings(IRibbonControl control)
    {
      using (control.WithComCleanup<IRibbonControl>())
        return ResourceHelper.GetResourceValue("btnEncryptSettings_Label");
    }

    public string getLabel_btnExportDatabase(IRibbonControl control)
    {
      using (control.WithComCleanup<IRibbonControl>())
        return ResourceHelper.GetResourceValue("btnExportDatabase_Label");
    }

    /// <summary>
    /// Uses the same import label key as getLabel_BtnSubMenuDatabaseImport, so both controls show
    /// the same text.
    /// </summary>
    public string getLabel_btnCentralDatabase(IRibbonControl control)
    {
      using (control.WithComCleanup<IRibbonControl>())
        return ResourceHelper.GetResourceValue("btnImportDatabase_Label");
    }

    public string getLabel_BtnSmsSettings(IRibbonControl control)
    {
      using (control.WithComCleanup<IRibbonControl>())
        return ResourceHelper.GetResourceValue("btnSmSSettings_Label");
    }

    public string getLabel_GrpExtras(IRibbonControl control)
    {
      using (control.WithComCleanup<IRibbonControl>())
        return ResourceHelper.GetResourceValue("grpExtras_Label");
    }

    /// <summary>
    /// The resource key differs from the method name. The label shown comes from
    /// btnCustomSettings_Label.
    /// </summary>
    public string getLabel_BtnUpdatesConfig(IRibbonControl control)
    {
      using (control.WithComCleanup<IRibbonControl>())
        return ResourceHelper.GetResourceValue("btnCustomSettings_Label");
    }

    public string getLabel_BtnUpdatesSw(IRibbonControl control)
    {
      using (control.WithComCleanup<IRibbonControl>())
        return ResourceHelper.GetResourceValue("btnUpdatesSw_Label");
    }

    public string getLabel_BtnExtrasConvertToDecrypt(IRibbonControl control)
    {
      using (control.WithComCleanup<IRibbonControl>())
        return ResourceHelper.GetResourceValue("btnExtrasConvertToDecrypt_Label");
    }

    public string getLabel_BtnUpdateSettings(IRibbonControl control)
    {
      using (control.WithComCleanup<IRibbonControl>())
        return ResourceHelper.GetResourceValue("BtnUpdateSettings_Label");
    }

    public string getLabel_SplitBtnExtrasHelp(IRibbonControl control)
    {
      using (control.WithComCleanup<IRibbonControl>())
        return ResourceHelper.GetResourceValue("SplitBtnExtrasHelp_Label");
    }

    public string getLabel_BtnExtrasInfo(IRibbonControl control)
    {
      using (control.WithComCleanup<IRibbonControl>())
        return ResourceHelper.GetResourceValue("BtnExtrasInfo_Label");
    }

    public string getLabel_BtnExtrasEnterLicense(IRibbonControl control)
    {
      using (control.WithComCleanup<IRibbonControl>())
        return ResourceHelper.GetResourceValue("BtnExtrasEnterLicense_Label");
    }

    public string getLabel_BtnExtrasManageLicense(IRibbonControl control)
    {
      using (control.WithComCleanup<IRibbonControl>())
        return ResourceHelper.GetResourceValue("BtnExtrasManageLicense_Label");
    }

    /// <summary>
    /// A literal label, not a resource lookup, so it does not follow the resource language.
    /// </summary>
    public string getLabel_subMenuDatabase(IRibbonControl control)
    {
      using (control.WithComCleanup<IRibbonControl>())
        return "Datenbank";
    }

    public string getLabel_BtnSubMenuDatabaseImport(IRibbonControl control)
    {
      using (control.WithComCleanup<IRibbonControl>())
        return ResourceHelper.GetResourceValue("btnImportDatabase_Label");
    }

    public string getLabel_btnSubMenuDatabaseExport(IRibbonControl control)
    {
      using (control.WithComCleanup<IRibbonControl>())
        return ResourceHelper.GetResourceValue("btnExportDatabase_Label");
    }

    public string getLabel_BtnExtrasSendErrorLog(IRibbonControl control)
    {
      using (control.WithComCleanup<IRibbonControl>())
        return ResourceHelper.GetResourceValue("BtnExtrasSendErrorlog_Label");
    }

    /// <summary>
    /// When the add-in is visible, the enterprise flag is not 0 and nothing throws, exactly one of
    /// this callback and getVisible_NotCentralManaged returns true. An exception is shown and falls
    /// through to the final false.
    /// </summary>
    public bool getVisible_CentralManaged(IRibbonControl control)
    {
      try
      {
        using (control.WithComCleanup<IRibbonControl>())
        {
          if (!ApplicationWrapper.TheThisAddIn.Visible || this.IsNonEnterpriseFromConfig() == 0)
            return false;
          return new ConfigurationHelper(new XmlSerializerWithOptionInstance()).IsCentrallyManaged();
        }
      }
      catch (Exception ex)
      {
        this.DisplayExceptionHandling(ex, true);
      }
      return false;
    }

    /// <summary>
    /// Negates IsSoftwareUpdateDisabled. When the add-in is hidden, Disabled returns false, so this
    /// returns true. Neither method has a catch of its own.
    /// </summary>
    public bool IsSoftwareUpdateEnabled(IRibbonControl control)
    {
      return !this.IsSoftwareUpdateDisabled(control);
    }

    public bool IsSoftwareUpdateDisabled(IRibbonControl control)
    {
      using (control.WithComCleanup<IRibbonControl>())
      {
        if (!ApplicationWrapper.TheThisAddIn.Visible)
          return false;
        return new ConfigurationHelper(new XmlSerializerWithOptionInstance()).IsSoftwareUpdateDisabled();
      }
    }

    /// <summary>
    /// The opposite of getVisible_CentralManaged: ToInt() == 0 is true when central management is
    /// off.
    /// </summary>
    public bool getVisible_NotCentralManaged(IRibbonControl control)
    {
      try
      {
        using (control.WithComCleanup<IRibbonControl>())
        {
          if (!ApplicationWrapper.TheThisAddIn.Visible || this.IsNonEnterpriseFromConfig() == 0)
            return false;
          return new ConfigurationHelper(new XmlSerializerWithOptionInstance()).IsCentrallyManaged().ToInt() == 0;
        }
      }
      catch (Exception ex)
      {
        this.DisplayExceptionHandling(ex, true);
      }
      return false;
    }

    /// <summary>
    /// The namespace and accounts wrappers are taken and released around the checks. True needs
    /// more than one SMTP address across all accounts and a licence that is not private. Example:
    /// two accounts with one address each give a count of 2, so the button shows unless the licence
    /// is private.
    /// </summary>
    public bool getVisible_BtnExtrasManageLicense(IRibbonControl control)
    {
      try
      {
        using (control.WithComCleanup<IRibbonControl>())
        {
          using (ComReleaseWrapper<NameSpace> applicationNamespace = ApplicationWrapper.TheThisAddIn.Application.Session.WithComCleanup<NameSpace>())
          {
            using (ComReleaseWrapper<Accounts> accounts = applicationNamespace.ComObject.Accounts.WithComCleanup<Accounts>())
            {
              if (!ApplicationWrapper.TheThisAddIn.Visible || this.IsNonEnterpriseFromConfig() == 0)
                return false;
              return this.IsMoreThanOneEmailAddress() && !this.IsPrivateLicense();
            }
          }
        }
      }
      catch (Exception ex)
      {
        this.DisplayExceptionHandling(ex, true);
      }
      return false;
    }

    /// <summary>
    /// An invalid licence shows its dialog from inside this visibility callback, so the dialog
    /// appears each time Office asks this callback while the licence stays invalid. A valid licence
    /// shows the button unless it is basic.
    /// </summary>
    public bool getVisible_BtnExtrasConvertToDecrypt(IRibbonControl control)
    {
      try
      {
        using (control.WithComCleanup<IRibbonControl>())
        {
          if (!ApplicationWrapper.TheThisAddIn.Visible || this.IsNonEnterpriseFromConfig() == 0)
            return false;
          EncryptLicense encryptLicense = EncryptLicenseFactory.GetEncryptLicense();
          if (!encryptLicense.IsValid())
          {
            LogHelper.Error("ElreBex_Encrypt_Invalid_lic_detected");
            DialogResult dialogResult = ElreBexMessageBox.Show(new EncryptLicenseInvalidUiProvider().Create(), new InvalidEncryptLicenseHintUiProvider().Create(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return false;
          }
          return !encryptLicense.IsBasic();
        }
      }
      catch (Exception ex)
      {
        this.DisplayExceptionHandling(ex, true);
      }
      return false;
    }

    /// <summary>
    /// Builds the licence from a fresh repository on each call, just to read its private flag.
    /// </summary>
    public bool IsPrivateLicense()
    {
      return new EncryptLicenseFactory().Create(new LicenseRepositoryFactory(new EncryptLicenseFactory().GetFilterAndSortMethod(), new Executioner(), new RijndaelManagedCrypter()).Create()).IsPrivateLicense();
    }

    /// <summary>
    /// Counts SMTP addresses, not accounts, so a single account that gives two addresses is already
    /// more than one.
    /// </summary>
    public bool IsMoreThanOneEmailAddress()
    {
      using (ComReleaseWrapper<NameSpace> applicationNamespace = ApplicationWrapper.TheThisAddIn.Application.Session.WithComCleanup<NameSpace>())
      {
        using (ComReleaseWrapper<Accounts> accounts = applicationNamespace.ComObject.Accounts.WithComCleanup<Accounts>())
          return accounts.ComObject.ToSmtpAddressList().Count > 1;
      }
    }

    /// <summary>
    /// Takes no control, so it can be called from code as well as from the ribbon. A new
    /// configuration helper is created on each call.
    /// </summary>
    public bool IsCentralManaged()
    {
      return new ConfigurationHelper(new XmlSerializerWithOptionInstance()).IsCentrallyManaged();
    }

    /// <summary>
    /// DecryptMailItem switches to the wait cursor and never switches back, so the finally block
    /// here resets it after success, an early return or an exception.
    /// </summary>
    public void convertZipBack_onAction(IRibbonControl control)
    {
      try
      {
        using (control.WithComCleanup<IRibbonControl>())
        {
          using (ComReleaseWrapper<MailItem> activeMailItem = this.GetActiveMailItem(control))
            this.DecryptMailItem(activeMailItem);
        }
      }
      catch (Exception ex)
      {
        this.DisplayExceptionHandling(ex, true);
      }
      finally
      {
        Ribbon.SetCursor(Cursors.Default.Handle);
      }
    }

    /// <summary>
    /// Returns without a dialog when the add-in is hidden, and logs when there is no mail item. A
    /// mail without the add-in's attributes must at least have an encrypted attachment, otherwise
    /// an info box ends the call. Example: an encrypted attachment with no attributes still goes on
    /// to decryption.
    /// </summary>
    private void DecryptMailItem(ComReleaseWrapper<MailItem> mailItem)
    {
      ConfigurationClassOutlook configurationClass = ConfigurationManager.Instance.GetConfigurationClass();
      bool enabledTryDecryptWithOpenssl = configurationClass.IsEnabledTryDecryptWithOpenssl();
      if (!ApplicationWrapper.TheThisAddIn.Visible)
        return;
      if (mailItem == null)
      {
        LogHelper.Info("[Ribbon][btnZipPassword_GetVisible] missing MailItem");
        return;
      }
      RibbonPresenter ribbonPresenter = Ribbon.GetRibbonPresenterForOutlook2016();
      if (!ribbonPresenter.ContainsFoxAttributes(mailItem.ComObject))
      {
        if (!ribbonPresenter.ContainsEncryptedAttachment(mailItem.ComObject))
        {
          ElreBexMessageBox.Show(ResourceHelper.GetResourceValue("AttachmentIsNotEncrypted_Info"), ResourceHelper.GetResourceValue("ModDialog"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
          return;
        }
      }
      RibbonGui ribbonGui = new RibbonGui(new UsernameManagerFactory(new UsernameManagerFactory_HostNameAndUserName_Adapter(), new ConfigurationClassOutlookFactory()).Create(configurationClass), new UserRights_Winpac());
      // If the GUI cannot initialise, the call ends before the wait cursor is set, so nothing
      // needs to be restored.
      if (!ribbonGui.Init())
        return;
      IntPtr cursor = Ribbon.SetCursor(Cursors.WaitCursor.Handle);
      ribbonGui.Decryption(mailItem.ComObject);
      // Invalidates the ribbon after decryption so that the visibility callbacks are asked again
      // for the changed mail.
      this.UpdateRibbon();
    }

    public void BtnEncryptSettings_Click(IRibbonControl control)
    {
      try
      {
        using (control.WithComCleanup<IRibbonControl>())
        {
          IConfigurationHandler configurationHandler = ConfigurationManager.Instance;
          EncryptSettings encryptSettings = new EncryptSettings();
          // Whatever StartEncryptSettingsDisplayIfNeeded returns is applied before the settings
          // window opens, so the window shows the state after that step.
          encryptSettings.StartEncryptSettingsDisplayIfNeeded(configurationHandler, ApplicationWrapper.TheThisAddIn.Visible).Apply();
          ElreBexMessageBox.Show(encryptSettings);
        }
      }
      catch (Exception ex)
      {
        this.DisplayExceptionHandling(ex, true);
      }
    }

    public void BtnSmsSettings_Click(IRibbonControl control)
    {
      try
      {
        using (control.WithComCleanup<IRibbonControl>())
        {
          ElreBexMessageBox.Show(new SmsSettingsStarter().Create());
        }
      }
      catch (Exception ex)
      {
        this.DisplayExceptionHandling(ex, true);
      }
    }

    public void BtnUpdatesConfig_Click(IRibbonControl control)
    {
      try
      {
        using (control.WithComCleanup<IRibbonControl>())
        {
          // One repository serves both checks. Buy-now labels stop the update check with a hint,
          // and so does a repository with no licences at all; the first of the two that holds
          // decides the message.
          LicenseRepository licenseRepository = new LicenseRepositoryFactory(new EncryptLicenseFactory().GetFilterAndSortMethod(), new Executioner(), new RijndaelManagedCrypter()).Create();
          if (new EncryptLicenseFactory().Create(licenseRepository).HasBuyNowLabels())
          {
            ElreBexMessageBox.Show(ResourceHelper.GetResourceValue("No_encryptLicense_Hint"), ResourceHelper.GetResourceValue("ModDialog"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
          }
          if (licenseRepository.GetAllLicenses().Count == 0)
          {
            ElreBexMessageBox.Show(ResourceHelper.GetResourceValue("SoftwareUpdateImpossible"), ResourceHelper.GetResourceValue("ModDialog"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
          }
        }
        // Both branches warn, depending on whether central management is on; then the licence
        // codes are checked again with the licence server.
        bool isCentrallyManaged = new ConfigurationHelper(new XmlSerializerWithOptionInstance()).IsCentrallyManaged();
        // The log line records the central-management flag before the matching warning is shown.
        LogHelper.Info("Event variable_78DD variable_CA21: " + isCentrallyManaged.ToString());
        if (isCentrallyManaged)
        {
          ElreBexMessageBox.Show(ResourceHelper.GetResourceValue("DoNotMakeLocalSettings"), ResourceHelper.GetResourceValue("ModWarning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        else
        {
          ElreBexMessageBox.Show(ResourceHelper.GetResourceValue("DoNotMakeCentralizedSettings"), ResourceHelper.GetResourceValue("ModWarning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        // The configuration update check starts only after the user has closed the warning dialog.
        // The ribbon is then invalidated so that visibility follows the updated state.
        new License.ConfigurationUpdateCheck().ThreadStart();
        this.UpdateRibbon();
      }
      catch (Exception ex)
      {
        this.DisplayExceptionHandling(ex, true);
      }
    }

    public void BtnSplitExtrasHelp_Click(IRibbonControl control)
    {
      try
      {
        // The help address is taken from the resources, not written in the code, so a change of
        // address needs no code change.
        using (control.WithComCleanup<IRibbonControl>())
          ProcessStarter.Start(ResourceHelper.GetResourceValue("HelpUrlSafeZipExchange"));
      }
      catch (Exception ex)
      {
        this.DisplayExceptionHandling(ex, true);
      }
    }

    public void btnShowTutorial_Click(IRibbonControl control)
    {
      try
      {
        using (control.WithComCleanup<IRibbonControl>())
        {
          ElreBexMessageBox.ShowDialog(new HelpWizardFactory().Create(new ConfigurationHelper(new XmlSerializerWithOptionInstance()).GetConfig()));
        }
      }
      catch (Exception ex)
      {
        this.DisplayExceptionHandling(ex, true);
      }
    }

    public string getLabel_ShowTutorial(IRibbonControl control)
    {
      using (control.WithComCleanup<IRibbonControl>())
        return ResourceHelper.GetResourceValue("ShowTutorial_Label");
    }

    public void BtnExtrasInfo_Click(IRibbonControl control)
    {
      try
      {
        using (control.WithComCleanup<IRibbonControl>())
        {
          // Unlike the other licence checks, an invalid licence only adds the warning here. The
          // version window still opens afterwards with the same licence object.
          EncryptLicense encryptLicense = EncryptLicenseFactory.GetEncryptLicense();
          if (!encryptLicense.IsValid())
          {
            LogHelper.Error("ElreBex_Encrypt_Invalid_lic_detected");
            DialogResult dialogResult = ElreBexMessageBox.Show(new EncryptLicenseInvalidUiProvider().Create(), new InvalidEncryptLicenseHintUiProvider().Create(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
          }
          ElreBexMessageBox.Show(new VersionWindow(encryptLicense, new LicenseRepositoryFactory(new EncryptLicenseFactory().GetFilterAndSortMethod(), new Executioner(), new RijndaelManagedCrypter()).Create(), new ConfigurationHelper(new XmlSerializerWithOptionInstance()).GetConfig(), new UsernameManagerFactory(new UsernameManagerFactory_HostNameAndUserName_Adapter(), new ConfigurationClassOutlookFactory()).Create(), Ribbon.GetApplicationReleaseDate()));
        }
      }
      catch (Exception ex)
      {
        this.DisplayExceptionHandling(ex, true);
      }
    }

    public void BtnExtrasEnterLicense_Click(IRibbonControl control)
    {
      try
      {
        using (control.WithComCleanup<IRibbonControl>())
        {
          ElreBexMessageBox.Show(new SetLicenseWindowFactory().Create());
        }
      }
      catch (Exception ex)
      {
        this.DisplayExceptionHandling(ex, true);
      }
    }

    public void BtnDatabaseExport_Click(IRibbonControl control)
    {
      try
      {
        using (control.WithComCleanup<IRibbonControl>())
        {
          // When the enterprise flag is 0, exporting needs three things in turn: a Yes from the
          // admin password dialog, a stored configuration matching that password under the
          // configured admin GUID, and local admin rights if the repository requires them. Any
          // other flag value opens the export window directly.
          if (this.IsNonEnterpriseFromConfig() == 0)
          {
            ConfigurationClassOutlook configurationClass = ConfigurationManager.Instance.GetConfigurationClass();
            EnterpriseAdminPassword enterpriseAdminPassword = new EnterpriseAdminPassword();
            if (ElreBexMessageBox.Show(enterpriseAdminPassword) != DialogResult.Yes)
              return;
            if (!new DatabaseRepositoryFactory().CreateDatabaseRepository(configurationClass.AdminGuid).HasConfigForMatchingPassword(enterpriseAdminPassword.Password))
            {
              ElreBexMessageBox.Show(ResourceHelper.GetResourceValue("NoMatchingPasswordFound"), ResourceHelper.GetResourceValue("ModDialog"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
              return;
            }
            UserRights rights = new UserRights_Winpac();
            // A new repository is created for this check, separate from the one that matched the
            // password above.
            if (new DatabaseRepositoryFactory().CreateDatabaseRepository(configurationClass.AdminGuid).RequiresLocalAdminRights())
            {
              if (!rights.HasAdminRight())
              {
                ElreBexMessageBox.Show(ResourceHelper.GetResourceValue("NoLocalAdminRights"), ResourceHelper.GetResourceValue("ModDialog"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
              }
            }
          }
          ElreBexMessageBox.Show(new DatabaseExportWindowFactory().Create());
        }
      }
      catch (Exception ex)
      {
        this.DisplayExceptionHandling(ex, true);
      }
    }

    public void btnCentralDatabase_Click(IRibbonControl control)
    {
      try
      {
        using (control.WithComCleanup<IRibbonControl>())
        {
          // Unlike export, the import window opens without any password, rights or flag check.
          ElreBexMessageBox.Show(new DatabaseImportWindowFactory().Create());
        }
      }
      catch (Exception ex)
      {
        this.DisplayExceptionHandling(ex, true);
      }
    }

    public void BtnPasswordManagement_Click(IRibbonControl control)
    {
      try
      {
        using (control.WithComCleanup<IRibbonControl>())
        {
          // The same configuration objects go both to the factory and to the GUI creation, and the
          // GUI is created and initialised before the password management window is shown.
          Configuration configuration = new ConfigurationHelper(new XmlSerializerWithOptionInstance()).GetConfig();
          ConfigurationClassOutlook configurationClassOutlook = ConfigurationManager.Instance.GetConfigurationClass();
          PasswordManagement passwordManagement = new PasswordManagementFactory().GetNewPasswordManagement(PasswordManagementType.DefaultPassword, configuration, configurationClassOutlook, new UserRights_Winpac());
          passwordManagement.CreatePasswordManagementGui(new LicenseRepositoryFactory(new EncryptLicenseFactory().GetFilterAndSortMethod(), new Executioner(), new RijndaelManagedCrypter()).CreateOrGetExistingDatabaseFileLocation(), new LdapRepositoryFactory(new LdapRepositoryWrapper(), new ConfigurationClassOutlookFactory()), configuration, configurationClassOutlook, new UsernameManagerFactory(new UsernameManagerFactory_HostNameAndUserName_Adapter(), new ConfigurationClassOutlookFactory()).Create(configurationClassOutlook), new UserRights_Winpac()).Initialize();
          ElreBexMessageBox.Show(passwordManagement);
        }
      }
      catch (Exception ex)
      {
        this.DisplayExceptionHandling(ex, true);
      }
    }

    public void BtnExtrasManageLicense_Click(IRibbonControl control)
    {
      try
      {
        using (control.WithComCleanup<IRibbonControl>())
        {
          using (ComReleaseWrapper<NameSpace> applicationNamespace = ApplicationWrapper.TheThisAddIn.Application.Session.WithComCleanup<NameSpace>())
          {
            using (ComReleaseWrapper<Accounts> accounts = applicationNamespace.ComObject.Accounts.WithComCleanup<Accounts>())
            {
              // The same '#' separated hint as in sbtnMenu_onAction: text, width and height, each
              // read from a fresh resource lookup.
              if (accounts.ComObject.HasMoreThanOneAccount())
              {
                string hintText = ResourceHelper.GetResourceValue("MoreThanOneAccountHint");
                char[] separator = new char[1]{ '#' };
                string hintMessage = hintText.Split(separator)[0];
                string hintWidthText = ResourceHelper.GetResourceValue("MoreThanOneAccountHint");
                char[] widthSeparator = new char[1]{ '#' };
                int hintWidth = Convert.ToInt32(hintWidthText.Split(widthSeparator)[1]);
                string hintHeightText = ResourceHelper.GetResourceValue("MoreThanOneAccountHint");
                char[] heightSeparator = new char[1]{ '#' };
                ElreBexMessageBox.Show(new HintWindow(hintMessage, hintWidth, Convert.ToInt32(hintHeightText.Split(heightSeparator)[2])));
              }
              LicenseRepository licenseRepository = new LicenseRepositoryFactory(new EncryptLicenseFactory().GetFilterAndSortMethod(), new Executioner(), new RijndaelManagedCrypter()).Create();
              EncryptLicense encryptLicense = EncryptLicenseFactory.GetEncryptLicense();
              // An invalid licence ends the click after its dialog, before any licence window
              // opens.
              if (!encryptLicense.IsValid())
              {
                LogHelper.Error("ElreBex_Encrypt_Invalid_lic_detected");
                DialogResult dialogResult2 = ElreBexMessageBox.Show(new EncryptLicenseInvalidUiProvider().Create(), new InvalidEncryptLicenseHintUiProvider().Create(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
              }
              // A full-access licence opens the modal window for additional SMTP addresses. Any
              // other valid licence opens the management window. Both get the addresses of all
              // accounts and the repository created above.
              DialogResult dialogResult3 = encryptLicense.HasFullAccessLicense() ? ElreBexMessageBox.ShowDialog(new LicenseSmtpAddressWithWs(accounts.ComObject.ToSmtpAddressList(), LicenseSmptAddressWindowType.OnlyAdditionalSmtpAddressWindow, licenseRepository)) : ElreBexMessageBox.Show(new LicenseSmtpAddressWithDemo(accounts.ComObject.ToSmtpAddressList(), LicenseSmptAddressWindowType.OnlyManagentWindow, licenseRepository));
            }
          }
        }
      }
      catch (Exception ex)
      {
        this.DisplayExceptionHandling(ex, true);
      }
    }

    public void BtnExtrasSendErrorlog_Click(IRibbonControl control)
    {
      try
      {
        // The error log is packed and sent through a newly built presenter, and any failure is
        // shown to the user.
        using (control.WithComCleanup<IRibbonControl>())
          Ribbon.GetRibbonPresenterForOutlook2016().SendErrorLog(new PackErrorlog());
      }
      catch (Exception ex)
      {
        this.DisplayExceptionHandling(ex, true);
      }
    }

    public void convertZipBackExplorer_onAction(IRibbonControl control)
    {
      try
      {
        using (control.WithComCleanup<IRibbonControl>())
        {
          using (ComReleaseWrapper<Explorer> outlookExplorer = ((Explorer) control.Context).WithComCleanup<Explorer>())
          {
            using (ComReleaseWrapper<Selection> selection = outlookExplorer.ComObject.Selection.WithComCleanup<Selection>())
            {
              // More than one selected item is refused with an info box. Outlook collections are
              // 1-based, so index 1 below is the single selected item.
              if (selection.ComObject.Count > 1)
              {
                ElreBexMessageBox.Show(ResourceHelper.GetResourceValue("SelectOneMail_Info"), ResourceHelper.GetResourceValue("ModDialog"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
              }
              // The item is held as dynamic and released in the finally block whether or not it is
              // mail. The ComReleaseWrapper made around it is not disposed, so the finally block
              // is the single release. Items that are not mail are ignored without a message.
              dynamic selectedItem = null;
              try
              {
                selectedItem = selection.ComObject[1];
                if (selectedItem is MailItem)
                {
                  ComReleaseWrapper<MailItem> mailItem = new ComReleaseWrapper<MailItem>(selectedItem);
                  this.DecryptMailItem(mailItem);
                }
              }
              finally
              {
                if (selectedItem != null)
                  Marshal.ReleaseComObject(selectedItem);
              }
            }
          }
        }
      }
      catch (Exception ex)
      {
        this.DisplayExceptionHandling(ex, true);
      }
    }

    public void schowPreferedPasswordExplorer_onAction(IRibbonControl control)
    {
      try
      {
        using (control.WithComCleanup<IRibbonControl>())
        {
          using (ComReleaseWrapper<Explorer> outlookExplorer = ((Explorer) control.Context).WithComCleanup<Explorer>())
          {
            using (ComReleaseWrapper<Selection> selection = outlookExplorer.ComObject.Selection.WithComCleanup<Selection>())
            {
              // Refuses more than one selected item with the SelectAnyMail_Info text, which is not
              // the key used by the decryption handler.
              if (selection.ComObject.Count > 1)
              {
                ElreBexMessageBox.Show(ResourceHelper.GetResourceValue("SelectAnyMail_Info"), ResourceHelper.GetResourceValue("ModDialog"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
              }
              // The same single-release pattern as in convertZipBackExplorer_onAction: the finally
              // block releases the selected item, and items that are not mail are ignored.
              dynamic selectedItem = null;
              try
              {
                selectedItem = selection.ComObject[1];
                if (selectedItem is MailItem)
                {
                  ComReleaseWrapper<MailItem> mailItem = new ComReleaseWrapper<MailItem>(selectedItem);
                  this.ShowPreferredPassword(mailItem);
                }
              }
              finally
              {
                if (selectedItem != null)
                  Marshal.ReleaseComObject(selectedItem);
              }
            }
          }
        }
      }
      catch (Exception ex)
      {
        this.DisplayExceptionHandling(ex, true);
      }
    }

    /// <summary>
    /// The presenter looks up the saved password for this mail, and null means nothing is stored,
    /// which is reported. A user with the local user right but without the admin right may only see
    /// a password saved under a matching user name. Admins, and users without the local user right,
    /// skip the name check.
    /// </summary>
    private void ShowPreferredPassword(ComReleaseWrapper<MailItem> mailItem)
    {
      ConfigurationClassOutlook configurationClass = ConfigurationManager.Instance.GetConfigurationClass();
      PreferredPasswordViewResult result = Ribbon.GetRibbonPresenterForOutlook2016().GetResult(mailItem.ComObject);
      UserRights userRights = new UserRights_Winpac();
      UsernameManager usernameManager = new UsernameManagerFactory(new UsernameManagerFactory_HostNameAndUserName_Adapter(), new ConfigurationClassOutlookFactory()).Create(configurationClass);
      if (result == null)
      {
        ElreBexMessageBox.Show(ResourceHelper.GetResourceValue("For_the_mail_no_saved_password_found"), ResourceHelper.GetResourceValue("PreferredPasswordList"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        return;
      }
      if (userRights.HasLocalUserRight())
      {
        if (!userRights.HasAdminRight())
        {
          if (!usernameManager.CheckIfUserNamesMatch(result.UserName))
          {
            ElreBexMessageBox.Show(ResourceHelper.GetResourceValue("This_password_was_saved_from_another_user"), ResourceHelper.GetResourceValue("ModDialog"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
          }
        }
      }
      new RibbonGui(usernameManager, userRights).ShowPreferredPasswordWindow(result);
    }

    /// <summary>
    /// Gives the same result as the inspector callback. Exceptions are handled there.
    /// </summary>
    public bool btnPreferredPasswordExplorer_GetVisible(IRibbonControl control)
    {
      // Office may call this for the explorer ribbon with an Explorer context, which
      // GetActiveMailItem resolves through the selection.
      return this.prefPasswordButton_getVisible(control);
    }

    /// <summary>
    /// Compares store IDs, not folders. The button shows when the current folder is in the same
    /// store as the default Drafts folder. Example: the Inbox of the default mailbox gives true,
    /// and a folder in a second mailbox gives false. There is no catch here.
    /// </summary>
    public bool btnZipPasswordExplorer_GetVisible(IRibbonControl control)
    {
      using (control.WithComCleanup<IRibbonControl>())
      {
        using (ComReleaseWrapper<Explorer> activeExplorer = ApplicationWrapper.TheThisAddIn.Application.ActiveExplorer().WithComCleanup<Explorer>())
        {
          using (ComReleaseWrapper<MAPIFolder> folder = activeExplorer.ComObject.CurrentFolder.WithComCleanup<MAPIFolder>())
          {
            using (ComReleaseWrapper<NameSpace> applicationNamespace = ApplicationWrapper.TheThisAddIn.Application.Session.WithComCleanup<NameSpace>())
            {
              using (ComReleaseWrapper<MAPIFolder> defaultFolder = applicationNamespace.ComObject.GetDefaultFolder(OlDefaultFolders.olFolderDrafts).WithComCleanup<MAPIFolder>())
              {
                if (!folder.ComObject.StoreID.Equals(defaultFolder.ComObject.StoreID))
                  return false;
              }
            }
          }
        }
      }
      return true;
    }

    public void btnZipPasswordExplorer_onAction(IRibbonControl control)
    {
      try
      {
        using (control.WithComCleanup<IRibbonControl>())
        {
          using (ComReleaseWrapper<Explorer> outlookExplorer = ((Explorer) control.Context).WithComCleanup<Explorer>())
          {
            using (ComReleaseWrapper<Selection> selection = outlookExplorer.ComObject.Selection.WithComCleanup<Selection>())
            {
              // Refuses a multiple selection. Otherwise the single selected item, if it is mail,
              // goes to ProtectFile, and the finally block releases it whatever its type.
              if (selection.ComObject.Count > 1)
              {
                ElreBexMessageBox.Show(ResourceHelper.GetResourceValue("SelectAnyMail_Info"), ResourceHelper.GetResourceValue("ModDialog"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
              }
              dynamic selectedItem = null;
              try
              {
                selectedItem = selection.ComObject[1];
                if (selectedItem is MailItem)
                {
                  ComReleaseWrapper<MailItem> mailItem = new ComReleaseWrapper<MailItem>(selectedItem);
                  this.ProtectFile(mailItem);
                }
              }
              finally
              {
                if (selectedItem != null)
                  Marshal.ReleaseComObject(selectedItem);
              }
            }
          }
        }
      }
      catch (Exception ex)
      {
        this.DisplayExceptionHandling(ex, true);
      }
    }

    /// <summary>
    /// A null wrapper returns at once. Otherwise the presenter works out the zip password for the
    /// mail, and a new RibbonGui shows the encrypt window with it.
    /// </summary>
    private void ProtectFile(ComReleaseWrapper<MailItem> mailItem)
    {
      if (mailItem == null)
        return;
      ConfigurationClassOutlook configurationClass = ConfigurationManager.Instance.GetConfigurationClass();
      ZipPassword zipPassword = new RibbonPresenter(new DatabaseFactory(new LicenseRepositoryFactory(new EncryptLicenseFactory().GetFilterAndSortMethod(), new Executioner(), new RijndaelManagedCrypter())).InitializeLicenseRepositoryAndCheckDbAndUpdateNecessaryTables(), new CrypterFactory().CreateRijndaelManagedCrypter(), new LdapRepositoryFactory(new LdapRepositoryWrapper(), new ConfigurationClassOutlookFactory())).CreateWithParameter(new ThisApplicationFactory().Create(), new LicenseRepositoryFactory(new EncryptLicenseFactory().GetFilterAndSortMethod(), new Executioner(), new RijndaelManagedCrypter()).Create(), configurationClass, new LicenseRepositoryFactory(new EncryptLicenseFactory().GetFilterAndSortMethod(), new Executioner(), new RijndaelManagedCrypter()).CreateOrGetExistingDatabaseFileLocation(), new UsernameManagerFactory(new UsernameManagerFactory_HostNameAndUserName_Adapter(), new ConfigurationClassOutlookFactory()).Create(configurationClass)).GetZipPassword(mailItem.ComObject);
      new RibbonGui(new UsernameManagerFactory(new UsernameManagerFactory_HostNameAndUserName_Adapter(), new ConfigurationClassOutlookFactory()).Create(configurationClass), new UserRights_Winpac()).ShowEncryptWindow(zipPassword);
    }

    /// <summary>
    /// Invalidate makes Office call every callback again the next time the controls are shown. That
    /// reruns all the configuration reads, licence reads and presenter builds above.
    /// </summary>
    public void UpdateRibbon()
    {
      if (this.ribbon == null)
        return;
      this.ribbon.Invalidate();
    }

    public Bitmap convertZipBack_getImage(IRibbonControl control)
    {
      using (control.WithComCleanup<IRibbonControl>())
        return ResourceHelper.GetBitmap(ImageType.DecryptZip48);
    }

    public Bitmap BtnEncryptSettings_GetImage(IRibbonControl control)
    {
      using (control.WithComCleanup<IRibbonControl>())
        return ResourceHelper.GetBitmap(ImageType.Settings48Process);
    }

    /// <summary>
    /// True only for a demo licence. An invalid licence shows its dialog and returns false; this
    /// callback has no catch.
    /// </summary>
    public bool Settings_IsLiteVersion(IRibbonControl control)
    {
      using (control.WithComCleanup<IRibbonControl>())
      {
        EncryptLicense encryptLicense = EncryptLicenseFactory.GetEncryptLicense();
        if (!encryptLicense.IsValid())
        {
          LogHelper.Error("ElreBex_Encrypt_Invalid_lic_detected");
          DialogResult dialogResult = ElreBexMessageBox.Show(new EncryptLicenseInvalidUiProvider().Create(), new InvalidEncryptLicenseHintUiProvider().Create(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
          return false;
        }
        return encryptLicense.HasDemoLicense() ? true : false;
      }
    }

    public Bitmap BtnSmsSettings_GetImage(IRibbonControl control)
    {
      using (control.WithComCleanup<IRibbonControl>())
        return ResourceHelper.GetBitmap(ImageType.SMS48);
    }

    public Bitmap BtnSplitUpdatesInfo_GetImage(IRibbonControl control)
    {
      using (control.WithComCleanup<IRibbonControl>())
        return ResourceHelper.GetBitmap(ImageType.info);
    }

    /// <summary>
    /// Always logs the exception with its stack trace. The message box appears only when
    /// showMessage is true, and every caller in this class passes true. The text is the
    /// OperationNotCompleted resource, a line break and the exception's message.
    /// </summary>
    private void DisplayExceptionHandling(Exception ex, bool showMessage)
    {
      LogHelper.Error(ex.ToStringAndStackTrace());
      if (!showMessage)
        return;
      ElreBexMessageBox.Show(ResourceHelper.GetResourceValue("OperationNotCompleted") + Environment.NewLine + ex.Message, ResourceHelper.GetResourceValue("ModDialog"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
    }

    /// <summary>
    /// Searches the manifest resource names one by one, ignoring case, and reads the first match to
    /// its end. Example: "is_fox_encrypt.ribbon.xml" would match "IS_FOX_Encrypt.Ribbon.xml". The
    /// reader is disposed in finally, and a name with no match returns null.
    /// </summary>
    private static string GetResourceText(string resourceName)
    {
      Assembly executingAssembly = Assembly.GetExecutingAssembly();
      string[] manifestResourceNames = executingAssembly.GetManifestResourceNames();
      for (int index = 0; index < manifestResourceNames.Length; ++index)
      {
        if (string.Compare(resourceName, manifestResourceNames[index], StringComparison.OrdinalIgnoreCase) == 0)
        {
          StreamReader streamReader = new StreamReader(executingAssembly.GetManifestResourceStream(manifestResourceNames[index]));
          try
          {
            if (streamReader != null)
              return streamReader.ReadToEnd();
          }
          finally
          {
            if (streamReader != null)
              streamReader.Dispose();
          }
        }
      }
      return null;
    }
  }
}
