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
    public partial class NotificationPopup : KryptonForm
    {
        private readonly NotificationPopupEventArgs _args;

        public NotificationPopup(NotificationPopupEventArgs args)
        {
            InitializeComponent();
            _args = args;
            Text = args.Title;
            messageLabel.Text = args.Name;
            actionLink.Values.Text = args.ActionText;
            secondActionLink.Values.Text = args.SecondActionText;
            secondActionLink.Visible = args.SecondMethod != null;
        }

        public void ShowPopup(Form owner)
        {
            Rectangle area = owner.WindowState == FormWindowState.Minimized ? Screen.FromControl(owner).WorkingArea : owner.Bounds;
            Location = new Point(area.Right - Width - 10, area.Bottom - Height - 10);
            Show(owner);
        }

        private void actionLink_LinkClicked(object sender, EventArgs e)
        {
            runAction(_args.Method, _args.Param);
        }

        private void secondActionLink_LinkClicked(object sender, EventArgs e)
        {
            runAction(_args.SecondMethod, _args.SecondParam);
        }

        private void runAction(Action<object> method, object param)
        {
            Close();
            if (method != null)
                method(param);
        }
    }
}
