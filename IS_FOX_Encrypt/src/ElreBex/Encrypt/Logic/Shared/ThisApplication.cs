using System;
using Microsoft.Office.Interop.Outlook;

namespace ElreBex.Encrypt.Logic.Shared
{
  /// <summary>
  /// The running Outlook, as the presenters see it.
  /// </summary>
  public class ThisApplication
  {
    public ThisApplication(Application application)
    {
      this.Application = application;
    }

    public Application Application { get; }

    /// <summary>
    /// The major version of Outlook (16 for Outlook 2016 and later).
    /// </summary>
    public int MajorVersion
    {
      get { return Convert.ToInt32(this.Application.Version.Split('.')[0]); }
    }
  }
}
