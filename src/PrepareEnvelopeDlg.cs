using System;
using System.Windows.Forms;

namespace LanleNix
{
    /// <summary>
    /// Progress window for sending the envelope. Once shown it runs DSToolbox.PrepareEnvelope on
    /// its own thread, where the dialogs that may open have a parent, then opens the signing
    /// window on the sign URL, or shows the error.
    /// </summary>
    public class PrepareEnvelopeDlg : DSMessageBox
    {
        public PrepareEnvelopeDlg() : base("Sending the attachments for signing...", "Sign Attachments", "")
        {
            Shown += delegate { BeginInvoke(new MethodInvoker(Prepare)); };
        }

        private void Prepare()
        {
            string err;
            try
            {
                DSToolbox.PrepareEnvelope();
                err = DSToolbox.GetLastError();
            }
            catch (Exception ex)
            {
                // An attachment that can't be saved or read ends up here.
                err = ex.Message;
            }
            Close();

            if (err == "")
            {
                DSToolbox.consoleDlg = new WebPageDlg(DSToolbox.GetSignUrl(), "Sign Documents");
                DSToolbox.consoleDlg.Show();
            }
            else
                DSToolbox.MsgBox(err, "Sign Attachments");
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            DSToolbox.prepareEnvelopeDlg = null;
            base.OnFormClosed(e);
        }
    }
}
