using System.Xml.Linq;

namespace GabinetModule.UI.Dialogs
{
    /// <summary>
    /// Shows an XML message (indented, read only) in a window of its own.
    /// </summary>
    public partial class XmlPreviewDialog : UIBaseDialogOneButton
    {
        public XmlPreviewDialog(XElement xml)
        {
            InitializeComponent();
            xmlTextBox.Text = xml == null ? string.Empty : xml.ToString().Replace("\n", "\r\n").Replace("\r\r\n", "\r\n");
        }

        public static void ShowPreviewDialog(XElement xml)
        {
            using (var dialog = new XmlPreviewDialog(xml))
                dialog.ShowDialog();
        }
    }
}
