using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;

namespace LanleNix
{
    /// <summary>
    /// The add-in's start. The host creates it, shows its ribbon and calls Start with its
    /// application. The ribbon has one button per job, each calling its DSToolbox method.
    /// </summary>
    public class AddinModule
    {
        public ToolStrip Ribbon = new ToolStrip();

        private ToolStripButton signInOut;
        private ToolStripButton console;
        private ToolStripButton mySignatures;

        public AddinModule()
        {
            // Sign Attachments may sign in through its welcome dialog; the ribbon follows.
            AddButton("Sign Attachments", delegate { DSToolbox.SignAttachments(); ToggleSignInOut(); });
            signInOut = AddButton("Sign In", SignInOrOut);
            console = AddButton("Console", DSToolbox.ShowConsole);
            mySignatures = AddButton("My Signatures", DSToolbox.ShowMySignatures);
            AddButton("How It Works", DSToolbox.ShowHowItWorks);
            AddButton("Terms and Conditions", DSToolbox.ShowTermsAndConditions);
            AddButton("Feedback", DSToolbox.ShowFeedbackEmail);
            AddButton("About", DSToolbox.About);
        }

        private ToolStripButton AddButton(string text, Action click)
        {
            ToolStripButton button = new ToolStripButton(text);
            button.Click += delegate { click(); };
            Ribbon.Items.Add(button);
            return button;
        }

        public void Start(_Application app)
        {
            DSToolbox.Init(app, this);
            DSToolbox.CheckForUpdate();
        }

        private void SignInOrOut()
        {
            if (DSToolbox.signedIn)
            {
                DSToolbox.SignOut();
                ToggleSignInOut();
            }
            else
                DSToolbox.SignIn();
        }

        // InitCallback calls this on a worker thread; the change is handed to the ribbon's thread.
        public void ToggleSignInOut()
        {
            if (Ribbon.InvokeRequired)
            {
                Ribbon.BeginInvoke(new MethodInvoker(ToggleSignInOut));
                return;
            }
            signInOut.Text = DSToolbox.signedIn ? "Sign Out" : "Sign In";
        }

        public void EnableConsole()
        {
            console.Enabled = true;
        }

        public void EnableMySignatures()
        {
            mySignatures.Enabled = true;
        }
    }
}
