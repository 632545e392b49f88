using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using Xunit;

namespace LanleNix.Tests
{
    // Jobs 1, 2, 5, 13 and 14: the add-in's start, its update check, sign-out, feedback and about.
    public class AddinTests
    {
        [Fact]
        public void RibbonShowsSignInWithNothingSavedAndSignOutOnceTheRememberedSignInPasses()
        {
            Harness.Reset();
            Assert.Equal("Sign In", Harness.SignInOutButton);
            Assert.False(DSToolbox.signedIn);

            Harness.SignInAs("bob@example.com", "bob-pass", "2001");
            DSToolbox.signedIn = false;
            Harness.Addin.Start(Harness.App);
            Harness.Pump(() => Harness.SignInOutButton == "Sign Out");
            Assert.True(DSToolbox.signedIn);
        }

        [Fact]
        public void UpdatePromptAppearsOnlyForANewerVersion()
        {
            Harness.Reset();
            Version v = typeof(DSToolbox).Assembly.GetName().Version;
            Assert.True(UpdatePromptShownFor(string.Format("{0}.{1}.{2}.{3}", v.Major, v.Minor, v.Build, v.Revision + 1)));
            Assert.False(UpdatePromptShownFor(v.ToString()));
            // Compared part by part: an older major version loses whatever follows it.
            Assert.False(UpdatePromptShownFor(string.Format("{0}.{1}.{2}.{3}", v.Major - 1, v.Minor + 9, v.Build + 9, v.Revision + 9)));
        }

        // Runs the check that CheckForUpdate starts in the background, here, against a version file
        // served by the stand-in service.
        private static bool UpdatePromptShownFor(string version)
        {
            string download = Directory.CreateDirectory(Path.Combine(Harness.Folder, "download")).FullName;
            File.WriteAllText(Path.Combine(download, "ink4olver.txt"), version);
            string shipped = Harness.Service.DownloadFolder;
            Harness.Service.DownloadFolder = download;
            try
            {
                MethodInfo check = typeof(DSToolbox).GetMethod("AsyncCheckForUpdate", BindingFlags.NonPublic | BindingFlags.Static);
                return Harness.Run(() => check.Invoke(null, null)).Any(d => d.StartsWith("Update Available: A newer version"));
            }
            finally
            {
                Harness.Service.DownloadFolder = shipped;
            }
        }

        [Fact]
        public void SignOutAsksThenClearsTheSavedSignIn()
        {
            Harness.Reset();
            Harness.SignInAs("bob@example.com", "bob-pass", "2001");
            Harness.Addin.ToggleSignInOut();
            ToolStripItem button = Harness.Addin.Ribbon.Items[1];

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
            MailItem mail = Harness.App.CreatedItems.Single();
            Assert.Equal("outlookfeedback@signservice.example", mail.Recipients.Single().Address);
            Assert.Equal("DocuSign for Outlook Feedback (Version: 1.0.0)", mail.Subject);

            DSToolbox.About();
            Form about = Application.OpenForms.OfType<AboutDlg>().Single();
            Assert.Equal("LanleNix\nVersion 1.0.0", Harness.Controls<Label>(about).First().Text);
        }
    }
}
