using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace GabinetModule.UI.Dialogs
{
    /// <summary>
    /// A small window that shows a help text (an HTML fragment) or an error message, with an OK button.
    /// </summary>
    public class HelpMessageBox : Form
    {
        private readonly WebBrowser _browser = new WebBrowser { Dock = DockStyle.Fill, AllowNavigation = false, IsWebBrowserContextMenuEnabled = false };

        public HelpMessageBox()
        {
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom, Height = 30 };
            Controls.Add(_browser);
            Controls.Add(ok);
            AcceptButton = ok;
            Size = new Size(520, 380);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
        }

        public DialogResult ShowHelpDialog(string html)
        {
            Text = "Pomoc";
            _browser.DocumentText = "<html><body style=\"font-family:Segoe UI,sans-serif;font-size:10pt\">" + html + "</body></html>";
            return ShowDialog();
        }

        public DialogResult ShowErrorDialog(string message)
        {
            Text = "Błąd";
            _browser.DocumentText = "<html><body style=\"font-family:Segoe UI,sans-serif;font-size:10pt;color:#a00000\">" + WebUtility.HtmlEncode(message) + "</body></html>";
            return ShowDialog();
        }
    }
}
