// Stand-in for the Outlook program, the add-in's host, which can't run here. It plays the host's
// part and no more: builds the current user and one selected message in the inbox from its command
// line, loads the add-in's AddinModule, starts it with the application (the object model stand-in in
// stubs/Outlook), and shows the add-in's ribbon above the message.
//
//   OutlookHost [--user NAME ADDRESS] [--from NAME ADDRESS] [--exchange] [--subject TEXT]
//               [--inline FILE]... FILE...
//
// --exchange marks the sender as an Exchange (EX) sender, known by name in the address book;
// --inline attaches a file marked inline with a content id.
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using LanleNix;

namespace OutlookHost
{
    public static class Program
    {
        // PR_ATTACH_CONTENT_ID, which marks an attachment as embedded in the body.
        private const string contentIdProperty = "http://schemas.microsoft.com/mapi/proptag/0x3712001F";

        [STAThread]
        public static void Main(string[] args)
        {
            _Application app = new _Application();
            MailItem message = new MailItem { Subject = "Documents to sign", SenderName = "Bob Jones", SenderEmailAddress = "bob@example.com", SendUsingAccount = new Account() };
            app.Session.CurrentUser = new Recipient { Name = "Alice Smith", Address = "alice@example.com" };

            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--user":
                        app.Session.CurrentUser = new Recipient { Name = args[++i], Address = args[++i] };
                        break;
                    case "--from":
                        message.SenderName = args[++i];
                        message.SenderEmailAddress = args[++i];
                        break;
                    case "--exchange":
                        message.SenderEmailType = "EX";
                        break;
                    case "--subject":
                        message.Subject = args[++i];
                        break;
                    case "--inline":
                        string path = args[++i];
                        message.Attachments.Add(path, OlAttachmentType.olByValue, 1, Path.GetFileName(path))
                            .PropertyAccessor.SetProperty(contentIdProperty, Path.GetFileName(path) + "@host");
                        break;
                    default:
                        message.Attachments.Add(args[i], OlAttachmentType.olByValue, 1, Path.GetFileName(args[i]));
                        break;
                }
            }
            // An Exchange sender carries an X.500 address; the address book knows the SMTP one.
            if (message.SenderEmailType == "EX")
            {
                app.Session.AddressBook[message.SenderName] = message.SenderEmailAddress;
                message.SenderEmailAddress = "/o=Host/ou=Exchange/cn=Recipients/cn=" + message.SenderName;
            }
            app.Explorer.Selection.Items.Add(message);

            Application.EnableVisualStyles();
            // As Outlook does, an error in the add-in's button is shown, and the host goes on.
            Application.ThreadException += delegate(object sender, ThreadExceptionEventArgs e) { MessageBox.Show(e.Exception.Message, "Add-in error"); };
            Form window = new Form { Text = "Inbox - Outlook (stand-in)", Width = 900, Height = 500 };
            TextBox view = new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, Text = Describe(message) };
            AddinModule addin = new AddinModule();
            window.Controls.Add(view);
            window.Controls.Add(addin.Ribbon);
            // The add-in starts once the ribbon's window is up, so it can hand work to its thread.
            window.Load += delegate { addin.Start(app); };
            Application.Run(window);
        }

        private static string Describe(MailItem message)
        {
            string text = string.Format("From: {0} <{1}>\r\nSubject: {2}\r\n", message.SenderName, message.SenderEmailAddress, message.Subject);
            foreach (Attachment attachment in message.Attachments)
                text += string.Format("Attachment: {0} ({1} bytes){2}\r\n", attachment.FileName, attachment.Data.Length,
                    Inline(attachment) ? ", inline" : "");
            return text;
        }

        // As in Outlook, an attachment without a content id raises a COM error when asked for one.
        private static bool Inline(Attachment attachment)
        {
            try { return attachment.PropertyAccessor.GetProperty(contentIdProperty) != null; }
            catch (System.Runtime.InteropServices.COMException) { return false; }
        }
    }
}
