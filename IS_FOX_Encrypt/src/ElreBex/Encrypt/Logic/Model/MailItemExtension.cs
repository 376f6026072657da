using System.Collections.Generic;
using System.Windows.Forms;
using ElreBex.Encrypt.DbAccessLayer;
using ElreBex.Encrypt.Logic.GUI;
using ElreBex.Encrypt.Logic.Service;
using ElreBex.Encrypt.Logic.Shared;
using ElreBex.PolicyManager.Logic.Configuration;
using ElreBex.PolicyManager.Logic.ConfigurationOutlook;
using ElreBex.Shared.Data.Com;
using ElreBex.Shared.Security;
using IS_FOX_Encrypt;
using Microsoft.Office.Interop.Outlook;
using Application = Microsoft.Office.Interop.Outlook.Application;

namespace ElreBex.Encrypt.Logic.Model
{
  /// <summary>
  /// The encryption steps of the compose window's encrypt button, on the mail being written.
  /// </summary>
  public static class MailItemExtension
  {
    /// <summary>
    /// Passwords of mails encrypted by the dialog, by mail id, until SaveEncryptionKey stores them.
    /// </summary>
    private static readonly Dictionary<string, MailPassword> PendingKeys = new Dictionary<string, MailPassword>();

    /// <summary>
    /// Tells the user when the mail has already been encrypted by the add-in.
    /// </summary>
    public static void InternalShowNotifications(MailItem mailItem)
    {
      if (MailZipEncryption.GetMailId(mailItem) != null)
        ElreBexMessageBox.Show("Diese E-Mail wurde bereits verschlüsselt.", "E-Mail verschlüsseln", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }

    /// <summary>
    /// The account the mail is sent from. A mail that uses the default account has no
    /// SendUsingAccount; then the first account of the session is that account.
    /// </summary>
    public static Account CurrentAccount(MailItem mailItem)
    {
      Account account = mailItem.SendUsingAccount;
      if (account != null)
        return account;
      using (ComReleaseWrapper<NameSpace> session = ApplicationWrapper.TheThisAddIn.Application.Session.WithComCleanup<NameSpace>())
      {
        using (ComReleaseWrapper<Accounts> accounts = session.ComObject.Accounts.WithComCleanup<Accounts>())
          return accounts.ComObject.Count == 0 ? null : accounts.ComObject[1];
      }
    }

    /// <summary>
    /// The encryption dialog for the mail, with a generated password when the password generator
    /// is on.
    /// </summary>
    public static Form EncryptionStringBy(this MailItem mailItem, PasswordGenerator passwordGenerator, Application application, Configuration configuration, UserRights userRights, UsernameManager usernameManager, bool attachmentsOnly)
    {
      ConfigurationClassOutlook configurationClass = ConfigurationManager.Instance.GetConfigurationClass();
      string password = configurationClass.EnablePasswordGenerator ? passwordGenerator.Generate() : string.Empty;
      return new EncryptionDialog(mailItem, password, configurationClass, usernameManager, attachmentsOnly);
    }

    /// <summary>
    /// Stores the password with which the dialog encrypted the mail, under the user who did it.
    /// Does nothing when the mail was not encrypted by the dialog.
    /// </summary>
    public static void SaveEncryptionKey(MailItem mailItem)
    {
      string mailId = MailZipEncryption.GetMailId(mailItem);
      MailPassword key;
      if (mailId == null || !MailItemExtension.PendingKeys.TryGetValue(mailId, out key))
        return;
      new MailPasswordRepository(new CrypterFactory().CreateRijndaelManagedCrypter()).Save(mailId, key.UserName, key.Password);
      MailItemExtension.PendingKeys.Remove(mailId);
    }

    internal static void KeepEncryptionKey(string mailId, string userName, string password)
    {
      MailItemExtension.PendingKeys[mailId] = new MailPassword
      {
        MailId = mailId,
        UserName = userName,
        Password = password
      };
    }
  }
}
