using System.IO;
using System.Windows.Forms;
using ElreBex.Encrypt.DbAccessLayer;
using ElreBex.Encrypt.Logic.Model;
using ElreBex.Encrypt.Logic.Service;
using ElreBex.Encrypt.Logic.Shared;
using ElreBex.PolicyManager.Logic.Configuration;
using ElreBex.PolicyManager.Logic.ConfigurationOutlook;
using ElreBex.Shared.Security;
using ICSharpCode.SharpZipLib;
using IS_FOX_Encrypt;
using Microsoft.Office.Interop.Outlook;

namespace ElreBex.Encrypt.Logic.GUI
{
  /// <summary>
  /// The windows of the ribbon's mail buttons: decrypting a mail, protecting its attachments with
  /// a password ZIP, and showing its stored password.
  /// </summary>
  public class RibbonGui
  {
    private readonly UsernameManager usernameManager;
    private readonly UserRights userRights;

    public RibbonGui(UsernameManager usernameManager, UserRights userRights)
    {
      this.usernameManager = usernameManager;
      this.userRights = userRights;
    }

    /// <summary>
    /// Makes sure the local folder the ZIPs are unpacked in can be used. False (after a message)
    /// when it cannot.
    /// </summary>
    public bool Init()
    {
      try
      {
        Directory.CreateDirectory(Path.Combine(LocalStorage.GetLocalFolder(), "Zip"));
        return true;
      }
      catch (IOException ex)
      {
        ElreBexMessageBox.Show("Der lokale Ordner kann nicht verwendet werden." + System.Environment.NewLine + ex.Message, "E-Mail entschlüsseln", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        return false;
      }
    }

    /// <summary>
    /// Decrypts the mail with its stored password when the user may use it (the rule of the
    /// stored-password window), else with the password the user enters. A wrong password is
    /// refused and leaves the mail as it was.
    /// </summary>
    public void Decryption(MailItem mailItem)
    {
      ConfigurationClassOutlook configuration = ConfigurationManager.Instance.GetConfigurationClass();
      MailPassword stored = new MailPasswordRepository(new CrypterFactory().CreateRijndaelManagedCrypter()).Find(MailZipEncryption.GetMailId(mailItem));
      string password;
      if (stored != null && this.MayUse(stored.UserName))
      {
        password = stored.Password;
      }
      else
      {
        PasswordWindow passwordWindow = new PasswordWindow();
        if (ElreBexMessageBox.ShowDialog(passwordWindow) != DialogResult.OK)
          return;
        password = passwordWindow.Password;
      }
      try
      {
        if (!new MailZipEncryption(configuration).Decrypt(mailItem, password))
          ElreBexMessageBox.Show("Die E-Mail enthält kein verschlüsseltes ZIP-Archiv.", "E-Mail entschlüsseln", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
      }
      catch (SharpZipBaseException)
      {
        ElreBexMessageBox.Show("Das Passwort ist falsch. Die E-Mail wurde nicht entschlüsselt.", "E-Mail entschlüsseln", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    }

    /// <summary>
    /// The password-ZIP window for the mail's attachments; OK protects them and stores the
    /// password.
    /// </summary>
    public void ShowEncryptWindow(ZipPassword zipPassword)
    {
      EncryptionDialog dialog = new EncryptionDialog(zipPassword.MailItem, zipPassword.Password, zipPassword.Configuration, zipPassword.UsernameManager, true);
      if (ElreBexMessageBox.Show(dialog) == DialogResult.OK)
        MailItemExtension.SaveEncryptionKey(zipPassword.MailItem);
    }

    public void ShowPreferredPasswordWindow(PreferredPasswordViewResult result)
    {
      ElreBexMessageBox.Show(new PreferredPasswordWindow(result));
    }

    private bool MayUse(string storedUserName)
    {
      return !this.userRights.HasLocalUserRight() || this.userRights.HasAdminRight() || this.usernameManager.CheckIfUserNamesMatch(storedUserName);
    }
  }
}
