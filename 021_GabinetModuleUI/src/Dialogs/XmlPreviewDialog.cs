using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;

namespace GabinetModule.UI.Dialogs
{
    /// <summary>
    /// Shows an XML message (indented, read only) in a window of its own.
    /// </summary>
    public class XmlPreviewDialog : Form
    {
        public XmlPreviewDialog(XElement xml)
        {
            Text = "Podgląd pliku XML";
            Size = new Size(800, 600);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            var close = new Button { Text = "Zamknij", Dock = DockStyle.Bottom, Height = 30, DialogResult = DialogResult.Cancel };
            var text = new TextBox
            {
                Multiline = true,
                ReadOnly = true,
                ScrollBars = ScrollBars.Both,
                WordWrap = false,
                Dock = DockStyle.Fill,
                Font = new Font(FontFamily.GenericMonospace, 9F),
                Text = xml == null ? string.Empty : xml.ToString().Replace("\n", "\r\n").Replace("\r\r\n", "\r\n")
            };
            Controls.Add(text);
            Controls.Add(close);
            CancelButton = close;
        }

        public static void ShowPreviewDialog(XElement xml)
        {
            using (var dialog = new XmlPreviewDialog(xml))
                dialog.ShowDialog();
        }
    }
}
