using System.Windows.Forms;

namespace ElreBex.Encrypt.Logic.GUI
{
    public class DatabaseImportWindowFactory
    {
        public Form Create()
        {
            return new DatabaseImportWindow();
        }
    }
}
