using System;
using System.Windows.Forms;

namespace MedsModule
{
    /// <summary>
    /// A borderless window that a medicines panel moves into for full screen. Escape, or closing
    /// the window, asks the panel (HandleCloseClick) to move back and close the window itself.
    /// </summary>
    public class FullScreenForm : Form
    {
        public event EventHandler HandleCloseClick;

        public FullScreenForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            KeyPreview = true;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && HandleCloseClick != null)
                HandleCloseClick(this, EventArgs.Empty);
            base.OnKeyDown(e);
        }

        /// <summary>
        /// While a panel listens, a close by the user is cancelled and handed to it, so the panel
        /// is not disposed with the window.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing && HandleCloseClick != null)
            {
                e.Cancel = true;
                BeginInvoke(new EventHandler(HandleCloseClick), this, EventArgs.Empty);
            }
            base.OnFormClosing(e);
        }
    }
}
