using System.IO;
using System.Linq;
using ElreBex.Encrypt.DbAccessLayer;
using ElreBex.Shared.Security;

namespace ElreBex.Encrypt.Logic.GUI
{
    /// <summary>
    /// Fills the password management window from the password store. Administrators see every
    /// stored password, other users only the ones they stored themselves.
    /// </summary>
    public class PasswordManagementGui
    {
        private readonly PasswordManagement window;

        private readonly string databaseFile;

        private readonly UsernameManager usernameManager;

        private readonly UserRights userRights;

        public PasswordManagementGui(PasswordManagement window, string databaseFile, UsernameManager usernameManager, UserRights userRights)
        {
            this.window = window;
            this.databaseFile = databaseFile;
            this.usernameManager = usernameManager;
            this.userRights = userRights;
        }

        public void Initialize()
        {
            MailPasswordRepository repository = new MailPasswordRepository(Path.GetDirectoryName(this.databaseFile), new RijndaelManagedCrypter());
            bool admin = this.userRights.HasAdminRight();
            this.window.ShowPasswords(repository.GetAll().Where(password => admin || this.usernameManager.CheckIfUserNamesMatch(password.UserName)).OrderByDescending(password => password.Saved));
        }
    }
}
