/*
 * Lists the given file names in a check list box below the message and, when the window closes,
 * copies the checked names into a public list that the caller reads afterwards.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace LanleNix
{
    /// <summary>
    /// The attachments to sign, all checked at first. After OK, selectedFiles holds the checked ones.
    /// </summary>
    public class SelectDocs : DSMessageBox
    {
        public List<string> selectedFiles = new List<string>();

        private CheckedListBox listFiles = new CheckedListBox { Size = new Size(360, 120), CheckOnClick = true };

        public SelectDocs(List<string> files) : base("Choose the attachments to sign:", "Select Documents", "okcancel")
        {
            foreach (string file in files)
                listFiles.Items.Add(file, true);
            body.Controls.Add(listFiles);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // This runs on every close, Cancel included, so the list is filled whatever the
            // answer, and only the caller's check of DialogResult tells the two apart.
            foreach (string file in listFiles.CheckedItems)
                selectedFiles.Add(file);
            base.OnFormClosed(e);
        }
    }
}
