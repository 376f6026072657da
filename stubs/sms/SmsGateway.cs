// Stand-in for the vendor's SMS gateway (an outside service that cannot be reached here): every
// message it is asked to send is written to a file in the add-in's local folder (subfolder "Sms").
using System;
using System.IO;
using System.Text;
using IS_FOX_Encrypt;

namespace ElreBex.Encrypt.Logic.Transmission
{
  internal static class SmsGateway
  {
    public static string Send(string phoneNumber, string text)
    {
      string folder = Path.Combine(LocalStorage.GetLocalFolder(), "Sms");
      Directory.CreateDirectory(folder);
      string file = Path.Combine(folder, DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + "-" + Guid.NewGuid().ToString("N") + ".txt");
      File.WriteAllText(file, "To: " + phoneNumber + Environment.NewLine + Environment.NewLine + text, Encoding.UTF8);
      return file;
    }
  }
}
