using ElreBex.PolicyManager.Logic.ConfigurationOutlook;

namespace ElreBex.Shared.Security
{
  public class UsernameManagerFactory
  {
    private readonly UsernameManagerFactory_HostNameAndUserName_Adapter adapter;
    private readonly ConfigurationClassOutlookFactory configurationFactory;

    public UsernameManagerFactory(UsernameManagerFactory_HostNameAndUserName_Adapter adapter, ConfigurationClassOutlookFactory configurationFactory)
    {
      this.adapter = adapter;
      this.configurationFactory = configurationFactory;
    }

    public UsernameManager Create()
    {
      return new UsernameManager(this.adapter.HostName, this.adapter.UserName);
    }

    public UsernameManager Create(ConfigurationClassOutlook configuration)
    {
      return new UsernameManager(this.adapter.HostName, this.adapter.UserName);
    }
  }
}
