using System;

namespace ElreBex.Encrypt.DbAccessLayer
{
  /// <summary>
  /// One stored ZIP password: the mail it belongs to, the user who encrypted the mail, and the
  /// password (encrypted in the file, plain in what the repository hands out).
  /// </summary>
  public class MailPassword
  {
    public string MailId { get; set; }

    public string UserName { get; set; }

    public string Password { get; set; }

    public DateTime Saved { get; set; }
  }
}
