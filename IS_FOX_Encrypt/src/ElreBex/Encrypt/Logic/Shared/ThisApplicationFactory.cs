using IS_FOX_Encrypt;

namespace ElreBex.Encrypt.Logic.Shared
{
  public class ThisApplicationFactory
  {
    public ThisApplication Create()
    {
      return new ThisApplication(ApplicationWrapper.TheThisAddIn.Application);
    }
  }
}
