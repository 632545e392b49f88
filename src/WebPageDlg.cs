using System;
using System.Drawing;
using System.Windows.Forms;

namespace LanleNix
{
    /// <summary>
    /// A browser window. An empty url stands for the member's own pages on the service, reached
    /// through an authentication token. Opened on the sign URL it holds a signing session, and
    /// reacts to the service's client URLs (PleaseWait.html?OnSigningComplete and the like).
    /// </summary>
    public class WebPageDlg : Form
    {
        private const string clientUrlPage = "PleaseWait.html?";

        private WebBrowser browser = new WebBrowser();
        // The address of the page shown, which can be copied to another browser.
        private TextBox address = new TextBox { ReadOnly = true, Dock = DockStyle.Top };
        private bool signing;

        public WebPageDlg(string url, string title)
        {
            Size = new Size(1000, 750);
            StartPosition = FormStartPosition.CenterScreen;
            browser.Dock = DockStyle.Fill;
            browser.Navigating += delegate(object sender, WebBrowserNavigatingEventArgs e) { e.Cancel = OnNavigating(e.Url.ToString()); };
            Controls.Add(browser);
            Controls.Add(address);

            signing = url != "" && DSToolbox.currentSigningData != null && url == DSToolbox.GetSignUrl();
            ResetUrl(url, title);
        }

        public void ResetUrl(string url, string title)
        {
            Text = title;
            if (url == "")
            {
                string email, name, userId, password, accountId;
                UserManager.GetUserInfo(out email, out name, out userId, out password, out accountId);
                string err = APIManager.GetAuthToken(name, email, password, userId, out url);
                if (err != "")
                {
                    DSToolbox.MsgBox(err, title);
                    return;
                }
            }
            address.Text = url;
            browser.Navigate(url);
        }

        public bool IsSigning() { return signing; }

        /// <summary>
        /// Acts on a navigation to one of the service's client URLs and returns true to cancel it.
        /// OnSigningComplete goes on to the reply mail; OnCancel closes the window, which voids the
        /// envelope; any other event closes it with a message naming the event.
        /// </summary>
        public bool OnNavigating(string url)
        {
            int at = url.IndexOf(clientUrlPage);
            if (at < 0)
                return false;

            string signingEvent = url.Substring(at + clientUrlPage.Length);
            if (signingEvent != "OnCancel")
                signing = false;
            Close();

            if (signingEvent == "OnSigningComplete")
            {
                DSToolbox.prepareEmailDlg = new PrepareEmailDlg();
                DSToolbox.prepareEmailDlg.Show();
            }
            else if (signingEvent != "OnCancel")
                DSToolbox.MsgBox(String.Format("The signing session ended: {0}.", signingEvent), "Sign Documents");
            return true;
        }

        // Closed before the signing session ended, the signing request is retracted.
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (signing)
            {
                signing = false;
                string answer = DSToolbox.VoidEnvelope("The sender cancelled the signing.");
                if (answer != "")
                    DSToolbox.MsgBox(answer, "Sign Documents");
            }
            if (DSToolbox.consoleDlg == this)
                DSToolbox.consoleDlg = null;
            if (DSToolbox.howItWorksDlg == this)
                DSToolbox.howItWorksDlg = null;
            base.OnFormClosed(e);
        }
    }
}
