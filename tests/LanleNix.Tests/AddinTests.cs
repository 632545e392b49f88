/*
 * These tests drive the add-in through its ribbon buttons and DSToolbox calls: a start with a
 * remembered sign-in, the update check, sign-out, and the feedback mail and about box. Each test
 * first calls Harness.Reset. Dialogs that open during a call are answered by the actions passed to
 * Harness.Run, and its result is compared with "caption: message" lines.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using Xunit;

namespace LanleNix.Tests
{
    // The add-in's start, its update check, sign-out, feedback and about.
    public class AddinTests
    {
        [Fact]
        public void RibbonShowsSignInWithNothingSavedAndSignOutOnceTheRememberedSignInPasses()
        {
            Harness.Reset();
            Assert.Equal("Sign In", Harness.SignInOutButton);
            Assert.False(DSToolbox.signedIn);

            Harness.SignInAs("bob@example.com", "bob-pass", "2001");
            // Clearing the flag makes Start restore the sign-in from the saved info. The ribbon
            // text changes through BeginInvoke from a worker thread, so Pump waits for it.
            DSToolbox.signedIn = false;
            Harness.Addin.Start(Harness.App);
            Harness.Pump(() => Harness.SignInOutButton == "Sign Out");
            Assert.True(DSToolbox.signedIn);
        }

        [Fact]
        public void UpdatePromptAppearsOnlyForANewerVersionAndServiceCallsAnswerAfterIt()
        {
            Harness.Reset();
            // As in the host: the ribbon stands on a window of this thread when the add-in starts.
            AddinModule addin = new AddinModule();
            Form window = new Form();
            window.Controls.Add(addin.Ribbon);
            window.Show();
            Version v = typeof(DSToolbox).Assembly.GetName().Version;
            string download = Directory.CreateDirectory(Path.Combine(Harness.Folder, "download")).FullName;
            string shipped = Harness.Service.DownloadFolder;
            TextWriter console = Console.Out;
            StringWriter log = new StringWriter();
            Harness.Service.DownloadFolder = download;
            // Requests for the version file are counted in the console output. The synchronized
            // writer lets the check's worker thread and this thread share it.
            Console.SetOut(TextWriter.Synchronized(log));
            // Serves the version, runs the check and waits until it has read and deleted its copy.
            string copy = Path.Combine(Environment.GetEnvironmentVariable("HOMEDRIVE") + Environment.GetEnvironmentVariable("HOMEPATH"), "ink4olver.txt");
            // Writes the version into the download folder and runs the check. It then pumps until
            // a new request for the file is logged and the copy in the home folder is gone.
            Action<string, Action> check = (version, run) =>
            {
                File.WriteAllText(Path.Combine(download, "ink4olver.txt"), version);
                int served = Regex.Matches(log.ToString(), "ink4olver").Count;
                run();
                Harness.Pump(() => Regex.Matches(log.ToString(), "ink4olver").Count > served && !File.Exists(copy));
            };
            try
            {
                // Set by the handler that presses Close on the prompt, so Run keeps going until
                // the prompt has closed.
                bool closed = false;
                // Compared part by part: an older major version loses whatever follows it, and the
                // same version is no update; only the newer one, checked last, prompts.
                Assert.Equal(new[] { "Update Available: A newer version of the add-in is available." }, Harness.Run(() =>
                {
                    check(string.Format("{0}.{1}.{2}.{3}", v.Major - 1, v.Minor + 9, v.Build + 9, v.Revision + 9), () => addin.Start(Harness.App));
                    check(v.ToString(), DSToolbox.CheckForUpdate);
                    check(string.Format("{0}.{1}.{2}.{3}", v.Major, v.Minor, v.Build, v.Revision + 1), DSToolbox.CheckForUpdate);
                }, () => closed, Harness.All(Harness.Press("Close"), form => closed = true)));
            }
            finally
            {
                // Restored even when an assertion fails, so later tests see the shipped folder and
                // the real console.
                Console.SetOut(console);
                Harness.Service.DownloadFolder = shipped;
            }

            // Then service calls from the ribbon's thread answer: Sign In with a remembered sign-in,
            // and Sign Out, a few times, as the stall came after up to four calls.
            ToolStripItem button = addin.Ribbon.Items[1];
            for (int i = 0; i < 5; i++)
            {
                // Sign Out clears the saved sign-in, so each round saves it again before Sign In.
                UserManager.SaveUserInfo("bob@example.com", "Bob Jones", "bob-pass", Harness.FindMember("bob@example.com").UserId, "2001");
                Harness.Run(button.PerformClick, Harness.Press("OK"));
                Assert.Equal("Sign Out", button.Text);
                Harness.Run(button.PerformClick, Harness.Press("Yes"));
            }
        }

        [Fact]
        public void SignOutAsksThenClearsTheSavedSignIn()
        {
            Harness.Reset();
            Harness.SignInAs("bob@example.com", "bob-pass", "2001");
            Harness.Addin.ToggleSignInOut();
            ToolStripItem button = Harness.Addin.Ribbon.Items[1];

            // No keeps both the saved sign-in and the button as they were.
            Harness.Run(button.PerformClick, Harness.Press("No"));
            Assert.True(UserManager.RememberingUserInfo());
            Assert.Equal("Sign Out", Harness.SignInOutButton);

            Assert.Equal(new[] { "Sign Out: Are you sure you want to sign out?" }, Harness.Run(button.PerformClick, Harness.Press("Yes")));
            Assert.False(UserManager.RememberingUserInfo());
            Assert.False(DSToolbox.signedIn);
            Assert.Equal("Sign In", Harness.SignInOutButton);
        }

        [Fact]
        public void FeedbackMailAndAboutBoxNameTheVersion()
        {
            Harness.Reset();
            DSToolbox.ShowFeedbackEmail();
            // Single also checks that exactly one item was created.
            MailItem mail = Harness.App.CreatedItems.Single();
            Assert.Equal("outlookfeedback@signservice.example", mail.Recipients.Single().Address);
            Assert.Equal("DocuSign for Outlook Feedback (Version: 1.0.0)", mail.Subject);

            DSToolbox.About();
            Form about = Application.OpenForms.OfType<AboutDlg>().Single();
            Assert.Equal("LanleNix\nVersion 1.0.0", Harness.Controls<Label>(about).First().Text);
            // AboutDlg's own Click handler closes the modeless box. The OK button's DialogResult
            // alone would not close it.
            Harness.Press("OK")(about);
            Assert.Empty(Application.OpenForms.OfType<AboutDlg>());
        }
    }
}
