using System;
using System.Windows.Forms;

namespace LanleNix
{
    /// <summary>
    /// Progress window after signing. Once shown it fetches the signed documents and builds the
    /// reply to the sender with them, then closes.
    /// </summary>
    public class PrepareEmailDlg : DSMessageBox
    {
        public PrepareEmailDlg() : base("Fetching the signed documents...", "Signing Complete", "")
        {
            Shown += delegate { BeginInvoke(new MethodInvoker(Prepare)); };
        }

        private void Prepare()
        {
            try
            {
                DSToolbox.GetCompleteDoc();
                DSToolbox.ShowResponse(DSToolbox.currentMailItem);
            }
            catch (Exception ex)
            {
                // The envelope status call passes service and network errors on.
                DSToolbox.MsgBox(ex.Message, Text);
            }
            Close();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            DSToolbox.prepareEmailDlg = null;
            base.OnFormClosed(e);
        }
    }
}
