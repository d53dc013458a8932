/*
 * Sorts a visit's print previews by document type and sends each group to its configured printer
 * with a page ticket built from PrintSetting and profile flags. PrintVisitDocuments is the entry
 * point: it fills four lists, then prints other documents, prescriptions, ZUS ZLA forms and
 * recommendation cards in that order, and stops at the first group that returns false. For each
 * group, a PrinterSettings check decides between printing silently on the named printer and
 * falling back to PrintOnDifferentPrinter, which asks the user and shows a print dialog. The
 * shared state read here is GabinetCurrent (current cell, staff cell, institute) and
 * ProfileSettings flags, and recommendation-card printing can write cached staff data back into
 * GabinetCurrent.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using renneMex.Controls.Dialogs;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Visits;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.DataManagers.PrescriptionsManagers;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetModule.Managers.Printing;
using GabinetModule.UI.Dialogs.Settings;
using static GabinetModule.UI.Dialogs.Visits.CloseVisit;
using GabinetPrints;
using GabinetPrints.Base;
using PluginBase;
using System.Printing;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Forms;
using System.Windows.Xps;
using System.Windows.Xps.Packaging;
using FlowDocument = System.Windows.Documents.FlowDocument;
using PrintDialog = System.Windows.Controls.PrintDialog;

namespace GabinetModule.Managers
{
    public class PrintDocsManager
    {
        /// <summary>
        /// Page padding applied to all four sides of fall-back flow documents, in the
        /// device-independent units that WPF layout uses.
        /// </summary>
        private const double DocMarginDips = 47.24409448818898;

        /// <summary>
        /// Returns the document's own paginator after setting its PagePadding, so the passed
        /// FlowDocument is changed for every later user as well. The padding is set on the document
        /// that the paginator lays out, so it takes effect when pages are computed.
        /// </summary>
        public static DocumentPaginator GetFlowDocumentPaginator(FlowDocument document)
        {
            double left = DocMarginDips;
            double right = DocMarginDips;
            double top = DocMarginDips;
            double bottom = DocMarginDips;
            var paginator = ((IDocumentPaginatorSource)document).DocumentPaginator;
            document.PagePadding = new Thickness(left, top, right, bottom);
            return paginator;
        }
        /// <summary>
        /// Renders each preview to a flow document through XAMLManager and hands the set to the
        /// dictionary overload, keyed by preview Name. Two previews with the same Name make
        /// Dictionary.Add throw ArgumentException before the user is asked anything.
        /// </summary>
        public static bool PrintOnDifferentPrinter(List<PrintPreview> prints, VisitEdit visitEdit, PrintSetting setting)
        {
            Dictionary<string, DocumentPaginator> documents = new Dictionary<string, DocumentPaginator>();

            foreach (var printName in prints)
            {
                documents.Add(printName.Name, GetFlowDocumentPaginator(XAMLManager.GeneratePreview(printName, visitEdit, setting)));
            }

            return PrintOnDifferentPrinter(documents);
        }
        /// <summary>
        /// Fall-back path for any group whose configured printer is not valid. It returns false if
        /// the user declines or cancels the dialog, and true once every paginator has been sent.
        /// </summary>
        public static bool PrintOnDifferentPrinter(Dictionary<string, DocumentPaginator> prints)
        {
            if (MpMessageBox.Show("Wybrana drukarka nie działa. Czy chcesz użyć innej drukarki?", "Gabinet", MessageBoxButtons.YesNo) == DialogResult.No)
                return false;

            // The dialog starts from a fresh A4 ticket, not from the group's configured ticket, so
            // bins, orientation and greyscale are not carried over.
            PrintDialog pd = new PrintDialog();

            PrintTicket printTicket = new PrintTicket();
            printTicket.PageMediaSize = new PageMediaSize(PageMediaSizeName.ISOA4);
            pd.PrintTicket = printTicket;

            if (pd.ShowDialog() == true)
            {
                foreach (var printName in prints.Keys)
                {
                    // Each dictionary key becomes the job description, so the jobs show in the
                    // queue under the preview names. All jobs go to the one printer the user
                    // picked.
                    pd.PrintDocument(prints[printName], printName);
                }
                return true;
            }

            return false;
        }
        /// <summary>
        /// Wraps a single named paginator so callers with one document can reuse the dialog flow.
        /// </summary>
        public static bool PrintOnDifferentPrinter(string printName, DocumentPaginator print)
        {
            return PrintOnDifferentPrinter(new Dictionary<string, DocumentPaginator>()
                {   {   printName, print }   });
        }
        /// <summary>
        /// Single-preview form, used by the ZUS path where each form is sent on its own.
        /// </summary>
        public static bool PrintOnDifferentPrinter(PrintPreview print, VisitEdit visitEdit, PrintSetting psetting)
        {
            return PrintOnDifferentPrinter(new List<PrintPreview>() { print }, visitEdit, psetting);
        }


        /// <summary>
        /// Shows a modal OK box naming the document only when the gabinetInfPrint profile flag is
        /// on, which pauses the user before each print. With the flag off it does nothing.
        /// </summary>
        public static void ShowPrintingMessage(string documentName)
        {
            if (ProfileSettings.GetBool("gabinetInfPrint"))
            {
                var message = string.Format("Kliknij OK, aby wydrukować \"{0}\"", documentName);
                MpMessageBox.Show(message);
            }
        }
        /// <summary>
        /// Same prompt as ShowPrintingMessage, but controlled by gabinetPrescSplitPrint. That is
        /// the flag that also makes PrintPrescs print one prescription page per job, so the prompt
        /// numbers each one.
        /// </summary>
        public static void ShowPrintingPrescMessage(string documentName)
        {
            if (ProfileSettings.GetBool("gabinetPrescSplitPrint"))
            {
                var message = string.Format("Kliknij OK, aby wydrukować \"{0}\"", documentName);
                MpMessageBox.Show(message);
            }
        }
       
        /// <summary>
        /// Prints ready-made XPS output. A non-null _document takes precedence, and _documents is
        /// only read when _document is null, so one of the two must be non-null.
        /// </summary>
        public static void PrintPrints(XpsDocument _document, List<XpsDocument> _documents, string _titlePrint, PrintSetting setting)
        {
            PrinterSettings ps = new PrinterSettings();
            ps.PrinterName = setting.PrintPrinter;
            if (ps.IsValid)
            {

                // The ticket starts from the printer's default for the configured bin. Size,
                // orientation, greyscale and optional draft quality are then set over it.
                var printTicket = PrintManager.getDefaultPrintTicket(setting.PrintPrinter, PrintManager.getPrintBin(setting));
                // CustomPrintA5 selects A5; otherwise the page is A4.
                var printSizeCode = setting.CustomPrintA5 ? PageMediaSizeName.ISOA5 : PageMediaSizeName.ISOA4;
                printTicket.PageMediaSize = new PageMediaSize(printSizeCode);
                printTicket.PageOrientation = setting.PrintVerticalOrientation ? System.Printing.PageOrientation.Portrait : System.Printing.PageOrientation.Landscape;
                printTicket.OutputColor = OutputColor.Grayscale;
                // gabinetdraftPrinting lowers quality for every ticket built in this class.
                if (ProfileSettings.GetBool("gabinetdraftPrinting"))
                {
                    printTicket.OutputQuality = OutputQuality.Draft;
                }

                if ((_document != null))
                {
                    // The fixed document sequence of the XPS package is printed through its
                    // paginator with the same ticket on the configured printer.
                    PrintManager.PrintDocumentPaginator(((IDocumentPaginatorSource)_document.GetFixedDocumentSequence()).DocumentPaginator, setting.PrintPrinter, printTicket);
                }
                else
                {
                    foreach (var document in _documents)
                    {
                        PrintManager.PrintDocumentPaginator(((IDocumentPaginatorSource)document.GetFixedDocumentSequence()).DocumentPaginator, setting.PrintPrinter, printTicket);
                    }
                }
            }
            else
            {
                // On an invalid printer, a print dialog is shown first. Only if it returns true is
                // each document passed to PrintOnDifferentPrinter, which asks again and shows its
                // own dialog, all under the single title _titlePrint.
                var pd = new PrintDialog();

                if (pd.ShowDialog() == true)
                {
                    if (_document != null)
                    {
                        PrintOnDifferentPrinter(_titlePrint, ((IDocumentPaginatorSource)_document.GetFixedDocumentSequence()).DocumentPaginator);
                    }
                    else
                    {
                        foreach (var document in _documents)
                        {
                            PrintOnDifferentPrinter(_titlePrint, ((IDocumentPaginatorSource)document.GetFixedDocumentSequence()).DocumentPaginator);
                        }
                    }
                }

            }
        }
        #region wydruk innych wydruków
        /// <summary>
        /// Builds the ticket for ordinary documents. A failure while looking up the bin is
        /// swallowed, so a null bin is passed on and printing goes ahead with whatever the default
        /// ticket gives for it.
        /// </summary>
        public static PrintTicket getOtherPrintsTicket(PrintSetting printSetting)
        {
            string printBin = null;

            try
            {
                printBin = PrintManager.getPrintBin(printSetting);
            }
            catch (Exception)
            { }

            PrintTicket printTicket = PrintManager.getDefaultPrintTicket(printSetting.PrintPrinter, printBin);
            if (printSetting.CustomPrintA5)
                printTicket.PageMediaSize = new PageMediaSize(PageMediaSizeName.ISOA5);
            else
                printTicket.PageMediaSize = new PageMediaSize(PageMediaSizeName.ISOA4);

            // Only landscape is set explicitly; for vertical orientation the printer default from
            // getDefaultPrintTicket stays in place.
            if (!printSetting.PrintVerticalOrientation)
                printTicket.PageOrientation = System.Printing.PageOrientation.Landscape;
            printTicket.OutputColor = OutputColor.Grayscale;
            if (ProfileSettings.GetBool("gabinetdraftPrinting"))
            {
                printTicket.OutputQuality = OutputQuality.Draft;
            }

            // Copies are fixed at one per job. Duplicate invoices are produced as separate
            // previews in PrintVisitDocuments instead.
            printTicket.CopyCount = 1;

            return printTicket;
        }
        /// <summary>
        /// An empty list returns true without checking the printer. On a valid printer, all
        /// documents are queued into one FlowDocPrintManager and printed together because AllAtOnce
        /// is set.
        /// </summary>
        public static bool PrintOtherPrints(List<PrintPreview> otherPrint, VisitEdit visitEdit, PrintSetting printSetting)
        {
            if (otherPrint.Count > 0)
            {
                PrinterSettings ps = new PrinterSettings();
                ps.PrinterName = printSetting.PrintPrinter;
                if (ps.IsValid)
                {
                    FlowDocPrintManager printManager = new FlowDocPrintManager();

                    printManager.PrinterName = printSetting.PrintPrinter;
                    // The manager gets its ticket, paper size and padding from the setting, so
                    // every queued document shares one page setup.
                    printManager.PrintTicket = getOtherPrintsTicket(printSetting);
                    printManager.PaperSize = PrintManager.getPageSize(printSetting);
                    printManager.AllAtOnce = true;
                    printManager.PagePadding = printSetting.PrintPagePadding;
                    bool ok = true;
                    foreach (var printName in otherPrint)
                    {
                        // A preview rendered earlier keeps its FlowDoc. Only missing ones are
                        // generated, and the result is stored back on the preview object.
                        if (printName.FlowDoc == null)
                        {
                            printName.FlowDoc = XAMLManager.GeneratePreview(printName, visitEdit, printSetting);
                        }
                        printManager.addDocument(printName);
                    }
                    printManager.print();
                    // The result of print() is not inspected, so this path reports true once
                    // printing has been started.
                    return ok;
                }
                else
                {
                    // An invalid printer sends the whole list to the dialog fall-back, and its
                    // answer becomes this group's result.
                    return PrintOnDifferentPrinter(otherPrint, visitEdit, printSetting);
                }

            }
            return true;
        }
        #endregion wydruk innych wydruków
        #region wydruk zus i zla
        /// <summary>
        /// Prints each ZUS ZLA form in turn. Any exception is logged and turns the whole group into
        /// false, which stops PrintVisitDocuments before the recommendation cards. The per-page
        /// results of Print1PageZusZla are not checked.
        /// </summary>
        private static bool PrintZusZla(List<PrintPreview> zusPrints, VisitEdit visitEdit, PrintSetting printSetting)
        {
            try
            {
                foreach (var zus in zusPrints)
                {
                    // With gabinetPrint3Zus on, each form is printed three times. The second copy
                    // is rendered with DiseaseId blanked.
                    if (ProfileSettings.GetBool("gabinetPrint3Zus"))
                    {
                        ShowPrintingMessage("Kliknij OK, aby wydrukować 3 strony druku ZUS ZLA");

                        Print1PageZusZla(zus, visitEdit, printSetting);

                        // The disease id is saved and cleared only when the Document really is a
                        // PrintZusZla. It is restored straight after the second copy, so the third
                        // copy and the caller see the original value.
                        var tempDisease = string.Empty;
                        var cast = zus.Document as PrintZusZla;
                        if (cast != null)
                        {
                            tempDisease = cast.DiseaseId;
                            cast.DiseaseId = string.Empty;
                        }
                        Print1PageZusZla(zus, visitEdit, printSetting);
                        if (cast != null)
                        {
                            cast.DiseaseId = tempDisease;
                        }
                        Print1PageZusZla(zus, visitEdit, printSetting);
                    }
                    else
                    {
                        ShowPrintingMessage("Kliknij OK, aby wydrukować druk ZUS ZLA");

                        Print1PageZusZla(zus, visitEdit, printSetting);
                    }
                }
                return true;
            }
            catch (Exception exc)
            {
                SelteTix.SelteTix.LogError(exc, "Error in PrintersManager.PrintPageZusZla()");
                return false;
            }
        }
        /// <summary>
        /// Renders one ZUS ZLA form and prints it on the dedicated ZusZlaPrinter with its own bin,
        /// separate from the general print printer.
        /// </summary>
        private static bool Print1PageZusZla(PrintPreview zusPrint, VisitEdit visitEdit, PrintSetting printSetting)
        {
            PrinterSettings ps = new PrinterSettings();
            ps.PrinterName = printSetting.ZusZlaPrinter;
            if (ps.IsValid)
            {
                string printBin = null;
                // As with the other tickets, a failing bin lookup leaves printBin null instead of
                // stopping the print.
                try
                {
                    printBin = PrintManager.getZusBin(printSetting);
                }
                catch (Exception)
                { }

                PrintTicket printTicket = PrintManager.getDefaultPrintTicket(ps.PrinterName, printBin);
                // A4 follows the ZusZlaVerticalOrientation setting, while the A5 form is always
                // landscape.
                if (printSetting.ZusZlaA4Size)
                {
                    printTicket.PageMediaSize = new PageMediaSize(PageMediaSizeName.ISOA4);
                    printTicket.PageOrientation = printSetting.ZusZlaVerticalOrientation ? System.Printing.PageOrientation.Portrait : System.Printing.PageOrientation.Landscape;
                }
                else
                {
                    printTicket.PageMediaSize = new PageMediaSize(PageMediaSizeName.ISOA5);
                    printTicket.PageOrientation = System.Printing.PageOrientation.Landscape;
                }

                // The form is re-rendered on every call, which is why the DiseaseId change made by
                // the caller shows up in the second copy.
                FlowDocument flowDocument = XAMLManager.GeneratePreview(zusPrint, visitEdit, printSetting);

                return PrintManager.PrintFlowDocument(flowDocument, ps.PrinterName, printTicket);
            }
            else
            {
                // An invalid ZUS printer brings up the dialog fall-back for this single form.
                return PrintOnDifferentPrinter(zusPrint, visitEdit, printSetting);
            }
        }
        #endregion wydruk zus i zla
        #region wydruk receptek
        /// <summary>
        /// Builds the prescription ticket for PrescPrinter. With the standard size, the page is A4,
        /// and three prescriptions per page force landscape. With PrescOwnSize, the page is sized
        /// to the prescription itself.
        /// </summary>
        private static PrintTicket getPrescPrintTicket(PrintSetting printSetting)
        {
            string printBin = null;

            try
            {
                printBin = PrintManager.getPrescBin(printSetting);
            }
            catch (Exception)
            { }

            PrintTicket printTicket = PrintManager.getDefaultPrintTicket(printSetting.PrescPrinter, printBin);
            if (!printSetting.PrescOwnSize)
            {
                // Three per page ignores PrescOrientation; any other count uses it, true meaning
                // portrait.
                if (printSetting.PrescPrescsPerPage == 3)
                    printTicket.PageOrientation = System.Printing.PageOrientation.Landscape;
                else
                    printTicket.PageOrientation = printSetting.PrescOrientation ? System.Printing.PageOrientation.Portrait : System.Printing.PageOrientation.Landscape;
                printTicket.PageMediaSize = new PageMediaSize(PageMediaSizeName.ISOA4);
            }
            else
            {
                // The height grows by PrescForwardDistance, read as millimetres and converted to
                // 1/96-inch units; for example 10 adds 10 * 96 / 25.4 ≈ 37.8 to the prescription
                // height.
                printTicket.PageMediaSize = new PageMediaSize(PrescriptionManager.GetPrescWidth(printSetting), PrescriptionManager.GetPrescHeight(printSetting) + printSetting.PrescForwardDistance * 96 / 25.4);
                printTicket.PageOrientation = System.Printing.PageOrientation.Portrait;
            }
            printTicket.OutputColor = OutputColor.Grayscale;
            if (ProfileSettings.GetBool("gabinetdraftPrinting"))
            {
                printTicket.OutputQuality = OutputQuality.Draft;
            }

            return printTicket;
        }
        /// <summary>
        /// Prints a prepared XPS of blank prescriptions with the prescription ticket and a single
        /// copy. Any exception is logged, an error box is shown and false is returned.
        /// </summary>
        public static bool PrintEmptyPrescs(XpsDocument prescriptions, PrintSetting printSetting)
        {
            try
            {
                PrinterSettings ps = new PrinterSettings();
                ps.PrinterName = printSetting.PrescPrinter;

                if (ps.IsValid)
                {
                    var printTicket = getPrescPrintTicket(printSetting);

                    printTicket.CopyCount = 1;

                    return PrintManager.PrintXpsDocument(prescriptions, ps.PrinterName, printTicket);
                }
                else
                {
                    // An invalid prescription printer falls back to the dialog with the fixed job
                    // name used for blank prescriptions.
                    return PrintOnDifferentPrinter("Puste recepty", prescriptions.GetFixedDocumentSequence().DocumentPaginator);
                }
            }
            catch (Exception exc)
            {
                SelteTix.SelteTix.LogError(exc, "Exception in PrintersManager.PrintEmptyPrescs()");
                MpMessageBox.ShowError("Błąd podczas wydruku recept");
            }
            return false;
        }

        /// <summary>
        /// An empty list returns true at once. On a valid printer, each card is rendered, wrapped
        /// for footers, printed and then recorded as printed against the patient and visit.
        /// Otherwise all cards are rendered and sent to the dialog fall-back together.
        /// </summary>
        private static bool PrintReccomendationCards(List<ReccomendationCardPrintPreview> reccomList, VisitEdit visitEdit, PrintSetting printSetting)
        {
            if (reccomList.Count == 0)
                return true;

            #region ten sam nadruk dla wszystkich wydruków
            PrinterSettings ps = new PrinterSettings();
            ps.PrinterName = printSetting.PrintPrinter;

            if (ps.IsValid)
            {
                foreach (var card in reccomList)
                {
                    // The optional prompt is shown per card, before that card is printed.
                    ShowPrintingMessage(card.Name);

                    var reccCard = card;

                    // Defaults used when there is no current staff cell: background printed,
                    // institute data left off.
                    bool printBackground = true;
                    bool printWithInstituteData = false;

                    // If the staff cell already has rec-card data it is used. If the cell exists
                    // without it, the data is loaded and cached on
                    // GabinetCurrent.CurrentStaffCell, and the second check below then reads the
                    // freshly loaded values.
                    if (GabinetCurrent.CurrentStaffCell != null && GabinetCurrent.CurrentStaffCell.StaffRecData != null)
                    {
                        printBackground = GabinetCurrent.CurrentStaffCell.StaffRecData.PrintBackground;
                        printWithInstituteData = GabinetCurrent.CurrentStaffCell.StaffRecData.PrintWithInstituteData;
                    }
                    else if (GabinetCurrent.CurrentStaffCell != null)
                    {
                        GabinetCurrent.CurrentStaffCell.StaffRecData = StaffManager.GetStaffCellRecCard(GabinetCurrent.CurrentStaffCell.StaffCellID);
                    }

                    if (GabinetCurrent.CurrentStaffCell != null && GabinetCurrent.CurrentStaffCell.StaffRecData != null)
                    {
                        printBackground = GabinetCurrent.CurrentStaffCell.StaffRecData.PrintBackground;
                        printWithInstituteData = GabinetCurrent.CurrentStaffCell.StaffRecData.PrintWithInstituteData;
                    }

                    FlowDocument flowDocument = (FlowDocument)XAMLManager.GenerateRecCardPreview(reccCard.Card, reccCard.Reccomendation, printBackground, printWithInstituteData, false).Document;
                    // Unlike the other ticket builders, the bin lookup here is not wrapped in try,
                    // so an exception from it reaches the caller of PrintVisitDocuments.
                    string printBin = PrintManager.getPrintBin(printSetting);
                    PrintTicket printTicket = PrintManager.getDefaultPrintTicket(ps.PrinterName, printBin);
                    printTicket.PageMediaSize = new PageMediaSize(PageMediaSizeName.ISOA4);

                    DocumentPaginator dp = ((IDocumentPaginatorSource)flowDocument).DocumentPaginator;
                    // Every card is wrapped once with an empty footer at the flow document's page
                    // size.
                    dp = new DocumentPaginatorWithFooter(dp, string.Empty, new Size(flowDocument.PageWidth, flowDocument.PageHeight), 1, false);
                    if (!string.IsNullOrEmpty(card.Footer))
                    {
                        // A card with a footer is wrapped again, with 40 added to the page height
                        // and 40 passed as the offset argument, so the second wrapper works on the
                        // output of the first.
                        dp = new DocumentPaginatorWithFooter(dp, card.Footer, new Size(flowDocument.PageWidth, flowDocument.PageHeight + 40), 40, true);
                    }

                    printTicket.CopyCount = 1;

                    PrintManager.PrintDocumentPaginator(dp, printSetting.PrintPrinter, printTicket);

                    // Printing is recorded for this patient, card and visit. The staff full name
                    // is used when a staff cell is set, otherwise an empty string.
                    RecomendationCardsManager.ReccomendationCardPrinted(visitEdit.PatientID, reccCard.Card.RecomendationCardID, GabinetCurrent.CurrentStaffCell != null ? GabinetCurrent.CurrentStaffCell.StaffFullNamename : string.Empty, visitEdit.VisitID);
                }
            }
                #endregion wydruk prosty

                #region różne wydruki dla poszczególnych
            else
            {
                // Fall-back branch: the same staff data lookup is done per card, but no prompt or
                // printed-record call is made. The padded paginators are keyed by card Name, so
                // duplicate names throw on Add.
                var name2FlowDoc = new Dictionary<string, DocumentPaginator>();
                foreach (var card in reccomList)
                {
                    var reccCard = card;

                    bool printBackground = true;
                    bool printWithInstituteData = false;

                    if (GabinetCurrent.CurrentStaffCell != null && GabinetCurrent.CurrentStaffCell.StaffRecData != null)
                    {
                        printBackground = GabinetCurrent.CurrentStaffCell.StaffRecData.PrintBackground;
                        printWithInstituteData = GabinetCurrent.CurrentStaffCell.StaffRecData.PrintWithInstituteData;
                    }
                    else if (GabinetCurrent.CurrentStaffCell != null)
                    {
                        GabinetCurrent.CurrentStaffCell.StaffRecData = StaffManager.GetStaffCellRecCard(GabinetCurrent.CurrentStaffCell.StaffCellID);
                    }

                    if (GabinetCurrent.CurrentStaffCell != null && GabinetCurrent.CurrentStaffCell.StaffRecData != null)
                    {
                        printBackground = GabinetCurrent.CurrentStaffCell.StaffRecData.PrintBackground;
                        printWithInstituteData = GabinetCurrent.CurrentStaffCell.StaffRecData.PrintWithInstituteData;
                    }

                    FlowDocument document = (FlowDocument)XAMLManager.GenerateRecCardPreview(reccCard.Card, reccCard.Reccomendation, printBackground, printWithInstituteData, false).Document;

                    name2FlowDoc.Add(card.Name, GetFlowDocumentPaginator(document));
                }
                // The dialog result decides the whole group; the true at the end is reached only
                // through the valid-printer branch.
                return PrintOnDifferentPrinter(name2FlowDoc);
            }
            #endregion różne wydruki dla poszczególnych
            return true;
        }

        /// <summary>
        /// Packs prescriptions onto pages of PrescPrescsPerPage, converts them to XPS and prints
        /// them on PrescPrinter. On success, the Prescription objects are flagged IsPrinted. An
        /// empty list returns true without touching the printer.
        /// </summary>
        private static bool PrintPrescs(List<PrintPreview> prescPrints, VisitEdit visitEdit, PrintSetting printSetting)
        {
            if (prescPrints.Count > 0)
            {
                PrinterSettings ps = new PrinterSettings();
                ps.PrinterName = printSetting.PrescPrinter;
                if (ps.IsValid)
                {
                    #region generowanie flowdoców

                    // Pages go into two lists: real prescription pages, and recommendation text
                    // pages that arrived as string documents.
                    List<MyFlowDocument> prescriptions = new List<MyFlowDocument>();
                    {
                        List<MyFlowDocument> recomendations = new List<MyFlowDocument>();
                        // i is the index of the first prescription on each page, so with two per
                        // page and five items it takes the values 0, 2 and 4.
                        for (var i = 0; i < prescPrints.Count; i += printSetting.PrescPrescsPerPage)
                        {
                            // Text recommendations are kept apart only when one item fills a page;
                            // with more per page every entry goes to the prescription list.
                            if (printSetting.PrescPrescsPerPage == 1 && (prescPrints[i].Document is string))
                            {
                                recomendations.Add(new MyFlowDocument(GetPrescDoc(prescPrints, printSetting, visitEdit, i)));
                            }
                            else
                            {
                                prescriptions.Add(new MyFlowDocument(GetPrescDoc(prescPrints, printSetting, visitEdit, i)));
                            }
                        }
                        #endregion flowdoce
                        #region zapis do xpsa i druk
                        //drukowanie
                        PrintTicket tic = getPrescPrintTicket(printSetting);
                        // Every prescription job prints a single copy; the same ticket is reused
                        // for the recommendation pages below.
                        tic.CopyCount = 1;
                        if (prescriptions.Count > 0)
                        {
                            // With gabinetPrescSplitPrint on, each page becomes its own XPS
                            // document and print job, with a numbered prompt shown before it.
                            if (ProfileSettings.GetBool("gabinetPrescSplitPrint"))
                            {
                                var counter = 0;
                                foreach (var prescantion in prescriptions)
                                {
                                    ShowPrintingPrescMessage(string.Format("Receptę nr {0}", ++counter));

                                    var p = new[] { prescantion };
                                    // The second argument is 0 for prescription pages and 6 for
                                    // recommendation pages; that value is passed through to
                                    // XpsManager unchanged.
                                    var doc = XpsManager.ConvertFlowDocsToXpsPrescs(printSetting, 0, p);
                                    // After any page prints successfully, every entry whose
                                    // Document is not a string is flagged IsPrinted.
                                    if (PrintManager.PrintXpsDocument(doc, printSetting.PrescPrinter, tic))
                                    {
                                        foreach (PrintPreview ppevw in prescPrints)
                                        {
                                            if (!(ppevw.Document is string))
                                            {
                                                ((Prescription)ppevw.Document).IsPrinted = true;
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Without splitting, all pages go out as one XPS job under one
                                // prompt, and the IsPrinted flags are set only if that job
                                // succeeds.
                                ShowPrintingMessage("Recepty");

                                var p = prescriptions.ToArray();
                                var doc = XpsManager.ConvertFlowDocsToXpsPrescs(printSetting, 0, p);
                                if (PrintManager.PrintXpsDocument(doc, printSetting.PrescPrinter, tic))
                                {
                                    foreach (PrintPreview ppevw in prescPrints)
                                    {
                                        if (!(ppevw.Document is string))
                                        {
                                            ((Prescription)ppevw.Document).IsPrinted = true;
                                        }
                                    }
                                }
                            }
                        }

                        // Recommendation pages print as a separate job on the prescription
                        // printer. Their result is not checked and does not change the return
                        // value.
                        if (recomendations.Count > 0)
                        {
                            ShowPrintingMessage("Zalecenia");

                            var p = recomendations.ToArray();
                            var doc = XpsManager.ConvertFlowDocsToXpsPrescs(printSetting, 6, p);
                            PrintManager.PrintXpsDocument(doc, printSetting.PrescPrinter, tic);
                        }
                        #endregion zapis do xpsa i druk
                    }

                }
                else
                {
                    // An invalid prescription printer sends every preview, including
                    // recommendation strings, to the dialog fall-back.
                    return PrintOnDifferentPrinter(prescPrints, visitEdit, printSetting);
                }
            }
            return true;
        }

        /// <summary>
        /// Renders the page that starts at index i. With one per page, the preview is rendered
        /// normally. With two or three per page, the following Prescription objects are passed to
        /// the layout, and null marks an empty slot on the last page.
        /// </summary>
        private static FlowDocument GetPrescDoc(List<PrintPreview> prescPrints, PrintSetting printSetting,
                                                VisitEdit visitEdit, int i)
        {
            FlowDocument printDoc = null;
            // Unit and cell ids are null when there is no current cell, and the layouts receive
            // them as nullable values.
            int? _unitIdx = GabinetCurrent.CurrentCell == null ? null : (int?)GabinetCurrent.CurrentCell.UnitIDX;
            int? _cellId = GabinetCurrent.CurrentCell == null ? null : (int?)GabinetCurrent.CurrentCell.CellID;
            var isPrescSymbolsInUse = ProfileSettings.GetBool("gabinetPrescSymbols");
            var curDoctorWN = visitEdit.StaffId;
            if (printSetting.PrescPrescsPerPage == 1)
            {
                printDoc = XAMLManager.GeneratePreview(prescPrints[i], visitEdit, printSetting);
            }
            else
                if (printSetting.PrescPrescsPerPage == 2)
                {
                    // i > Count - 2 means i is the last index, so the page carries one
                    // prescription. For example, with Count = 3 the pages start at 0 (items 0 and
                    // 1) and at 2 (item 2 alone).
                    if (i > prescPrints.Count - 2)
                    {
                        printDoc = GabinetPrints.PrintsXAMLManager.GeneratePresc2Preview(
                            (Prescription)prescPrints[i].Document,
                            null,
                            visitEdit,
                            printSetting,
                            curDoctorWN,
                            (short)GabinetCurrent.CurrentInstituteID,
                            GabinetCurrent.InstituteRegon,
                            GabinetCurrent.CurrentStaffWorkNumber,
                            _unitIdx,
                            _cellId,
                            GabinetCurrent.IsBranoMex,
                            isPrescSymbolsInUse);
                    }
                    else
                    {
                        printDoc = GabinetPrints.PrintsXAMLManager.GeneratePresc2Preview(
                            (Prescription)prescPrints[i].Document,
                            (Prescription)prescPrints[i + 1].Document,
                            visitEdit,
                            printSetting,
                            curDoctorWN,
                            (short)GabinetCurrent.CurrentInstituteID,
                            GabinetCurrent.InstituteRegon,
                            GabinetCurrent.CurrentStaffWorkNumber,
                            _unitIdx,
                            _cellId,
                            GabinetCurrent.IsBranoMex,
                            isPrescSymbolsInUse);
                    }
                }
                else
                    if (i + 1 + 3 <= prescPrints.Count)
                        printDoc =
                            PrintsXAMLManager.GeneratePresc3Preview(
                                (Prescription)prescPrints[i].Document,
                                (Prescription)prescPrints[i + 1].Document,
                                (Prescription)prescPrints[i + 2].Document,
                                visitEdit,
                                printSetting,
                                curDoctorWN,
                                (short)GabinetCurrent.CurrentInstituteID,
                                GabinetCurrent.InstituteRegon,
                                GabinetCurrent.IsBranoMex,
                                GabinetCurrent.CurrentStaffWorkNumber,
                                _unitIdx,
                                _cellId,
                                isPrescSymbolsInUse);
                    else if (i % 3 == prescPrints.Count % 3)
                        printDoc =
                            PrintsXAMLManager.GeneratePresc3Preview(
                                (Prescription)prescPrints[i].Document,
                                (Prescription)prescPrints[i + 1].Document,
                                (Prescription)prescPrints[i + 2].Document,
                                visitEdit,
                                printSetting,
                                curDoctorWN,
                                (short)GabinetCurrent.CurrentInstituteID,
                                GabinetCurrent.InstituteRegon,
                                GabinetCurrent.IsBranoMex,
                                GabinetCurrent.CurrentStaffWorkNumber,
                                _unitIdx,
                                _cellId,
                                isPrescSymbolsInUse);
                    else if (i > prescPrints.Count - 2)
                        printDoc =
                            PrintsXAMLManager.GeneratePresc3Preview(
                                (Prescription)prescPrints[i].Document,
                                null,
                                null,
                                visitEdit,
                                printSetting,
                                curDoctorWN,
                                (short)GabinetCurrent.CurrentInstituteID,
                                GabinetCurrent.InstituteRegon,
                                GabinetCurrent.IsBranoMex,
                                GabinetCurrent.CurrentStaffWorkNumber,
                                _unitIdx,
                                _cellId,
                                isPrescSymbolsInUse);
                    else
                        printDoc =
                            PrintsXAMLManager.GeneratePresc3Preview(
                                (Prescription)prescPrints[i].Document,
                                (Prescription)prescPrints[i + 1].Document,
                                null,
                                visitEdit,
                                printSetting,
                                curDoctorWN,
                                (short)GabinetCurrent.CurrentInstituteID,
                                GabinetCurrent.InstituteRegon,
                                GabinetCurrent.IsBranoMex,
                                GabinetCurrent.CurrentStaffWorkNumber,
                                _unitIdx,
                                _cellId,
                                isPrescSymbolsInUse);
            return printDoc;
        }

        #endregion
        /// <summary>
        /// Entry point for printing a visit. It gets a setting (asking the user if none is given),
        /// classifies each preview and prints the groups in a fixed order. It returns false if the
        /// user cancels the settings dialog or any group reports failure, and true otherwise.
        /// </summary>
        public static bool PrintVisitDocuments(List<PrintPreview> list, VisitEdit visitEdit, PrintSetting printSetting)
        {
                    List<PrintPreview> prescPrints = new List<PrintPreview>();
                    List<PrintPreview> otherPrint = new List<PrintPreview>();
                    List<PrintPreview> zusPrints = new List<PrintPreview>();
                    List<ReccomendationCardPrintPreview> reccomList = new List<ReccomendationCardPrintPreview>();
                    // A null setting opens the single-print settings dialog; cancelling it aborts
                    // with false before anything is printed.
                    if (printSetting == null)
                    {
                        SinglePrintSetting sps = new SinglePrintSetting();
                        // The wait-cursor manager is told the task has finished before the modal
                        // settings dialog is shown.
                        renneMex.Controls.Dialogs.WaitCursorsManager.RaiseFinishedTask();
                        if (sps.ShowSettingsDialog() == DialogResult.OK)
                        {
                            printSetting = sps.Setting;
                        }
                        else
                        {
                            return false;
                        }
                    }

                    // The branches are tested in order, so a preview is placed in the first
                    // matching list. A Prescription document wins over the recommendation-card
                    // preview type, and a string named "Zalecenia" goes with prescriptions only
                    // when PrintReccAsPresc is set; otherwise it falls through to the other
                    // prints.
                    foreach (PrintPreview print in list)
                    {
                        //dodawanie printów do odpowiednich list
                        if (print.Document is Prescription)
                        {
                            prescPrints.Add(print);
                        }
                        else if (print is ReccomendationCardPrintPreview)
                        {
                            reccomList.Add(print as ReccomendationCardPrintPreview);
                        }
                        else if (print.Document is PrintZusZla)
                        {
                            zusPrints.Add(print);
                        }
                        else if (print.Document is InvoiceObject)
                        {
                            // With double invoices on, one invoice preview becomes two previews
                            // that share the same Document, named with " - oryginał" and " -
                            // kopia". Each one is rendered and printed separately by
                            // PrintOtherPrints.
                            if (GabinetCurrent.IsDoubleInvoice)
                            {
                                otherPrint.Add(new PrintPreview(print.Name + " - oryginał", print.Document));
                                otherPrint.Add(new PrintPreview(print.Name + " - kopia", print.Document));
                            }
                            else
                                otherPrint.Add(print);
                        }

                        else if (print.Document is string && print.Name == "Zalecenia" && printSetting.PrintReccAsPresc)
                        {
                            prescPrints.Add(print);
                        }
                        else
                        {
                            otherPrint.Add(print);
                        }
                    }

                    #region druk innych wydruków (nie receptek)
                    // The groups print in this order, and a false result from any group stops the
                    // ones after it; for example, a declined fall-back for other prints means no
                    // prescriptions, ZUS forms or cards are printed.
                    if (!PrintOtherPrints(otherPrint, visitEdit, printSetting))
                        return false;
                    #endregion
                    #region druk receptek
                    if (!PrintPrescs(prescPrints, visitEdit, printSetting))
                        return false;
                    #endregion
                    #region druk zus
                    if (!PrintZusZla(zusPrints, visitEdit, printSetting))
                        return false;
                    #endregion druk zus
                    #region wydruk zalecenia
                    if (!PrintReccomendationCards(reccomList, visitEdit, printSetting))
                        return false;
                #endregion wydruk zalecenia
            // Reached only when all four groups returned true; empty groups count as success.
            return true;
        }
    }
}
