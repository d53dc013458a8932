using System.Net;
using System.Windows.Forms;

namespace GabinetModule.UI.Dialogs
{
    /// <summary>
    /// A small window that shows a help text (an HTML fragment) or an error message, with an OK button.
    /// </summary>
    public partial class HelpMessageBox : UIBaseDialogOneButton
    {
        public HelpMessageBox()
        {
            InitializeComponent();
        }

        public DialogResult ShowHelpDialog(string html)
        {
            Title = "Pomoc";
            browser.DocumentText = "<html><body style=\"font-family:Segoe UI,sans-serif;font-size:10pt\">" + html + "</body></html>";
            return ShowDialog();
        }

        public DialogResult ShowErrorDialog(string message)
        {
            Title = "Błąd";
            browser.DocumentText = "<html><body style=\"font-family:Segoe UI,sans-serif;font-size:10pt;color:#a00000\">" + WebUtility.HtmlEncode(message) + "</body></html>";
            return ShowDialog();
        }
    }
}
