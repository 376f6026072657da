namespace ElreBex.Shared.Data
{
  /// <summary>
  /// Access to the directory (LDAP) from which the password management reads its users.
  /// </summary>
  public class LdapRepositoryWrapper
  {
  }
}
