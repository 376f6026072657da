using ElreBex.Encrypt.Logic.Presenter.Interfaces;
using ElreBex.PolicyManager.Logic.Configuration;

namespace ElreBex.Encrypt.Logic.Presenter
{
    public static class EncryptSettingsPresenterExtension
    {
        public static EncryptSettingsPresenter StartEncryptSettingsDisplayIfNeeded(this IEncryptSettingsView view, IConfigurationHandler configurationHandler, bool addInVisible)
        {
            return new EncryptSettingsPresenter(view, configurationHandler, addInVisible);
        }
    }
}
