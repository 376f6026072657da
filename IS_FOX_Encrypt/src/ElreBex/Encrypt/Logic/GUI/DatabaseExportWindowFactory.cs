using System.Windows.Forms;

namespace ElreBex.Encrypt.Logic.GUI
{
    public class DatabaseExportWindowFactory
    {
        public Form Create()
        {
            return new DatabaseExportWindow();
        }
    }
}
