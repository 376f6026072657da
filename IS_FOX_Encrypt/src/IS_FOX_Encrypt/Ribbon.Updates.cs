using ElreBex.Shared.Data.Com;
using Microsoft.Office.Core;
using Exception = System.Exception;

namespace IS_FOX_Encrypt
{
  /// <summary>
  /// The actions of the two software-update buttons, whose labels Ribbon.cs gives.
  /// </summary>
  public partial class Ribbon
  {
    public void BtnUpdatesSw_Click(IRibbonControl control)
    {
      try
      {
        using (control.WithComCleanup<IRibbonControl>())
          new Updater().CheckAndInstallUpdates();
      }
      catch (Exception ex)
      {
        this.DisplayExceptionHandling(ex, true);
      }
    }

    public void BtnUpdateSettings_Click(IRibbonControl control)
    {
      try
      {
        using (control.WithComCleanup<IRibbonControl>())
          new Updater().ConfigureUpdates();
      }
      catch (Exception ex)
      {
        this.DisplayExceptionHandling(ex, true);
      }
    }
  }
}
