using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace LanleNix
{
    /// <summary>
    /// Tells that a newer version is available. AsyncCheckForUpdate only constructs it, on a
    /// worker thread, so the constructor hands it to the ribbon's thread, where its window is built
    /// and shown: a form built on that worker thread stalls the service calls that follow.
    /// Download opens the download location.
    /// </summary>
    public class UpdatePrompt
    {
        public UpdatePrompt()
        {
            DSToolbox.myAddin.Ribbon.BeginInvoke(new MethodInvoker(delegate { new Window().ShowDialog(); }));
        }

        private class Window : DSMessageBox
        {
            public Window() : base("A newer version of the add-in is available.", "Update Available", "")
            {
                AddButton("Close", DialogResult.Cancel);
                AddButton("Download", DialogResult.OK).Click += delegate { Process.Start(DSToolbox.serverurl); };
            }
        }
    }
}
