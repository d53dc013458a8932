using System.Windows.Documents;

namespace GabinetModule.UI.Dialogs
{
    /// <summary>Shows a print's document, page by page, in the module's preview control (FlowDocumentReader) in a modal window.</summary>
    public partial class FlowDocumentPreview : UIBaseDialogOneButton
    {
        private FlowDocumentPreview()
        {
            InitializeComponent();
        }

        public static void ShowPreviewDialog(FlowDocument document)
        {
            ShowPreviewDialog(document, "Podgląd wydruku");
        }

        public static void ShowPreviewDialog(FlowDocument document, string title)
        {
            using (var dialog = new FlowDocumentPreview())
            {
                dialog.Title = title;
                dialog.flowDocumentReader1.Document = document;
                dialog.ShowDialog();
            }
        }
    }
}
