/*
 * A WPF user control that shows documents in documentViewer. A FlowDocument assigned to Document
 * is written into an uncompressed XPS package in a temporary file, and the viewer shows that
 * package's fixed document sequence. XPSDocument instead shows a package supplied by the caller,
 * or clears the viewer when given null. The package the control creates is kept open in _xpsDoc,
 * and the previous one is closed each time Document is set again.
 */
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Xps;
using System.Windows.Xps.Packaging;
using System.IO;

namespace GabinetModule.UI.Controls.PreviewControls
{
    public partial class FlowDocumentReader : UserControl
    {
        public FlowDocumentReader()
        {
            InitializeComponent(); 
        }
        private FlowDocument _flowDoc = null;  //storage for FlowDocument
        private XpsDocument _xpsDoc = null;  //package backing the viewer's pages


        public System.Windows.Documents.FlowDocument Document {
            get {
                return _flowDoc;
            }
            set {
                _flowDoc = value;

                // GetTempFileName creates an empty file, and it is deleted so the XPS package is
                // created at that path from scratch.
                string fileName = Path.GetTempFileName();
                if (System.IO.File.Exists(fileName)) {
                    System.IO.File.Delete(fileName);
                }
                XpsDocument xpsDocument = new XpsDocument(fileName, FileAccess.ReadWrite, System.IO.Packaging.CompressionOption.NotCompressed);

                XpsDocumentWriter xpsWriter =
                    XpsDocument.CreateXpsDocumentWriter(xpsDocument);
                // Pagination comes from the FlowDocument through IDocumentPaginatorSource, so a
                // null value fails here before the viewer changes.
                xpsWriter.Write(((IDocumentPaginatorSource)value).DocumentPaginator);
                documentViewer.Document = xpsDocument.GetFixedDocumentSequence();
                // The previous package is closed only after the viewer has been given the new fixed
                // document sequence; the current one stays open because pages are loaded on demand.
                XpsDocument previousXpsDoc = _xpsDoc;
                _xpsDoc = xpsDocument;
                if (previousXpsDoc != null) {
                    previousXpsDoc.Close();
                }
                documentViewer.UpdateLayout();
            }
        }
        public System.Windows.Xps.Packaging.XpsDocument XPSDocument {
            set {
                if (value == null) {
                    documentViewer.Document = null;
                }
                else {
                    documentViewer.Document = value.GetFixedDocumentSequence();
                }
                documentViewer.UpdateLayout();
                // Zooms so that exactly one page spans the viewer's width.
                documentViewer.FitToMaxPagesAcross(1);
            }
        }

    }
}
