using System;

namespace ElreBex.Shared.Security
{
  /// <summary>
  /// The name under which the add-in stores passwords for the current user ("HOST\user"), and the
  /// check whether a stored name is that user.
  /// </summary>
  public class UsernameManager
  {
    public UsernameManager(string hostName, string userName)
    {
      this.UserName = hostName + "\\" + userName;
    }

    public string UserName { get; }

    public bool CheckIfUserNamesMatch(string userName)
    {
      return string.Equals(this.UserName, userName, StringComparison.OrdinalIgnoreCase);
    }
  }
}
