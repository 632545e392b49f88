using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using LanleNix;
using Microsoft.Office.Interop.Outlook;
using Xunit;
using Service = SigningService.Service;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LanleNix.Tests
{
    /// <summary>
    /// What the tests share: the signing service stand-in, started once on a free port, and the
    /// add-in started in the Outlook stand-in and pointed at it; and a way to answer the dialogs
    /// that open while a test runs.
    /// </summary>
    public static class Harness
    {
        public const string contentIdProperty = "http://schemas.microsoft.com/mapi/proptag/0x3712001F";

        public static readonly Service Service;
        public static readonly _Application App = new _Application();
        public static readonly AddinModule Addin;
        public static readonly string Folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "LanleNix.Tests")).FullName;

        static Harness()
        {
            // A failure inside a dialog fails the test instead of opening an error window.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
            Addin = new AddinModule();
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Service = new Service(port, AppDomain.CurrentDomain.BaseDirectory);
            Service.Start();
        }

        public static string SignInOutButton { get { return Addin.Ribbon.Items[1].Text; } }

        /// <summary>
        /// A fresh start with nothing saved: the add-in pointed at the service, the current user
        /// Alice and no message selected. It waits for the background sign-in check to end.
        /// </summary>
        public static void Reset()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            UserManager.RemoveUserInfo();
            DSToolbox.SetRegValueDword("ConfirmSignIn", 1);
            DSToolbox.SetRegValueString("env", Service.Root);
            App.Session.CurrentUser = new Recipient { Name = "Alice Smith", Address = "alice@example.com" };
            App.Explorer.Selection.Items.Clear();
            App.CreatedItems.Clear();
            DSToolbox.currentSigningData = null;
            DSToolbox.accountPending = true;
            DSToolbox.Init(App, Addin);
            Pump(() => !DSToolbox.accountPending);
        }

        public static SigningService.Member FindMember(string email)
        {
            return Service.Members.Find(m => m.Email == email);
        }

        // A remembered sign-in of a member, as the welcome dialog saves it.
        public static SigningService.Member SignInAs(string email, string password, string accountId)
        {
            SigningService.Member member = FindMember(email);
            UserManager.SaveUserInfo(email, member.Name, password, member.UserId, accountId);
            DSToolbox.signedIn = true;
            return member;
        }

        /// <summary>
        /// A message from Bob, selected, with the named attachments; a name in brackets is an
        /// inline one. Each file holds its own name.
        /// </summary>
        public static MailItem Select(string subject, params string[] attachments)
        {
            MailItem message = new MailItem { Subject = subject, SenderName = "Bob Jones", SenderEmailAddress = "bob@example.com" };
            foreach (string attachment in attachments)
            {
                string name = attachment.Trim('[', ']');
                string path = Path.Combine(Folder, name);
                File.WriteAllText(path, name);
                Attachment added = message.Attachments.Add(path, OlAttachmentType.olByValue, 1, name);
                if (attachment.StartsWith("["))
                    added.PropertyAccessor.SetProperty(contentIdProperty, name + "@test");
            }
            App.Explorer.Selection.Items.Add(message);
            return message;
        }

        public static void Pump(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Runs action, then pumps messages until done holds. Each modal dialog that opens
        /// meanwhile gets the next answer; one with no answer left is cancelled. Returns the
        /// dialogs' captions and messages, "caption: message".
        /// </summary>
        public static List<string> Run(Action action, Func<bool> done, params Action<Form>[] answers)
        {
            Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
            List<string> seen = new List<string>();
            HashSet<Form> answered = new HashSet<Form>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    if (form.Modal && form.Visible && answered.Add(form))
                    {
                        seen.Add(form.Text + ": " + string.Join(" ", Controls<Label>(form).Select(l => l.Text)));
                        // An answer may open a dialog of its own, so it runs after this tick.
                        if (queue.Count > 0)
                        {
                            Action<Form> answer = queue.Dequeue();
                            form.BeginInvoke(new MethodInvoker(() => answer(form)));
                        }
                        else
                            form.DialogResult = DialogResult.Cancel;
                    }
            };
            timer.Start();
            try
            {
                action();
                Pump(done);
            }
            finally
            {
                timer.Dispose();
            }
            return seen;
        }

        public static List<string> Run(Action action, params Action<Form>[] answers)
        {
            return Run(action, () => true, answers);
        }

        public static IEnumerable<T> Controls<T>(Control parent) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                if (child is T)
                    yield return (T)child;
                foreach (T inner in Controls<T>(child))
                    yield return inner;
            }
        }

        public static Action<Form> Press(string button)
        {
            return form => Controls<Button>(form).First(b => b.Text == button).PerformClick();
        }

        // Several steps on one dialog, in order.
        public static Action<Form> All(params Action<Form>[] steps)
        {
            return form =>
            {
                foreach (Action<Form> step in steps)
                    step(form);
            };
        }

        // Fills the welcome dialog's password box, then presses the button.
        public static Action<Form> Password(string password, string button)
        {
            return form =>
            {
                Controls<TextBox>(form).First(t => t.UseSystemPasswordChar).Text = password;
                Press(button)(form);
            };
        }

        public static string Get(string url)
        {
            using (WebClient client = new WebClient())
                return client.DownloadString(url);
        }

        // Finishes, declines or leaves the signing page the way its form does.
        public static void PostSigningPage(string url, string action)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.AllowAutoRedirect = false;
            request.ContentType = "application/x-www-form-urlencoded";
            using (StreamWriter writer = new StreamWriter(request.GetRequestStream()))
                writer.Write("action=" + action);
            request.GetResponse().Close();
        }
    }
}
