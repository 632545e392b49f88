/*
 * Drives the sign-in flows through Harness.Run, with handlers that fill in fields or press buttons
 * on the dialogs that appear. After each flow, the tests check the dialog texts Run returns, the
 * remembered sign-in read back by Saved, and the toolbox flags signedIn and accountPending. The
 * cases are a plain sign-in, the don't-ask-again confirmation, and service errors shown in the
 * welcome dialog. They also cover choosing between two accounts, and a created account that stays
 * pending until its activation link is fetched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using Xunit;

namespace LanleNix.Tests
{
    // Sign in, and create an account that signs in once activated.
    public class SignInTests
    {
        /// <summary>
        /// Reads the remembered sign-in through GetUserInfo's out values and packs them in a fixed
        /// order: email, name, user id, password, account id. Tests can then compare all five at
        /// once, or take index 4 for the account.
        /// </summary>
        private static string[] Saved()
        {
            string email, name, userId, password, accountId;
            UserManager.GetUserInfo(out email, out name, out userId, out password, out accountId);
            return new[] { email, name, userId, password, accountId };
        }

        [Fact]
        public void SignInSavesTheSignInTakesTheAccountsEnvironmentAndTogglesTheRibbon()
        {
            Harness.Reset();
            // The environment is first set to "prod", so the later assertion shows sign-in
            // overwrote it with the harness service's root.
            DSToolbox.SetRegValueString("env", "prod");
            SigningService.Member alice = Harness.FindMember("alice@example.com");

            // The first handler enters the password and presses Sign In on the welcome dialog. The
            // second presses OK on the confirmation, whose text is checked as dialogs[1].
            List<string> dialogs = Harness.Run(DSToolbox.SignIn, Harness.Password("alice-pass", "Sign In"), Harness.Press("OK"));
            Assert.Equal(new[] { "alice@example.com", "Alice Smith", alice.UserId, "alice-pass", "1001" }, Saved());
            Assert.True(DSToolbox.signedIn);
            Assert.Equal("Sign Out", Harness.SignInOutButton);
            Assert.Equal(Harness.Service.Root, DSToolbox.GetRegValueString("env", ""));
            Assert.StartsWith("DocuSign: You have successfully signed in.", dialogs[1]);
        }

        [Fact]
        public void ConfirmationTurnedOffIsNotShownAgain()
        {
            Harness.Reset();
            // Ticking the box stores 0 under the ConfirmSignIn key, read back below with 1 as the
            // default. After that, the second run opens no dialog at all.
            Action confirm = () => DSToolbox.MsgBoxDontAskAgain("Signed in.", "DocuSign", "ConfirmSignIn");
            Assert.Single(Harness.Run(confirm, form =>
            {
                Harness.Controls<CheckBox>(form).Single().Checked = true;
                Harness.Press("OK")(form);
            }));
            Assert.Equal(0, DSToolbox.GetRegValueDword("ConfirmSignIn", 1));
            Assert.Empty(Harness.Run(confirm));
        }

        [Fact]
        public void WelcomeDialogShowsTheServicesErrorsAndSavesNothing()
        {
            Harness.Reset();
            // Harness.All applies several handlers to the same welcome dialog: a failed sign-in,
            // then a failed create for an existing email, then Cancel. So dialogs[1] and
            // dialogs[2] are the two error boxes, each in the form caption, colon, message.
            List<string> dialogs = Harness.Run(DSToolbox.SignIn, Harness.All(
                Harness.Password("wrong", "Sign In"), Harness.Password("alice-pass", "Create Account"), Harness.Press("Cancel")));
            Assert.Equal("Sign In: The email or the password is not correct.", dialogs[1]);
            Assert.Equal("Create Account: An account for alice@example.com already exists.", dialogs[2]);
            // Neither failure nor the cancel may leave a remembered sign-in or set the signed-in
            // flag.
            Assert.False(UserManager.RememberingUserInfo());
            Assert.False(DSToolbox.signedIn);
        }

        [Fact]
        public void MemberWithTwoAccountsPicksOneAndCancellingThePickerKeepsTheDialogOpen()
        {
            Harness.Reset();
            // This starts as true, so the assertion below fails unless the probe inside the
            // welcome dialog actually runs and reads false.
            bool savedAfterCancel = true;
            WelcomeDlg welcome = new WelcomeDlg("alice@example.com", "Alice Smith", false);
            DialogResult result = DialogResult.None;
            // The account picker is shown twice. The first time it is cancelled, which keeps the
            // welcome dialog open and saves nothing. The second time index 1 is picked, which
            // gives account 1002.
            Harness.Run(() => result = welcome.ShowDialog(),
                Harness.All(Harness.Password("alice-pass", "Sign In"), form => savedAfterCancel = UserManager.RememberingUserInfo(), Harness.Press("Sign In")),
                Harness.Press("Cancel"),
                form =>
                {
                    ((SelectAccount)form).listBoxAccounts.SelectedIndex = 1;
                    Harness.Press("OK")(form);
                });
            Assert.False(savedAfterCancel);
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("1002", welcome.accountId);
            Assert.Equal("1002", Saved()[4]);
        }

        [Fact]
        public void CreatedAccountStaysPendingUntilActivatedThenSignsIn()
        {
            Harness.Reset();
            // A random suffix gives an email the service has not seen, so creating the account
            // cannot collide with earlier runs.
            string email = "dana." + Guid.NewGuid().ToString("N").Substring(0, 8) + "@example.com";
            // Account creation takes its name and address from the Outlook session's current user,
            // so these are the values that get saved.
            Harness.App.Session.CurrentUser = new Recipient { Name = "Dana New", Address = email };

            List<string> dialogs = Harness.Run(DSToolbox.SignIn, Harness.Password("dana-pass", "Create Account"), Harness.Press("Close"));
            SigningService.Member dana = Harness.FindMember(email);
            Assert.StartsWith("Account Pending Verification: A verification request has been sent to \"" + email + "\"", dialogs[1]);
            // Even while the account is pending, the full sign-in is remembered, with the account
            // id taken from the member's first account.
            Assert.Equal(new[] { email, "Dana New", dana.UserId, "dana-pass", dana.Accounts[0].Id }, Saved());
            Assert.True(DSToolbox.accountPending);
            Assert.False(DSToolbox.signedIn);
            Assert.True(DSToolbox.IsAccountPending("Dana New", email, "dana-pass", dana.UserId));

            // Resend Email asks the service for a new activation mail.
            string firstLink = dana.ActivationLink;
            // The handlers press Resend Email and Close on the pending prompt, then OK on the box
            // that follows; dialogs[1] is that box's text.
            dialogs = Harness.Run(() => DSToolbox.AccountPendingPrompt(email, "Dana New", "dana-pass"),
                Harness.All(Harness.Press("Resend Email"), Harness.Press("Close")), Harness.Press("OK"));
            Assert.Equal("Account Pending Verification: A new verification email has been sent to \"" + email + "\".", dialogs[1]);
            // A resend issues a different activation link, so the old one is no longer the current
            // one.
            Assert.NotEqual(firstLink, dana.ActivationLink);

            // Fetching the link activates the account. The next SignIn then uses the remembered
            // sign-in, shows only the success box and clears accountPending.
            Harness.Get(dana.ActivationLink);
            dialogs = Harness.Run(DSToolbox.SignIn, Harness.Press("OK"));
            Assert.Equal(new[] { "Sign In: You have successfully signed in.  Start signing with DocuSign." }, dialogs);
            Assert.True(DSToolbox.signedIn);
            Assert.False(DSToolbox.accountPending);
            Assert.Equal("Sign Out", Harness.SignInOutButton);
        }
    }
}
