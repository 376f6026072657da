using System;
using System.Security.Principal;
using System.Threading;

namespace ElreBex.Shared.Security
{
  /// <summary>
  /// Reads the rights from the Windows identity. A WindowsPrincipal set on the current thread is
  /// used first, else the identity of the process.
  /// </summary>
  public class UserRights_Winpac : UserRights
  {
    public override bool HasAdminRight()
    {
      return UserRights_Winpac.CurrentPrincipal().IsInRole(WindowsBuiltInRole.Administrator);
    }

    /// <summary>
    /// A local account has no domain part in its name, or the machine's name as its domain.
    /// </summary>
    public override bool HasLocalUserRight()
    {
      string name = UserRights_Winpac.CurrentPrincipal().Identity.Name;
      int separator = name.IndexOf('\\');
      return separator < 0 || string.Equals(name.Substring(0, separator), Environment.MachineName, StringComparison.OrdinalIgnoreCase);
    }

    private static WindowsPrincipal CurrentPrincipal()
    {
      return Thread.CurrentPrincipal as WindowsPrincipal ?? new WindowsPrincipal(WindowsIdentity.GetCurrent());
    }
  }
}
