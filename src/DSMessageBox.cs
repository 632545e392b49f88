using System;
using System.Drawing;
using System.Windows.Forms;

namespace LanleNix
{
    /// <summary>
    /// The add-in's message box. kind "okcancel" or "yesno" picks the buttons, "ok" (the default)
    /// OK alone, and "" none. OK and Yes answer DialogResult.OK; Cancel and No answer Cancel. The
    /// other dialogs build on it: their controls go in body, below the message.
    /// </summary>
    public class DSMessageBox : Form
    {
        protected FlowLayoutPanel body = new FlowLayoutPanel();
        protected FlowLayoutPanel buttons = new FlowLayoutPanel();

        public DSMessageBox(string msg, string caption) : this(msg, caption, "ok")
        {
        }

        public DSMessageBox(string msg, string caption, string kind)
        {
            Text = caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;

            body.FlowDirection = FlowDirection.TopDown;
            body.Dock = DockStyle.Fill;
            body.Padding = new Padding(10);
            Label label = new Label { Text = msg };
            label.Size = TextRenderer.MeasureText(msg, label.Font, new Size(420, 0), TextFormatFlags.WordBreak);
            body.Controls.Add(label);
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.Dock = DockStyle.Bottom;
            buttons.Padding = new Padding(6);
            buttons.AutoSize = true;
            Controls.Add(body);
            Controls.Add(buttons);

            // The buttons run right to left, so the last one added stands leftmost.
            if (kind == "yesno")
            {
                CancelButton = AddButton("No", DialogResult.Cancel);
                AcceptButton = AddButton("Yes", DialogResult.OK);
            }
            else if (kind == "okcancel")
            {
                CancelButton = AddButton("Cancel", DialogResult.Cancel);
                AcceptButton = AddButton("OK", DialogResult.OK);
            }
            else if (kind == "ok")
                AcceptButton = AddButton("OK", DialogResult.OK);
        }

        protected Button AddButton(string text, DialogResult result)
        {
            Button button = new Button { Text = text, DialogResult = result, AutoSize = true };
            buttons.Controls.Add(button);
            return button;
        }

        // Fits the window to the message, the controls below it and the buttons.
        protected override void OnLoad(EventArgs e)
        {
            Size content = body.PreferredSize;
            ClientSize = new Size(Math.Max(content.Width, buttons.PreferredSize.Width), content.Height + buttons.PreferredSize.Height);
            base.OnLoad(e);
        }
    }
}
