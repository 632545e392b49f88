using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace LanleNix
{
    /// <summary>
    /// Tells that a newer version is available. AsyncCheckForUpdate only constructs it, on a
    /// worker thread, so the constructor shows it. Download opens the download location.
    /// </summary>
    public class UpdatePrompt : DSMessageBox
    {
        public UpdatePrompt() : base("A newer version of the add-in is available.", "Update Available", "")
        {
            AddButton("Close", DialogResult.Cancel);
            AddButton("Download", DialogResult.OK).Click += delegate { Process.Start(DSToolbox.serverurl); };
            ShowDialog();
        }
    }
}
