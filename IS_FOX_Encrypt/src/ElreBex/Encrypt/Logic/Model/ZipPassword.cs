using ElreBex.PolicyManager.Logic.ConfigurationOutlook;
using ElreBex.Shared.Security;
using Microsoft.Office.Interop.Outlook;

namespace ElreBex.Encrypt.Logic.Model
{
  /// <summary>
  /// What the password-ZIP window needs for one mail: the mail, the proposed password (empty
  /// when the password generator is off), the settings and the user the password is stored for.
  /// </summary>
  public class ZipPassword
  {
    public ZipPassword(MailItem mailItem, string password, ConfigurationClassOutlook configuration, UsernameManager usernameManager)
    {
      this.MailItem = mailItem;
      this.Password = password;
      this.Configuration = configuration;
      this.UsernameManager = usernameManager;
    }

    public MailItem MailItem { get; }

    public string Password { get; }

    public ConfigurationClassOutlook Configuration { get; }

    public UsernameManager UsernameManager { get; }
  }
}
