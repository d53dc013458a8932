/*
 * Base user control for a book's main view that can be shown in a KryptonPage tab. SetPageText and
 * SetPageToolTip write to that host page and do nothing while HostPage is null.
 */
using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Navigator;
using System.Runtime.Remoting.Messaging;


namespace PluginBase
{
    public class BookMainControl : UserControl
    {
        internal KryptonPage _hostPage;
        protected internal bool _isInFullScreen = false;

        public bool IsInFullScreen
        {
            get { return _isInFullScreen; }
        }

        public KryptonPage HostPage
        {
            get { return _hostPage; }
            set { _hostPage = value; }
        }

               
        public virtual void SetTabForContext(string context) { }

        public void SetPageText(string text)
        {
            if (_hostPage != null)
            {
                // Environment.NewLine is replaced with a space so a multi-line title shows on one
                // tab line; on Windows "A\r\nB" becomes "A B".
                _hostPage.Text = text.Replace(System.Environment.NewLine, " ");
            }
        }

        public void SetPageToolTip(string text)
        {
            if (_hostPage != null)
            {
                _hostPage.ToolTipBody = text;
            }
        }

    }
}
