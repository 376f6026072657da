using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using IS_FOX_Encrypt;

namespace ElreBex.Encrypt.DbAccessLayer
{
  /// <summary>
  /// The stored ZIP passwords, one XML file in the add-in's local folder. The passwords are kept
  /// encrypted with the Rijndael crypter.
  /// </summary>
  public partial class MailPasswordRepository
  {
    public const string FileName = "MailPasswords.xml";

    private readonly RijndaelManagedCrypter crypter;

    public MailPasswordRepository(RijndaelManagedCrypter crypter)
      : this(LocalStorage.GetLocalFolder(), crypter)
    {
    }

    public MailPasswordRepository(string folder, RijndaelManagedCrypter crypter)
    {
      this.FilePath = Path.Combine(folder, MailPasswordRepository.FileName);
      this.crypter = crypter;
    }

    public string FilePath { get; }

    /// <summary>
    /// Stores the password for the mail; an older password of the same mail is replaced.
    /// </summary>
    public void Save(string mailId, string userName, string password)
    {
      List<MailPassword> passwords = this.Load();
      passwords.RemoveAll(mailPassword => mailPassword.MailId == mailId);
      passwords.Add(new MailPassword
      {
        MailId = mailId,
        UserName = userName,
        Password = this.crypter.Encrypt(password),
        Saved = DateTime.Now
      });
      Directory.CreateDirectory(Path.GetDirectoryName(this.FilePath));
      using (FileStream stream = File.Create(this.FilePath))
        new XmlSerializer(typeof (List<MailPassword>)).Serialize(stream, passwords);
    }

    /// <summary>
    /// The stored password of the mail, decrypted, or null when none is stored.
    /// </summary>
    public MailPassword Find(string mailId)
    {
      if (string.IsNullOrEmpty(mailId))
        return null;
      MailPassword stored = this.Load().Find(mailPassword => mailPassword.MailId == mailId);
      if (stored == null)
        return null;
      stored.Password = this.crypter.Decrypt(stored.Password);
      return stored;
    }

    private List<MailPassword> Load()
    {
      if (!File.Exists(this.FilePath))
        return new List<MailPassword>();
      using (FileStream stream = File.OpenRead(this.FilePath))
        return (List<MailPassword>) new XmlSerializer(typeof (List<MailPassword>)).Deserialize(stream);
    }
  }
}
