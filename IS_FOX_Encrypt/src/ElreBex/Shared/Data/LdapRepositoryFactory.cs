using ElreBex.PolicyManager.Logic.ConfigurationOutlook;

namespace ElreBex.Shared.Data
{
  public class LdapRepositoryFactory
  {
    private readonly LdapRepositoryWrapper ldapRepositoryWrapper;
    private readonly ConfigurationClassOutlookFactory configurationFactory;

    public LdapRepositoryFactory(LdapRepositoryWrapper ldapRepositoryWrapper, ConfigurationClassOutlookFactory configurationFactory)
    {
      this.ldapRepositoryWrapper = ldapRepositoryWrapper;
      this.configurationFactory = configurationFactory;
    }
  }
}
