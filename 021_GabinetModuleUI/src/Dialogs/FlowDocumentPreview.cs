using System.Windows.Documents;
using System.Windows.Forms;
using System.Windows.Forms.Integration;

namespace GabinetModule.UI.Dialogs
{
    /// <summary>Shows a print's document, page by page, in the module's preview control (FlowDocumentReader) in a modal window.</summary>
    public static class FlowDocumentPreview
    {
        public static void ShowPreviewDialog(FlowDocument document)
        {
            ShowPreviewDialog(document, "Podgląd wydruku");
        }

        public static void ShowPreviewDialog(FlowDocument document, string title)
        {
            using (var form = new Form { Text = title, Size = new System.Drawing.Size(900, 700), StartPosition = FormStartPosition.CenterParent })
            {
                form.Controls.Add(new ElementHost { Dock = DockStyle.Fill, Child = new GabinetModule.UI.Controls.PreviewControls.FlowDocumentReader { Document = document } });
                form.ShowDialog();
            }
        }
    }
}
