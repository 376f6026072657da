// Stand-in for Outlook: the Application, its NameSpace (session) with the accounts and the default
// folders of one store, and the folders' Items with their ItemAdd event. All in memory.
namespace OutlookHost
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using Microsoft.Office.Interop.Outlook;

    public class HostApplication : Application
    {
        public HostApplication(params string[] accountAddresses)
        {
            Session = new HostNameSpace(this, accountAddresses);
            Explorers = new HostExplorers();
        }

        public HostNameSpace Session { get; }

        NameSpace Application.Session => Session;

        /// <summary>
        /// The Outlook version the host plays (Outlook 2016 and later report 16.0).
        /// </summary>
        public string Version { get; set; } = "16.0.0.0";

        public HostExplorers Explorers { get; }

        Explorers Application.Explorers => Explorers;

        /// <summary>
        /// The explorer that has the focus: the last one opened. Null when none is open.
        /// </summary>
        public HostExplorer ActiveExplorer()
        {
            return Explorers.Items.LastOrDefault();
        }

        Explorer Application.ActiveExplorer() => ActiveExplorer();

        public object CreateItem(OlItemType ItemType)
        {
            if (ItemType != OlItemType.olMailItem)
            {
                throw new ArgumentOutOfRangeException(nameof(ItemType));
            }

            return new HostMailItem(this);
        }
    }

    public class HostNameSpace : NameSpace
    {
        private readonly Dictionary<OlDefaultFolders, HostFolder> _folders = new Dictionary<OlDefaultFolders, HostFolder>();

        public HostNameSpace(HostApplication application, IEnumerable<string> accountAddresses)
        {
            Accounts = new HostAccounts(accountAddresses.Select(a => new HostAccount(a, a)));
            StoreID = "HOSTSTORE-" + Guid.NewGuid().ToString("N").ToUpperInvariant();
            _folders[OlDefaultFolders.olFolderInbox] = new HostFolder("Posteingang", StoreID);
            _folders[OlDefaultFolders.olFolderOutbox] = new HostFolder("Postausgang", StoreID);
            _folders[OlDefaultFolders.olFolderSentMail] = new HostFolder("Gesendete Elemente", StoreID);
            _folders[OlDefaultFolders.olFolderDrafts] = new HostFolder("Entwürfe", StoreID);
        }

        /// <summary>
        /// The one store that holds the default folders.
        /// </summary>
        public string StoreID { get; }

        public HostAccounts Accounts { get; }

        Accounts NameSpace.Accounts => Accounts;

        /// <summary>
        /// The user of the default (first) account.
        /// </summary>
        public Recipient CurrentUser =>
            Accounts.List.Count == 0 ? null : new HostRecipient(Accounts.List[0].DisplayName, Accounts.List[0].SmtpAddress);

        public HostFolder GetDefaultFolder(OlDefaultFolders FolderType)
        {
            HostFolder folder;
            if (!_folders.TryGetValue(FolderType, out folder))
            {
                throw new ArgumentOutOfRangeException(nameof(FolderType));
            }

            return folder;
        }

        MAPIFolder NameSpace.GetDefaultFolder(OlDefaultFolders FolderType) => GetDefaultFolder(FolderType);
    }

    public class HostAccounts : Accounts
    {
        public HostAccounts(IEnumerable<HostAccount> accounts)
        {
            List = accounts.ToList();
        }

        public List<HostAccount> List { get; }

        public int Count => List.Count;

        public Account this[object Index] => List[Convert.ToInt32(Index) - 1];

        public IEnumerator GetEnumerator() => List.GetEnumerator();
    }

    public class HostAccount : Account
    {
        public HostAccount(string displayName, string smtpAddress)
        {
            DisplayName = displayName;
            SmtpAddress = smtpAddress;
        }

        public string DisplayName { get; }

        public string SmtpAddress { get; }
    }

    public class HostFolder : MAPIFolder
    {
        public HostFolder(string name, string storeId)
        {
            Name = name;
            StoreID = storeId;
            Items = new HostItems();
        }

        public string Name { get; set; }

        public string StoreID { get; }

        public HostItems Items { get; }

        Items MAPIFolder.Items => Items;

        /// <summary>
        /// Puts an item into the folder and raises ItemAdd, as Outlook does when a mail arrives or is
        /// moved, saved or sent into it.
        /// </summary>
        public void Add(HostMailItem item)
        {
            item.Folder?.Items.List.Remove(item);
            item.Folder = this;
            Items.List.Add(item);
            Items.RaiseItemAdd(item);
        }
    }

    public class HostItems : Items
    {
        public event ItemsEvents_ItemAddEventHandler ItemAdd;

        public List<object> List { get; } = new List<object>();

        public int Count => List.Count;

        public IEnumerator GetEnumerator() => List.GetEnumerator();

        public void RaiseItemAdd(object item)
        {
            ItemAdd?.Invoke(item);
        }
    }
}
