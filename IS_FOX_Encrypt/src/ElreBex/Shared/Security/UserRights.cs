namespace ElreBex.Shared.Security
{
  /// <summary>
  /// The rights of the user running the add-in, as the ribbon actions check them.
  /// </summary>
  public abstract class UserRights
  {
    /// <summary>True when the user is a local administrator.</summary>
    public abstract bool HasAdminRight();

    /// <summary>True when the user works with a local account of this machine.</summary>
    public abstract bool HasLocalUserRight();
  }
}
