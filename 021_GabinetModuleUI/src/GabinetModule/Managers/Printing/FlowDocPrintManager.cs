/*
 * Holds a list of PrintPreview documents together with print settings, prints each document as a
 * separate job with a page footer, and offers static helpers that merge several FlowDocuments into
 * one. Callers set PrintTicket, PrinterName, PaperSize and PagePadding, add documents, and then
 * call print. For each document, print restores the saved media size and orientation on the shared
 * ticket before adjusting it, then records the outcome in that preview's Printed flag. The
 * ConvertToOne overloads wrap each source document's blocks in a Section of a new document, sized
 * from an explicit Size or from a PrintSetting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Printing;
using System.Windows;
using System.Windows.Documents;
using renneMex.Controls.Dialogs;
using GabinetDAO.UIObjects;
using static GabinetModule.UI.Dialogs.Visits.CloseVisit;

namespace GabinetModule.Managers.Printing
{
    public class FlowDocPrintManager
    {
        private bool _allAtOnce = true;
        private List<PrintPreview> _documents = new List<PrintPreview>();
        private Thickness _pagePadding;
        /// <summary>
        /// A4 unless the caller sets another size; print uses it for documents that need no
        /// vertical layout.
        /// </summary>
        private Size _paperSize = PrintManager.A4;
        private string _printerName;
        private PrintTicket _printTicket;

        private bool showPrintMessages = true;

        public bool AllAtOnce
        {
            get { return _allAtOnce; }
            set { _allAtOnce = value; }
        }

        public List<PrintPreview> Documents
        {
            get { return _documents; }
            set { _documents = value; }
        }

        public Thickness PagePadding
        {
            get { return _pagePadding; }
            set { _pagePadding = value; }
        }

        public Size PaperSize
        {
            get { return _paperSize; }
            set { _paperSize = value; }
        }

        public string PrinterName
        {
            get { return _printerName; }
            set { _printerName = value; }
        }

        public PrintTicket PrintTicket
        {
            get { return _printTicket; }
            set { _printTicket = value; }
        }

        public bool ShowPrintMessages
        {
            get { return showPrintMessages; }
            set { showPrintMessages = value; }
        }

        /// <summary>
        /// Kalkuluje wymiary arkusza przy orientacji pionowej
        /// </summary>
        public Size VerticalPaperSize
        {
            get
            {
                // Landscape A4 and A5 map to their portrait sizes, and any other size, custom ones
                // included, is returned unchanged.
                if (_paperSize == PrintManager.A4Landscape)
                    return PrintManager.A4;
                if (_paperSize == PrintManager.A5Landscape)
                    return PrintManager.A5;

                return _paperSize;
            }
        }

        public void addDocument(PrintPreview doc)
        {
            _documents.Add(doc);
        }

        public void addDocument(FlowDocument doc)
        {
            _documents.Add(new PrintPreview {Document = doc});
        }

        public void addDocument(FlowDocument doc, string title)
        {
            _documents.Add(new PrintPreview {Document = doc, Name = title});
        }

        public static FlowDocument ConvertToOne(List<FlowDocument> docs, bool breakPages, Size size)
        {
            FlowDocument doc = new FlowDocument();
            foreach (FlowDocument flowDoc in docs)
            {
                Section section = new Section();
                // ToList takes a snapshot of the source blocks before they are added to the
                // section.
                section.Blocks.AddRange(flowDoc.Blocks.ToList());
                // With breakPages set, each source document starts on a new page.
                section.BreakPageBefore = breakPages;

                doc.Blocks.Add(section);
            }
            doc.PageHeight = size.Height;
            doc.PageWidth = size.Width;
            // Setting the column width to the page width keeps the text in a single column.
            doc.ColumnWidth = doc.PageWidth;

            return doc;
        }

        public static FlowDocument ConvertToOne(List<FlowDocument> docs, PrintSetting setting)
        {
            FlowDocument doc = new FlowDocument();
            doc.TextAlignment = TextAlignment.Left;

            // Vertical orientation swaps the two base dimensions; with the default factor of 3
            // this gives 1122.24 high by 793.92 wide, and with CustomPrintA5 the factor 2 gives
            // 748.16 by 529.28.
            double pageHeight94 = setting != null && setting.PrintVerticalOrientation ? 374.08 : 264.64;
            double pageWidth94 = setting != null && setting.PrintVerticalOrientation ? 264.64 : 374.08;

            // Without a setting the larger page is used.
            switch (setting != null && setting.CustomPrintA5)
            {
                case false:
                    doc.PageHeight = pageHeight94*3;
                    doc.PageWidth = pageWidth94*3;
                    break;
                case true:
                    doc.PageHeight = pageHeight94*2;
                    doc.PageWidth = pageWidth94*2;
                    break;
            }

            if (setting != null)
            {
                // Margins are given in millimetres and converted to device-independent units at 96
                // per inch; e.g. 10 mm becomes about 37.8.
                doc.PagePadding = new Thickness(setting.PrintLeftMargin*96/25.4, setting.PrintTopMargin*96/25.4, setting.PrintRightMargin*96/25.4, setting.PrintBottomMargin*96/25.4);
            }

            foreach (FlowDocument flowDoc in docs)
            {
                Section section = new Section();
                // Every section, the first included, is set to begin on a new page.
                section.BreakPageBefore = true;
                section.Blocks.AddRange(flowDoc.Blocks.ToList());

                doc.Blocks.Add(section);
            }

            return doc;
        }

        /// <summary>
        /// Requires PrintTicket to be set, because it is read before the loop and outside any try;
        /// the method returns true whenever it finishes, and per-document success is held in
        /// Printed.
        /// </summary>
        public bool print()
        {
            // ustawiamy orientację druku FlowDocument
            // podstawowy format wydruku
            PageMediaSize a4 = _printTicket.PageMediaSize;
            // podstawowa orientacja papieru
            PageOrientation? defaultOrientation = _printTicket.PageOrientation;
            // pętla po wszystkich dokumentach
            foreach (PrintPreview prev_doc in _documents)
            {
                try
                {
                    FlowDocument doc = prev_doc.FlowDoc;
                    // Previews without a FlowDoc are skipped, and their Printed flag is left as it
                    // was.
                    if (doc != null)
                    {
                        PrintDocsManager.ShowPrintingMessage(prev_doc.Name);
                        var paperSize = prev_doc.VerticalPrintRequired ? VerticalPaperSize : PaperSize;
                        // The saved media size is restored for each document, so an A4 override
                        // made for one document does not carry over to the next.
                        _printTicket.PageMediaSize = a4;
                        // The check uses the manager's PaperSize, not the per-document size; when
                        // that paper is not A4 and the document requires A4, the user is asked to
                        // load A4, and both the layout and the ticket switch to ISO A4.
                        if (PaperSize != PrintManager.A4 && PaperSize != PrintManager.A4Landscape &&
                            prev_doc.A4Required)
                        {
                            MpMessageBox.Show("Druk '" + prev_doc.Name +
                                              "' można wydrukować jedynie w formacie A4.\n Proszę włożyć taki format papieru do drukarki i nacisnąć przycisk OK",
                                "Wymagany Format A4");

                            paperSize = PrintManager.A4;
                            _printTicket.PageMediaSize = new PageMediaSize(PageMediaSizeName.ISOA4);
                           
                        }

                        doc.PageWidth = paperSize.Width;
                        // The footer height is taken off the content page height, leaving that
                        // part of the page for the footer passed to the paginator.
                        doc.PageHeight = paperSize.Height - prev_doc.FooterHeight;

                        if (prev_doc.PaddingIgnored)
                        {
                            doc.PagePadding = new Thickness(0, 0, 0, 0);
                        }
                        else
                        {
                            doc.PagePadding = PagePadding;
                        }

                        // Each job is forced to one copy in grayscale, and draft quality is added
                        // only when the profile flag is set.
                        _printTicket.CopyCount = 1;
                        _printTicket.OutputColor = OutputColor.Grayscale;
                        if (PluginBase.ProfileSettings.GetBool("gabinetdraftPrinting"))
                        {
                            _printTicket.OutputQuality = OutputQuality.Draft;
                        }

                        // Documents that need a vertical layout print in portrait; others use the
                        // ticket's original orientation, or portrait when it had none.
                        if (prev_doc.VerticalPrintRequired)
                            _printTicket.PageOrientation = PageOrientation.Portrait;
                        else
                            _printTicket.PageOrientation = defaultOrientation ?? PageOrientation.Portrait;

                        var paginator = new DocumentPaginatorWithFooter(((IDocumentPaginatorSource)doc).DocumentPaginator, prev_doc.Footer, paperSize,
                            prev_doc.FooterHeight, true) {Title = prev_doc.Name};

                        var printSucceded = PrintManager.PrintDocumentPaginator(paginator, PrinterName, _printTicket);
                        // A failed job marks the document as unprinted and the loop moves on to
                        // the next one; an exception does the same through the catch.
                        if (!printSucceded)
                        {
                            prev_doc.Printed = false;
                            continue;
                        }

                        prev_doc.Printed = true;
                    }
                }
                catch (Exception)
                {
                    prev_doc.Printed = false;
                }
            }

            return true;
        }
    }
}
