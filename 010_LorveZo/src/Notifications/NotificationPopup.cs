using System;
using System.Drawing;
using System.Windows.Forms;
using CommonModule.commonevents;
using ComponentFactory.Krypton.Toolkit;

namespace MPendium.Notifications
{
    /// <summary>
    /// A small window in the lower right corner of the main window: a title, a message and one
    /// or two actions (links); an action runs its method with its parameter and closes it.
    /// </summary>
    public class NotificationPopup : KryptonForm
    {
        public NotificationPopup(NotificationPopupEventArgs args)
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = args.Title;
            ClientSize = new Size(300, 110);

            var message = new KryptonLabel { Text = args.Name, Location = new Point(8, 8), Size = new Size(284, 50) };
            Controls.Add(message);
            Controls.Add(actionLink(args.ActionText, args.Method, args.Param, 62));
            if (args.SecondMethod != null)
                Controls.Add(actionLink(args.SecondActionText, args.SecondMethod, args.SecondParam, 84));
        }

        public void ShowPopup(Form owner)
        {
            Rectangle area = owner.WindowState == FormWindowState.Minimized ? Screen.FromControl(owner).WorkingArea : owner.Bounds;
            Location = new Point(area.Right - Width - 10, area.Bottom - Height - 10);
            Show(owner);
        }

        private LinkLabel actionLink(string text, Action<object> method, object param, int top)
        {
            var link = new LinkLabel { Text = text, Location = new Point(8, top), AutoSize = true };
            link.LinkClicked += (s, e) =>
            {
                Close();
                if (method != null)
                    method(param);
            };
            return link;
        }
    }
}
