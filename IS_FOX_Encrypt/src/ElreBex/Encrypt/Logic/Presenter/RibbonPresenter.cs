using ElreBex.Encrypt.DbAccessLayer;
using ElreBex.Encrypt.Logic.Model;
using ElreBex.Encrypt.Logic.Service;
using ElreBex.Encrypt.Logic.Shared;
using ElreBex.PolicyManager.Logic.ConfigurationOutlook;
using ElreBex.Shared.Data;
using ElreBex.Shared.Security;
using Microsoft.Office.Interop.Outlook;

namespace ElreBex.Encrypt.Logic.Presenter
{
  /// <summary>
  /// What the ribbon's mail buttons ask about a mail: is it the add-in's, does it carry an
  /// encrypted ZIP, which password is stored for it, and a password for protecting it.
  /// </summary>
  public partial class RibbonPresenter
  {
    private readonly LicenseRepository database;
    private readonly RijndaelManagedCrypter crypter;
    private readonly LdapRepositoryFactory ldapRepositoryFactory;
    private ThisApplication thisApplication;
    private LicenseRepository licenseRepository;
    private ConfigurationClassOutlook configuration;
    private string databaseFile;
    private UsernameManager usernameManager;

    public RibbonPresenter(LicenseRepository database, RijndaelManagedCrypter crypter, LdapRepositoryFactory ldapRepositoryFactory)
    {
      this.database = database;
      this.crypter = crypter;
      this.ldapRepositoryFactory = ldapRepositoryFactory;
    }

    public RibbonPresenter CreateWithParameter(ThisApplication thisApplication, LicenseRepository licenseRepository, ConfigurationClassOutlook configuration, string databaseFile, UsernameManager usernameManager)
    {
      this.thisApplication = thisApplication;
      this.licenseRepository = licenseRepository;
      this.configuration = configuration;
      this.databaseFile = databaseFile;
      this.usernameManager = usernameManager;
      return this;
    }

    public bool CentralManaged()
    {
      return new ConfigurationHelper(new XmlSerializerWithOptionInstance()).IsCentrallyManaged();
    }

    public bool ForceWarningCentralManaged()
    {
      return this.configuration.ForceWarningCentralManaged;
    }

    /// <summary>
    /// The password-ZIP button of the compose window is offered from Outlook 2016 on, for a mail
    /// the add-in has not encrypted yet.
    /// </summary>
    public bool IsOutlook2016PlusSendEncrypted(MailItem mailItem)
    {
      return this.thisApplication.MajorVersion >= 16 && !this.ContainsFoxAttributes(mailItem);
    }

    public bool ContainsFoxAttributes(MailItem mailItem)
    {
      return MailZipEncryption.GetMailId(mailItem) != null;
    }

    public bool ContainsEncryptedAttachment(MailItem mailItem)
    {
      return new MailZipEncryption(this.configuration).ContainsEncryptedZip(mailItem);
    }

    /// <summary>
    /// The stored password of the mail, or null when none is stored.
    /// </summary>
    public PreferredPasswordViewResult GetResult(MailItem mailItem)
    {
      MailPassword stored = new MailPasswordRepository(this.crypter).Find(MailZipEncryption.GetMailId(mailItem));
      return stored == null ? null : new PreferredPasswordViewResult(stored.UserName, stored.Password);
    }

    /// <summary>
    /// The password for protecting the mail's attachments: generated when the password generator
    /// is on, else empty for the user to type.
    /// </summary>
    public ZipPassword GetZipPassword(MailItem mailItem)
    {
      string password = this.configuration.EnablePasswordGenerator ? PasswordGeneratorFactory.Create().Generate() : string.Empty;
      return new ZipPassword(mailItem, password, this.configuration, this.usernameManager);
    }
  }
}
