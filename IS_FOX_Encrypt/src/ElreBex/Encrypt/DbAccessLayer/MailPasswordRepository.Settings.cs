using System.Collections.Generic;

namespace ElreBex.Encrypt.DbAccessLayer
{
  public partial class MailPasswordRepository
  {
    /// <summary>
    /// Every stored password, decrypted.
    /// </summary>
    public List<MailPassword> GetAll()
    {
      List<MailPassword> passwords = this.Load();
      foreach (MailPassword stored in passwords)
        stored.Password = this.crypter.Decrypt(stored.Password);
      return passwords;
    }
  }
}
