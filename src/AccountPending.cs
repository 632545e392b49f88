using System;
using System.Windows.Forms;

namespace LanleNix
{
    /// <summary>
    /// The prompt for an account that awaits verification. Resend Email asks the account service
    /// to send the activation mail again; Sign In, shown in "signin" mode, answers OK; Close
    /// answers Cancel.
    /// </summary>
    public class AccountPending : DSMessageBox
    {
        private string email;
        private string name;
        private string password;

        public AccountPending(string msg, string caption, string email, string name, string password)
            : this(msg, caption, email, name, password, "")
        {
        }

        public AccountPending(string msg, string caption, string email, string name, string password, string mode)
            : base(msg, caption, "")
        {
            this.email = email;
            this.name = name;
            this.password = password;

            CancelButton = AddButton("Close", DialogResult.Cancel);
            if (mode == "signin")
                AddButton("Sign In", DialogResult.OK);
            AddButton("Resend Email", DialogResult.None).Click += delegate { ResendEmail(); };
        }

        private void ResendEmail()
        {
            string userId, accountId;
            string err = WelcomeDlg.CreateAccount(email, name, password, out userId, out accountId);
            if (err == "")
                DSToolbox.MsgBox(String.Format("A new verification email has been sent to \"{0}\".", email), Text);
            else
                DSToolbox.MsgBox(err, Text);
        }
    }
}
