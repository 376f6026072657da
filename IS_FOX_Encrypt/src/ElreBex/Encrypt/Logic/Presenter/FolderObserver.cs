namespace ElreBex.Encrypt.Logic.Presenter
{
    using System;
    using ElreBex.Encrypt.DbAccessLayer;
    using ElreBex.Encrypt.Logic.GUI;
    using ElreBex.Encrypt.Logic.Presenter.Interfaces;
    using ElreBex.Encrypt.Logic.Service;
    using ElreBex.Encrypt.Logic.Shared;
    using ElreBex.PolicyManager.Logic.Configuration;
    using ElreBex.PolicyManager.Logic.ConfigurationOutlook;
    using ElreBex.Shared.Data;
    using ElreBex.Shared.Data.Com;
    using ElreBex.Shared.Security;
    using IS_FOX_Encrypt;
    using Microsoft.Office.Interop.Outlook;

    /// <summary>
    /// Watches a folder (Sent Items) and, while the DecryptSentItems setting is on and the licence is
    /// valid, decrypts each encrypted mail that arrives there, as the ribbon's decrypt button does.
    /// </summary>
    public class FolderObserver : IFolderObserver
    {
        private readonly Items _items;

        public FolderObserver(MAPIFolder folder)
        {
            // Each read of Items gives a new object; the subscription lives as long as this one.
            _items = folder.Items;
            _items.ItemAdd += new ItemsEvents_ItemAddEventHandler(ItemsOnItemAdd);
            ComCleanupExtension.ReleaseComObject(folder);
        }

        public void Dispose()
        {
            _items.ItemAdd -= new ItemsEvents_ItemAddEventHandler(ItemsOnItemAdd);
            ComCleanupExtension.ReleaseComObject(_items);
        }

        private void ItemsOnItemAdd(object item)
        {
            try
            {
                ConfigurationClassOutlook configurationClass = ConfigurationManager.Instance.GetConfigurationClass();
                MailItem mailItem = item as MailItem;
                if (!configurationClass.DecryptSentItems || mailItem == null)
                {
                    return;
                }

                if (!EncryptLicenseFactory.GetEncryptLicense().IsValid())
                {
                    Logger.Error("ElreBex_Encrypt_Invalid_lic_detected");
                    return;
                }

                RibbonPresenter ribbonPresenter = new RibbonPresenter(new DatabaseFactory(new LicenseRepositoryFactory(new EncryptLicenseFactory().GetFilterAndSortMethod(), new Executioner(), new RijndaelManagedCrypter())).InitializeLicenseRepositoryAndCheckDbAndUpdateNecessaryTables(), new CrypterFactory().CreateRijndaelManagedCrypter(), new LdapRepositoryFactory(new LdapRepositoryWrapper(), new ConfigurationClassOutlookFactory())).CreateWithParameter(new ThisApplicationFactory().Create(), new LicenseRepositoryFactory(new EncryptLicenseFactory().GetFilterAndSortMethod(), new Executioner(), new RijndaelManagedCrypter()).Create(), configurationClass, new LicenseRepositoryFactory(new EncryptLicenseFactory().GetFilterAndSortMethod(), new Executioner(), new RijndaelManagedCrypter()).CreateOrGetExistingDatabaseFileLocation(), new UsernameManagerFactory(new UsernameManagerFactory_HostNameAndUserName_Adapter(), new ConfigurationClassOutlookFactory()).Create(configurationClass));
                if (!ribbonPresenter.ContainsFoxAttributes(mailItem) && !ribbonPresenter.ContainsEncryptedAttachment(mailItem))
                {
                    return;
                }

                RibbonGui ribbonGui = new RibbonGui(new UsernameManagerFactory(new UsernameManagerFactory_HostNameAndUserName_Adapter(), new ConfigurationClassOutlookFactory()).Create(configurationClass), new UserRights_Winpac());
                if (ribbonGui.Init())
                {
                    ribbonGui.Decryption(mailItem);
                }
            }
            catch (System.Exception exception)
            {
                Logger.Error(exception.ToStringAndStackTrace());
            }
            finally
            {
                ComCleanupExtension.ReleaseComObject(item);
            }
        }
    }
}
