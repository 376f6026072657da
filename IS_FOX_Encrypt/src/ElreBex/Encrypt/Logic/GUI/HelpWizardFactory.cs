using System.Windows.Forms;
using ElreBex.Encrypt.Logic.Service;
using IS_FOX_Encrypt;

namespace ElreBex.Encrypt.Logic.GUI
{
    public class HelpWizardFactory
    {
        public Form Create(Configuration configuration)
        {
            return new QuickStart(configuration);
        }
    }
}
