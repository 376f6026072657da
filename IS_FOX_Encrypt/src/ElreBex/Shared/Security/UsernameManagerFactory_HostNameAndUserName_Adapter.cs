using System;

namespace ElreBex.Shared.Security
{
  /// <summary>
  /// The source of the machine name and the user name of the running session.
  /// </summary>
  public class UsernameManagerFactory_HostNameAndUserName_Adapter
  {
    public virtual string HostName
    {
      get { return Environment.MachineName; }
    }

    public virtual string UserName
    {
      get { return Environment.UserName; }
    }
  }
}
