// Stand-in for Outlook's object model (assembly Microsoft.Office.Interop.Outlook). Outlook is the
// add-in's host and can't run here, so this is a plain in-memory version of only the members the
// add-in calls, filled by the host stand-in (stubs/OutlookHost). It is not the real interop assembly.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Microsoft.Office.Interop.Outlook
{
    public enum OlItemType { olMailItem = 0 }

    public enum OlDefaultFolders { olFolderInbox = 6 }

    public enum OlBodyFormat { olFormatHTML = 2 }

    public enum OlAttachmentType { olByValue = 1 }

    public class _Application
    {
        public _Explorer Explorer = new _Explorer();
        public _NameSpace Session = new _NameSpace();
        // Every item CreateItem made, oldest first.
        public List<MailItem> CreatedItems = new List<MailItem>();

        public _Explorer ActiveExplorer() { return Explorer; }

        // The host opens no inspector windows, so the explorer is always the active window.
        public object ActiveWindow() { return Explorer; }

        public _NameSpace GetNamespace(string type) { return Session; }

        public object CreateItem(OlItemType itemType)
        {
            MailItem item = new MailItem();
            CreatedItems.Add(item);
            return item;
        }
    }

    public class _Explorer
    {
        public Selection Selection = new Selection();
    }

    public class _Inspector
    {
        public object CurrentItem;
    }

    public class Selection
    {
        public List<object> Items = new List<object>();

        public int Count { get { return Items.Count; } }

        // Outlook's collections are 1-based.
        public object this[int index] { get { return Items[index - 1]; } }
    }

    public class _NameSpace
    {
        public Recipient CurrentUser = new Recipient();
        public MAPIFolder Inbox = new MAPIFolder();
        // The address book: a display name and its SMTP address.
        public Dictionary<string, string> AddressBook = new Dictionary<string, string>();

        public MAPIFolder GetDefaultFolder(OlDefaultFolders folder) { return Inbox; }

        // Resolves a display name through the address book to an Exchange user; an unknown name
        // gets an entry with no Exchange user.
        public Recipient CreateRecipient(string recipientName)
        {
            Recipient recipient = new Recipient { Name = recipientName, Address = recipientName };
            string smtp;
            if (AddressBook.TryGetValue(recipientName, out smtp))
            {
                recipient.AddressEntry.Type = "EX";
                recipient.AddressEntry.ExchangeUser = new ExchangeUser { PrimarySmtpAddress = smtp };
            }
            return recipient;
        }
    }

    public class MAPIFolder
    {
    }

    public class Account
    {
    }

    public class Recipient
    {
        public string Name;
        public string Address;
        public AddressEntry AddressEntry = new AddressEntry();
    }

    public class AddressEntry
    {
        public string Type = "SMTP";
        public ExchangeUser ExchangeUser;

        public ExchangeUser GetExchangeUser() { return ExchangeUser; }
    }

    public class ExchangeUser
    {
        public string PrimarySmtpAddress;
    }

    public class Recipients : List<Recipient>
    {
        public Recipient Add(string name)
        {
            Recipient recipient = new Recipient { Name = name, Address = name };
            base.Add(recipient);
            return recipient;
        }
    }

    public class PropertyAccessor
    {
        private Dictionary<string, object> properties = new Dictionary<string, object>();

        // As in Outlook, a property the item doesn't hold raises a COM error rather than giving null.
        public object GetProperty(string schemaName)
        {
            object value;
            if (!properties.TryGetValue(schemaName, out value))
                throw new System.Runtime.InteropServices.COMException("The property \"" + schemaName + "\" is unknown or cannot be found.");
            return value;
        }

        public void SetProperty(string schemaName, object value) { properties[schemaName] = value; }
    }

    public class Attachment
    {
        public string FileName;
        public byte[] Data;
        public PropertyAccessor PropertyAccessor = new PropertyAccessor();

        public void SaveAsFile(string path) { File.WriteAllBytes(path, Data); }
    }

    public class Attachments : IEnumerable
    {
        private List<Attachment> items = new List<Attachment>();

        public int Count { get { return items.Count; } }

        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }

        // The file is read at once, so the caller may delete it right after.
        public Attachment Add(object source, object type, object position, object displayName)
        {
            string path = (string)source;
            Attachment attachment = new Attachment { FileName = (string)displayName ?? Path.GetFileName(path), Data = File.ReadAllBytes(path) };
            items.Add(attachment);
            return attachment;
        }
    }

    public class MailItem
    {
        public string Subject;
        public Attachments Attachments = new Attachments();
        public string SenderEmailAddress;
        public string SenderEmailType = "SMTP";
        public string SenderName;
        public Account SendUsingAccount;
        public Recipients Recipients = new Recipients();
        public OlBodyFormat BodyFormat;
        public string Body;
        public string HTMLBody;

        // Shows the mail in a small window: To, Subject, the attachments with their sizes, the body.
        public void Display(bool modal)
        {
            List<string> lines = new List<string>();
            lines.Add("To: " + string.Join("; ", Recipients.ConvertAll(r => r.Address)));
            lines.Add("Subject: " + Subject);
            foreach (Attachment attachment in Attachments)
                lines.Add(string.Format("Attachment: {0} ({1} bytes)", attachment.FileName, attachment.Data.Length));
            lines.Add("");
            lines.Add(Body);

            Form window = new Form { Text = Subject, Width = 600, Height = 400 };
            window.Controls.Add(new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical, Text = string.Join("\r\n", lines) });
            if (modal)
                window.ShowDialog();
            else
                window.Show();
        }
    }
}
