/*
 * Lets the member sign in through CredentialManager or create an account through the account web
 * service. Both paths stay inside the open window until they succeed. Sign In and Create Account
 * carry DialogResult.None, so a click never closes the form by itself. Each handler shows any
 * error and keeps the window open; only after success does it save the sign-in through UserManager
 * and set DialogResult.OK, which ends ShowDialog.
 */
using System;
using System.Net;
using System.Security;
using System.Windows.Forms;
using LanleNix.DSAccount;

namespace LanleNix
{
    /// <summary>
    /// Signs in, or creates an account. After DialogResult.OK the public fields hold the member's
    /// sign-in, which is saved; for a new account DSToolbox.accountPending is set as well.
    /// </summary>
    public class WelcomeDlg : DSMessageBox
    {
        public string userId = "";
        public string name;
        public string email;
        public string password = "";
        public string accountId = "";

        private TextBox textEmail;
        private TextBox textName;
        private TextBox textPassword;
        /// <summary>
        /// Passed unchanged to CredentialManager.DS_Login; the two-argument constructor passes
        /// true.
        /// </summary>
        private bool chooseFirstAccount;

        public WelcomeDlg(string email, string name) : this(email, name, true)
        {
        }

        public WelcomeDlg(string email, string name, bool chooseFirstAccount)
            : base("Sign in with your account, or create one.", "Welcome", "")
        {
            this.email = email;
            this.name = name;
            this.chooseFirstAccount = chooseFirstAccount;

            textEmail = AddField("Email", email);
            textName = AddField("Name", name);
            textPassword = AddField("Password", "");
            textPassword.UseSystemPasswordChar = true;

            CancelButton = AddButton("Cancel", DialogResult.Cancel);
            // With DialogResult.None, a failed attempt leaves the fields in place for the member
            // to correct.
            AddButton("Create Account", DialogResult.None).Click += delegate { OnCreateAccount(); };
            Button signIn = AddButton("Sign In", DialogResult.None);
            signIn.Click += delegate { OnSignIn(); };
            // Enter presses Sign In, which closes the window only when OnSignIn succeeds.
            AcceptButton = signIn;
        }

        /// <summary>
        /// The body flows top down, so each label sits directly above its box, in the order of the
        /// calls.
        /// </summary>
        private TextBox AddField(string label, string text)
        {
            TextBox box = new TextBox { Text = text, Width = 320 };
            body.Controls.Add(new Label { Text = label, AutoSize = true });
            body.Controls.Add(box);
            return box;
        }

        /// <summary>
        /// Copies the SecureString's text into an ordinary string by reading it back through
        /// NetworkCredential's Password.
        /// </summary>
        public static string ToUnsecureString(SecureString secure)
        {
            return new NetworkCredential("", secure).Password;
        }

        /// <summary>
        /// Asks the account service for a new member and account. For an email that still awaits
        /// activation the service sends the activation mail again. Returns "" with the new ids, or
        /// the service's error text.
        /// </summary>
        public static string CreateAccount(string email, string name, string password, out string userId, out string accountId)
        {
            // These are cleared first, so every error path returns empty ids.
            userId = "";
            accountId = "";
            try
            {
                AccountAPIClient api = new AccountAPIClient();
                api.Url = APIItems.AccountAPIUrl;
                NewAccountResponseNewAccountResult result = api.NewAccount(email, name, password);
                if (!result.Success)
                    return result.Error.Description;
                userId = result.UserId;
                accountId = result.AccountId;
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        private void OnSignIn()
        {
            // The typed password is wrapped in a SecureString. DS_Login writes name, userId and
            // accountId straight into this dialog's fields.
            string err = CredentialManager.DS_Login(textEmail.Text, new NetworkCredential("", textPassword.Text).SecurePassword,
                                                    chooseFirstAccount, out name, out userId, out accountId);
            if (err != "")
            {
                DSToolbox.MsgBox(err, "Sign In");
                return;
            }
            // An empty user id with no error means the account picker was cancelled.
            if (userId == "")
                return;

            // Only a successful sign-in copies the boxes into the fields. The name comes from
            // DS_Login, not from textName.
            email = textEmail.Text;
            password = textPassword.Text;
            UserManager.SaveUserInfo(email, name, password, userId, accountId);
            DSToolbox.IsAccountPending(name, email, password, userId);
            DialogResult = DialogResult.OK;
        }

        private void OnCreateAccount()
        {
            // The fields are set before the call, so after a failure they hold the typed values
            // with empty ids.
            email = textEmail.Text;
            name = textName.Text;
            password = textPassword.Text;
            string err = CreateAccount(email, name, password, out userId, out accountId);
            if (err != "")
            {
                DSToolbox.MsgBox(err, "Create Account");
                return;
            }

            UserManager.SaveUserInfo(email, name, password, userId, accountId);
            // A new account counts as pending outright, whereas sign-in leaves the check to
            // DSToolbox.IsAccountPending.
            DSToolbox.accountPending = true;
            DSToolbox.AccountPendingPrompt(email, name, password);
            DialogResult = DialogResult.OK;
        }
    }
}
