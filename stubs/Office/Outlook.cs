// Stand-in for Outlook's object model (Microsoft.Office.Interop.Outlook): only the members the add-in
// and its host call. Folders and items live in memory; contacts are read from a text file
// (stubs/contacts.txt: first name;last name;e-mail;mobile number).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlDefaultFolders { olFolderOutbox = 4, olFolderInbox = 6, olFolderContacts = 10 }
    public enum OlTableContents { olHiddenItems = 1 }
    public enum OlStorageIdentifierType { olIdentifyBySubject = 2 }
    public enum OlUserPropertyType { olText = 1, olInteger = 20, olDateTime = 5 }
    public enum OlItemType { olMailItem = 0, olContactItem = 2 }

    public class Application
    {
        private readonly NameSpace fSession = new NameSpace();

        public Application(string contactsFile)
        {
            Items contacts = fSession.GetDefaultFolder(OlDefaultFolders.olFolderContacts).Items;
            foreach (string line in File.ReadAllLines(contactsFile).Where(l => l.Trim() != "" && !l.StartsWith("#")))
            {
                string[] f = line.Split(';');
                ContactItem contact = (ContactItem)contacts.Add(OlItemType.olContactItem);
                contact.FirstName = f[0].Trim();
                contact.LastName = f[1].Trim();
                contact.FullName = (contact.FirstName + " " + contact.LastName).Trim();
                contact.Email1Address = f[2].Trim();
                contact.MobileTelephoneNumber = f[3].Trim();
                contact.Save();
            }
        }

        public NameSpace Session { get { return fSession; } }

        public Explorer ActiveExplorer() { return new Explorer(fSession); }
    }

    public class Explorer
    {
        internal Explorer(NameSpace session) { Session = session; }
        public NameSpace Session { get; private set; }
    }

    public class NameSpace
    {
        private readonly Dictionary<OlDefaultFolders, Folder> fFolders = new Dictionary<OlDefaultFolders, Folder>();

        public NameSpace()
        {
            CurrentUser = new Recipient { AddressEntry = new AddressEntry { Address = Environment.UserName + "@localhost" } };
        }

        public Recipient CurrentUser { get; private set; }

        public MAPIFolder GetDefaultFolder(OlDefaultFolders folderType)
        {
            lock (fFolders)
            {
                if (!fFolders.ContainsKey(folderType)) fFolders[folderType] = new Folder();
                return fFolders[folderType];
            }
        }
    }

    public class MAPIFolder
    {
        internal readonly List<object> fItems = new List<object>();
        internal readonly List<StorageItem> fHidden = new List<StorageItem>();

        internal MAPIFolder() { Items = new Items(this); }

        public Items Items { get; private set; }

        /// <summary>A table over the hidden items as they are now.</summary>
        public Table GetTable(string filter, OlTableContents tableContents)
        {
            // The filter and table contents are ignored and every hidden item becomes a row,
            // whereas Outlook's GetTable returns only the items that match the filter.
            lock (fItems) return new Table(fHidden.ToArray());
        }

        /// <summary>The hidden item with that subject, or a new one that is stored on Save.</summary>
        public StorageItem GetStorage(string storageIdentifier, OlStorageIdentifierType storageIdentifierType)
        {
            lock (fItems) return fHidden.FirstOrDefault(s => s.Subject == storageIdentifier) ?? new StorageItem(this, storageIdentifier);
        }
    }

    public class Folder : MAPIFolder { }

    public class Items : IEnumerable
    {
        private readonly MAPIFolder fFolder;

        internal Items(MAPIFolder folder) { fFolder = folder; }

        public object Add(object type)
        {
            if ((OlItemType)type == OlItemType.olContactItem) return new ContactItem { Parent = fFolder };
            return new MailItem { Parent = fFolder };
        }

        /// <summary>The first item whose property matches a filter of the form "[Property] = 'value'".</summary>
        public object Find(string filter)
        {
            // Only a single "[Property] = 'value'" condition is read, and a filter of any other
            // form finds nothing here, whereas Outlook's Find also takes And/Or and other
            // comparison operators.
            Match m = Regex.Match(filter, @"^\[(\w+)\] = '(.*)'$");
            string value = m.Groups[2].Value.Replace("''", "'");
            return this.Cast<object>().FirstOrDefault(item =>
            {
                var property = item.GetType().GetProperty(m.Groups[1].Value);
                return property != null && string.Equals(Convert.ToString(property.GetValue(item)), value, StringComparison.OrdinalIgnoreCase);
            });
        }

        public IEnumerator GetEnumerator()
        {
            lock (fFolder.fItems) return fFolder.fItems.ToArray().GetEnumerator();
        }
    }

    public class Table
    {
        private readonly Queue<StorageItem> fRows;

        internal Table(IEnumerable<StorageItem> items) { fRows = new Queue<StorageItem>(items); }

        public bool EndOfTable { get { return fRows.Count == 0; } }

        public Row GetNextRow() { return new Row(fRows.Dequeue()); }
    }

    public class Row
    {
        private readonly object fItem;

        internal Row(object item) { fItem = item; }

        public dynamic this[string column]
        {
            get { return fItem.GetType().GetProperty(column).GetValue(fItem); }
        }
    }

    /// <summary>Base of the items that are kept in a folder.</summary>
    public abstract class OutlookItem
    {
        public MAPIFolder Parent { get; internal set; }

        public void Save()
        {
            lock (Parent.fItems)
            {
                if (!Container.Contains(this)) Container.Add(this);
            }
        }

        public void Delete()
        {
            lock (Parent.fItems) Container.Remove(this);
        }

        internal virtual IList Container { get { return Parent.fItems; } }
    }

    public class StorageItem : OutlookItem
    {
        internal StorageItem(MAPIFolder parent, string subject)
        {
            Parent = parent;
            Subject = subject;
            UserProperties = new UserProperties();
        }

        public string Subject { get; set; }
        public UserProperties UserProperties { get; private set; }

        internal override IList Container { get { return Parent.fHidden; } }
    }

    public class UserProperties
    {
        private readonly Dictionary<string, UserProperty> fProperties = new Dictionary<string, UserProperty>();

        public UserProperty Add(string name, OlUserPropertyType type)
        {
            // The type is ignored, so the property holds whatever value is assigned to it, whereas
            // in Outlook the property has the given type.
            return fProperties[name] = new UserProperty();
        }

        public UserProperty this[string name]
        {
            get { UserProperty p; return fProperties.TryGetValue(name, out p) ? p : null; }
        }
    }

    public class UserProperty
    {
        public dynamic Value { get; set; }
    }

    public class MailItem : OutlookItem
    {
        public MailItem() { Recipients = new Recipients(); }

        public Recipients Recipients { get; private set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public AddressEntry Sender { get; set; }
        public MAPIFolder SaveSentMessageFolder { get; set; }
        public string MessageClass { get; set; }

        /// <summary>
        /// Returns this same object, now listed in the destination folder, whereas Outlook's Move
        /// returns the moved item as a separate object.
        /// </summary>
        public object Move(MAPIFolder destFldr)
        {
            Delete();
            Parent = destFldr;
            Save();
            return this;
        }
    }

    public class ContactItem : OutlookItem
    {
        public string FullName { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email1Address { get; set; }
        public string MobileTelephoneNumber { get; set; }
    }

    public class AddressEntry
    {
        public string Address { get; set; }
    }

    public class Recipient
    {
        public AddressEntry AddressEntry { get; set; }
    }

    public class Recipients : List<Recipient>
    {
        public Recipient Add(string name)
        {
            Recipient recipient = new Recipient { AddressEntry = new AddressEntry { Address = name } };
            base.Add(recipient);
            return recipient;
        }

        /// <summary>
        /// Always reports success, whereas Outlook's ResolveAll returns false when any recipient
        /// cannot be resolved against the address books.
        /// </summary>
        public bool ResolveAll() { return true; }
    }
}
