// Stand-in for Outlook: a mail item in memory with its recipients, attachments (bytes read from files),
// user properties and MAPI properties.
namespace OutlookHost
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Text.RegularExpressions;
    using Microsoft.Office.Interop.Outlook;

    public class HostMailItem : MailItem
    {
        private readonly HostApplication _application;
        private string _body = string.Empty;
        private string _htmlBody = string.Empty;
        private HostInspector _inspector;

        public HostMailItem(HostApplication application)
        {
            _application = application;
            Recipients = new HostRecipients();
            Attachments = new HostAttachments();
            UserProperties = new HostUserProperties();
            PropertyAccessor = new HostPropertyAccessor();
            EntryID = string.Empty;
        }

        /// <summary>
        /// The folder that holds the item; null for a new item that has not been saved.
        /// </summary>
        public HostFolder Folder { get; set; }

        public string Subject { get; set; } = string.Empty;

        /// <summary>
        /// Plain text. Setting it replaces the HTML body by the same text, as Outlook does.
        /// </summary>
        public string Body
        {
            get { return _body; }
            set
            {
                _body = value ?? string.Empty;
                _htmlBody = "<html><body>" + WebUtility.HtmlEncode(_body).Replace("\n", "<br>") + "</body></html>";
            }
        }

        /// <summary>
        /// Setting it also sets Body to the text without the tags.
        /// </summary>
        public string HTMLBody
        {
            get { return _htmlBody; }
            set
            {
                _htmlBody = value ?? string.Empty;
                _body = WebUtility.HtmlDecode(Regex.Replace(_htmlBody.Replace("<br>", "\n"), "<[^>]*>", string.Empty));
            }
        }

        public OlBodyFormat BodyFormat { get; set; } = OlBodyFormat.olFormatPlain;

        public string EntryID { get; private set; }

        public bool Sent { get; set; }

        public HostRecipients Recipients { get; }

        Recipients MailItem.Recipients => Recipients;

        /// <summary>
        /// The display names of the recipients, separated by "; ". Setting it replaces the recipients.
        /// </summary>
        public string To
        {
            get { return string.Join("; ", Recipients.List.Select(r => r.Name)); }
            set
            {
                Recipients.List.Clear();
                foreach (var address in (value ?? string.Empty).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    Recipients.Add(address.Trim());
                }
            }
        }

        public HostAttachments Attachments { get; }

        Attachments MailItem.Attachments => Attachments;

        public HostUserProperties UserProperties { get; }

        UserProperties MailItem.UserProperties => UserProperties;

        public HostPropertyAccessor PropertyAccessor { get; }

        PropertyAccessor MailItem.PropertyAccessor => PropertyAccessor;

        public Account SendUsingAccount { get; set; }

        /// <summary>
        /// The window showing the item; created on first use like Outlook does.
        /// </summary>
        public HostInspector GetInspector => _inspector ?? (_inspector = new HostInspector(this));

        Inspector MailItem.GetInspector => GetInspector;

        public void Display(object Modal)
        {
            GetInspector.Visible = true;
        }

        /// <summary>
        /// A new item is saved into Drafts and gets its EntryID then.
        /// </summary>
        public void Save()
        {
            if (EntryID.Length == 0)
            {
                EntryID = Guid.NewGuid().ToString("N").ToUpperInvariant();
            }

            if (Folder == null)
            {
                _application.Session.GetDefaultFolder(OlDefaultFolders.olFolderDrafts).Add(this);
            }
        }

        /// <summary>
        /// Writes the item as text (Outlook's olTXT format): headers, a blank line, the body.
        /// </summary>
        public void SaveAs(string Path, object Type)
        {
            var text = new StringBuilder();
            text.AppendLine("To: " + To);
            text.AppendLine("Subject: " + Subject);
            foreach (var attachment in Attachments.List)
            {
                text.AppendLine("Attachments: " + attachment.FileName);
            }

            text.AppendLine();
            text.Append(Body);
            File.WriteAllText(Path, text.ToString(), Encoding.UTF8);
        }

        /// <summary>
        /// Sends the mail: it gets sent and lands in Sent Items, which raises that folder's ItemAdd.
        /// </summary>
        public void Send()
        {
            if (Recipients.Count == 0)
            {
                throw new COMException("Outlook does not recognize one or more names.");
            }

            Sent = true;
            if (EntryID.Length == 0)
            {
                EntryID = Guid.NewGuid().ToString("N").ToUpperInvariant();
            }

            _application.Session.GetDefaultFolder(OlDefaultFolders.olFolderSentMail).Add(this);
        }
    }

    public class HostRecipients : Recipients
    {
        public List<HostRecipient> List { get; } = new List<HostRecipient>();

        public int Count => List.Count;

        public IEnumerator GetEnumerator() => List.GetEnumerator();

        public HostRecipient Add(string name)
        {
            var recipient = new HostRecipient(name, name);
            List.Add(recipient);
            return recipient;
        }
    }

    public class HostRecipient : Recipient
    {
        public HostRecipient(string name, string address)
        {
            Name = name;
            Address = address;
        }

        public string Name { get; }

        public string Address { get; private set; }

        /// <summary>
        /// Only an SMTP address (name@domain) resolves; reading it for any other name throws like
        /// Outlook does for an unresolved recipient.
        /// </summary>
        public AddressEntry AddressEntry
        {
            get
            {
                if (!Regex.IsMatch(Address ?? string.Empty, @"^[^@\s]+@[^@\s]+\.[^@\s]+$"))
                {
                    throw new COMException("The recipient \"" + Address + "\" cannot be resolved.");
                }

                return new HostAddressEntry(Address);
            }
            set { Address = value.Address; }
        }
    }

    public class HostAddressEntry : AddressEntry
    {
        public HostAddressEntry(string address)
        {
            Address = address;
        }

        public string Address { get; }
    }

    public class HostAttachments : Attachments
    {
        public List<HostAttachment> List { get; } = new List<HostAttachment>();

        public int Count => List.Count;

        public Attachment this[object Index] => List[Convert.ToInt32(Index) - 1];

        public IEnumerator GetEnumerator() => List.GetEnumerator();

        /// <summary>
        /// Copies the file named by Source into the item.
        /// </summary>
        public Attachment Add(object Source, object Type, object Position, object DisplayName)
        {
            var path = (string) Source;
            var attachment = new HostAttachment(this, Path.GetFileName(path), File.ReadAllBytes(path));
            if (DisplayName is string displayName)
            {
                attachment.DisplayName = displayName;
            }

            List.Add(attachment);
            return attachment;
        }

        public void Remove(int Index)
        {
            List.RemoveAt(Index - 1);
        }
    }

    public class HostAttachment : Attachment
    {
        private readonly HostAttachments _parent;

        public HostAttachment(HostAttachments parent, string fileName, byte[] content)
        {
            _parent = parent;
            FileName = fileName;
            DisplayName = fileName;
            Content = content;
        }

        public string FileName { get; }

        public string DisplayName { get; set; }

        public byte[] Content { get; }

        public int Index => _parent.List.IndexOf(this) + 1;

        public int Size => Content.Length;

        public void Delete()
        {
            _parent.List.Remove(this);
        }

        public void SaveAsFile(string Path)
        {
            File.WriteAllBytes(Path, Content);
        }
    }

    public class HostUserProperties : UserProperties
    {
        public List<HostUserProperty> List { get; } = new List<HostUserProperty>();

        public int Count => List.Count;

        public IEnumerator GetEnumerator() => List.GetEnumerator();

        public UserProperty Add(string Name, OlUserPropertyType Type, object AddToFolderFields, object DisplayFormat)
        {
            var property = (HostUserProperty) Find(Name, null);
            if (property == null)
            {
                property = new HostUserProperty(this, Name);
                List.Add(property);
            }

            return property;
        }

        public UserProperty Find(string Name, object Custom)
        {
            return List.FirstOrDefault(p => string.Equals(p.Name, Name, StringComparison.OrdinalIgnoreCase));
        }
    }

    public class HostUserProperty : UserProperty
    {
        private readonly HostUserProperties _parent;

        public HostUserProperty(HostUserProperties parent, string name)
        {
            _parent = parent;
            Name = name;
        }

        public string Name { get; }

        public object Value { get; set; } = string.Empty;

        public void Delete()
        {
            _parent.List.Remove(this);
        }
    }

    public class HostPropertyAccessor : PropertyAccessor
    {
        public Dictionary<string, object> Properties { get; } =
            new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public object GetProperty(string SchemaName)
        {
            object value;
            if (!Properties.TryGetValue(SchemaName, out value))
            {
                throw new COMException("The property \"" + SchemaName + "\" is unknown or cannot be found.");
            }

            return value;
        }

        public void SetProperty(string SchemaName, object Value)
        {
            Properties[SchemaName] = Value;
        }

        public void DeleteProperty(string SchemaName)
        {
            Properties.Remove(SchemaName);
        }
    }
}
