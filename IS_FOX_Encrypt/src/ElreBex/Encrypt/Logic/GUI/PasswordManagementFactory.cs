using ElreBex.Encrypt.Logic.Service;
using ElreBex.PolicyManager.Logic.ConfigurationOutlook;
using ElreBex.Shared.Security;

namespace ElreBex.Encrypt.Logic.GUI
{
    public class PasswordManagementFactory
    {
        public PasswordManagement GetNewPasswordManagement(PasswordManagementType type, Configuration configuration, ConfigurationClassOutlook configurationClassOutlook, UserRights userRights)
        {
            return new PasswordManagement(type);
        }
    }
}
