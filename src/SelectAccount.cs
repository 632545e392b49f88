using System;
using System.Drawing;
using System.Windows.Forms;

namespace LanleNix
{
    /// <summary>
    /// The account picker. CredentialManager fills listBoxAccounts and reads its selection after OK.
    /// </summary>
    public class SelectAccount : DSMessageBox
    {
        public ListBox listBoxAccounts = new ListBox { Size = new Size(360, 120) };

        public SelectAccount() : base("Choose the account to sign in to:", "Select Account", "okcancel")
        {
            body.Controls.Add(listBoxAccounts);
        }
    }
}
