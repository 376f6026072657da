namespace ElreBex.Encrypt.Logic.Model
{
  /// <summary>
  /// The stored password of a mail and the user who stored it.
  /// </summary>
  public class PreferredPasswordViewResult
  {
    public PreferredPasswordViewResult(string userName, string password)
    {
      this.UserName = userName;
      this.Password = password;
    }

    public string UserName { get; }

    public string Password { get; }
  }
}
