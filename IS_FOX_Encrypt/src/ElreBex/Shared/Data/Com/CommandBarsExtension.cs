using Microsoft.Office.Core;

namespace ElreBex.Shared.Data.Com
{
  public static class CommandBarsExtension
  {
    /// <summary>
    /// Disables the menu control with the given tag, if the window has one. Outlook versions with
    /// the ribbon have no such menu, and then nothing changes.
    /// </summary>
    public static void DisableMenu(this CommandBars commandBars, string tag)
    {
      using (ComReleaseWrapper<CommandBarControl> control = commandBars.FindControl(Tag: tag).WithComCleanup<CommandBarControl>())
      {
        if (!control.IsNull())
          control.ComObject.Enabled = false;
      }
    }
  }
}
