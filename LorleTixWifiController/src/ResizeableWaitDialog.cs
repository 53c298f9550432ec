/*
 * Builds a sizable tool window holding one centred label and, only when an owner exists and is
 * visible, shows it modelessly over that owner from inside the constructor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LorleTixWifiController
{
    /// <summary>
    /// A small "please wait" window over its owner, shown from construction until it is disposed.
    /// </summary>
    public class ResizeableWaitDialog : Form
    {
        public ResizeableWaitDialog(string caption, string text, Form owner)
        {
            Text = caption;
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(260, 70);
            Controls.Add(new Label { Text = text, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            // Otherwise the dialog is built but never shown here, so a caller with a null or
            // hidden owner gets no window.
            if (owner != null && owner.Visible)
            {
                StartPosition = FormStartPosition.Manual;
                // Width and Height are outer sizes, so with owner Left 100, Width 600 and a dialog
                // Width of 276, x is 100 + (600 - 276) / 2 = 262.
                Location = new Point(owner.Left + (owner.Width - Width) / 2, owner.Top + (owner.Height - Height) / 2);
                Show(owner);
                // Forces an immediate paint so the label is drawn before the constructor returns.
                Refresh();
            }
        }
    }
}
