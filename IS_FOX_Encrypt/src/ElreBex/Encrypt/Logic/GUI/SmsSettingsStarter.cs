using System.Windows.Forms;
using IS_FOX_Encrypt;

namespace ElreBex.Encrypt.Logic.GUI
{
    public class SmsSettingsStarter
    {
        public Form Create()
        {
            return new SmsSettings();
        }
    }
}
