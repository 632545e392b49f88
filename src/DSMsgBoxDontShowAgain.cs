using System;
using System.Windows.Forms;

namespace LanleNix
{
    /// <summary>
    /// A message with a "Don't show this again" check box. Checked when the box closes, it writes
    /// 0 to regKey, which MsgBoxDontAskAgain reads.
    /// </summary>
    public class DSMsgBoxDontShowAgain : DSMessageBox
    {
        private CheckBox dontShowAgain = new CheckBox { Text = "Don't show this again", AutoSize = true };
        private string regKey;

        public DSMsgBoxDontShowAgain(string msg, string caption, string regKey) : base(msg, caption)
        {
            this.regKey = regKey;
            body.Controls.Add(dontShowAgain);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (dontShowAgain.Checked)
                DSToolbox.SetRegValueDword(regKey, 0);
            base.OnFormClosed(e);
        }
    }
}
