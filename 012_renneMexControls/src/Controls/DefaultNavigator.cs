/*
 * A navigator that posts its base size-change handling to the message queue instead of running it
 * inside the resize notification.
 */
using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Toolkit;

namespace renneMex.Controls.Controls
{
    public class DefaultNavigator : KryptonNavigator
    {
        protected override void OnSizeChanged(EventArgs e)
        {
            // Reading Handle forces window creation, which BeginInvoke needs before it can post.
            IntPtr handle = Handle;
            BeginInvoke((MethodInvoker) delegate { _onSizeChanged(e); });
        }

        private void _onSizeChanged(EventArgs parameter)
        {
            base.OnSizeChanged(parameter);
        }
    }
}
