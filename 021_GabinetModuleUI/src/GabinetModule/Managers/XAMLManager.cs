/*
 * Turns print-preview data into WPF FlowDocuments for the visit module. GenerateRecCardPreview
 * builds a recommendation card from the card's images and the current staff cell's recommendation
 * data, and loads that data into GabinetCurrent.CurrentStaffCell when it is missing.
 * GeneratePreview dispatches on the runtime type of PrintPreview.Document. Strings are converted
 * directly with margins from the print setting, while prescriptions, PrintBase prints, invoices,
 * patient scans and ready FlowDocuments each go through their own builder. GetInvoiceMode reads
 * the copy or original mode from the preview name for the invoice path.
 */
using AlneLin.FlowDocuments;
using GabinetCustomPrints;
using GabinetDAO;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.DataManagers.UnitDataManagers;
using GabinetDAO.DataManagers.UnitDataManager;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.RecomendationCards;
using GabinetDAO.UIObjects.UnitData;
using GabinetModule.UI.Controls.Prints;
using static GabinetModule.UI.Dialogs.Visits.CloseVisit;
using GabinetPrints;
using GabinetPrints.Prints;
using PluginBase;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Documents;

namespace GabinetModule.Managers
{
    public static class XAMLManager
    {
        /// <summary>
        /// Generuje Dokument do podglądu wydruku karty zaleceń
        /// </summary>
        internal static ReccomendationCardPrintPreview GenerateRecCardPreview(RecomendationCardForPatient reccom, string recommText, bool background, bool header, bool previewOnly)
        {
            // The image count picks the layout. More than one image gives a multi-page document,
            // exactly one gives a single page, and none falls through to return null.
            var images = RecomendationCardsManager.GetImagesForCard(reccom.RecomendationCardID);

            if (images.Count > 1)
            {
                StringBuilder sb = new StringBuilder();
                // A minimal RTF document with no text. Pages after the first receive it in place
                // of the footer and recommendation text, so those pages carry no content.
                sb.Append("{\\rtf1\\ansi\\ansicpg1250\\deff0\\deflang1045");
                sb.Append("}");

                // Only the first image gets the staff data and the recommendation text; the flag
                // is cleared once that page is added.
                bool includeData = true;

                List<FlowDocument> l = new List<FlowDocument>();

                foreach (RecomendationCard r in images)
                {
                    // These are the defaults when there is no current staff cell: background on,
                    // institute headers off and all texts empty. With the background on, every
                    // image yields a page.
                    bool background2 = true;
                    bool headers = false;

                    string cardHead = string.Empty;
                    string cardEndText = string.Empty;
                    string recHeader = string.Empty;
                    string headerText = string.Empty;
                    string foot1 = String.Empty;
                    string foot2 = String.Empty;
                    string foot3 = String.Empty;

                    // Loads the staff cell's recommendation data once and stores it on the shared
                    // current staff cell, so later iterations and later calls reuse it.
                    if (GabinetCurrent.CurrentStaffCell != null && GabinetCurrent.CurrentStaffCell.StaffRecData == null)
                    {
                        GabinetCurrent.CurrentStaffCell.StaffRecData = StaffManager.GetStaffCellRecCard(GabinetCurrent.CurrentStaffCell.StaffCellID);
                    }
                         

                    if (GabinetCurrent.CurrentStaffCell != null && GabinetCurrent.CurrentStaffCell.StaffRecData != null)
                    {
                        background2 = GabinetCurrent.CurrentStaffCell.StaffRecData.PrintBackground;

                        headers = GabinetCurrent.CurrentStaffCell.StaffRecData.PrintWithInstituteData;

                        cardHead = GabinetCurrent.CurrentStaffCell.StaffRecData.StaffName;
                        
                        recHeader = GabinetCurrent.CurrentStaffCell.StaffRecData.StaffSpecs;
                        headerText = GabinetCurrent.CurrentStaffCell.StaffRecData.StaffPhone;
                        cardEndText = GabinetCurrent.CurrentStaffCell.StaffRecData.StaffEmail;

                        foot1 = GabinetCurrent.CurrentStaffCell.StaffRecData.WorkPlace1;
                        foot2 = GabinetCurrent.CurrentStaffCell.StaffRecData.WorkPlace2;
                        foot3 = GabinetCurrent.CurrentStaffCell.StaffRecData.WorkPlace3;
                    }
                    
                    Recomendation_Print3Print rec = new Recomendation_Print3Print();
                    rec.BackVisibility = background2;
                    rec.Preview = previewOnly;
                    // The header is shown whenever the background is printed. Without the
                    // background it follows PrintWithInstituteData.
                    rec.HeaderVisibility = background2 ? true : headers;

                    if (includeData)
                    {
                        rec.SetData(false, r.BytesPath, cardHead, getHeaderForReccomendationCard(recHeader, headerText, cardEndText), foot1, foot2, foot3, recommText);
                        l.Add(rec.flowDocument);
                        includeData = false;
                    }
                    else
                    {
                        if (!background2) break; //jeżeli nie ma tła to tworzymy tylko jeden rekord bo nie piszemy nic na tekście
                        else    //Tworzymy strony bez nagłówków - tzn puste przekazywane dane
                        {
                            System.Threading.Thread.Sleep(1000);
                            rec.SetData(false, r.BytesPath, string.Empty, string.Empty, sb.ToString(), sb.ToString(), sb.ToString(), sb.ToString());
                            l.Add(rec.flowDocument);
                        }
                    }
                }

                // The collected pages are merged into one FlowDocument with vertical orientation
                // through XpsManager.ConvertToOne.
                PrintSetting pSetting = new PrintSetting() { PrintVerticalOrientation = true };

                FlowDocument fd = XpsManager.ConvertToOne(l, pSetting);

                ReccomendationCardPrintPreview pr = new ReccomendationCardPrintPreview()
                {
                    Name = string.Format("Karta zaleceń - {0}", reccom.CardName),
                    Card = reccom,
                    Document = fd                    
                };

                return pr;
            }
            else
            {
                if (images.Count == 1)
                {
                    Recomendation_Print3Print rec3 = new Recomendation_Print3Print();
                    // Like the multi-image branch, this path loads CurrentStaffCell.StaffRecData
                    // lazily and uses empty texts when no staff data is available.
                    if (GabinetCurrent.CurrentStaffCell != null && GabinetCurrent.CurrentStaffCell.StaffRecData == null)
                    {
                        GabinetCurrent.CurrentStaffCell.StaffRecData = StaffManager.GetStaffCellRecCard(GabinetCurrent.CurrentStaffCell.StaffCellID);
                    }
                    var recData = GabinetCurrent.CurrentStaffCell != null ? GabinetCurrent.CurrentStaffCell.StaffRecData : null;
                    rec3.SetData(false, images.First().BytesPath, recData != null ? recData.StaffName : string.Empty, getHeaderForReccomendationCard(recData != null ? recData.StaffSpecs : string.Empty, recData != null ? recData.StaffPhone : string.Empty, recData != null ? recData.StaffEmail : string.Empty), recData != null ? recData.WorkPlace1 : string.Empty,
                        recData != null ? recData.WorkPlace2 : string.Empty, recData != null ? recData.WorkPlace3 : string.Empty, recommText);
                    ReccomendationCardPrintPreview pr = new ReccomendationCardPrintPreview()
                    {
                        Name = string.Format("Karta zaleceń - {0}", reccom.CardName),
                        Card = reccom,
                        Document = rec3.flowDocument
                    };

                    return pr;
                }
            }

            // Reached only when the card has no images.
            return null;
        }

        /// <summary>
        /// Joins the non-empty parts and ends each with "; ". For example, specs "Cardiology",
        /// phone "123" and an empty email give "Cardiology; tel: 123; ". When all three are empty
        /// the result is an empty string.
        /// </summary>
        private static string getHeaderForReccomendationCard(string specs, string phone, string email)
        {
            StringBuilder sb = new StringBuilder();

            if (!string.IsNullOrEmpty(specs))
            {
                sb.Append(string.Format("{0}; ", specs));
            }
            if (!string.IsNullOrEmpty(phone))
            {
                sb.Append(string.Format("tel: {0}; ", phone));
            }
            if (!string.IsNullOrEmpty(email))
            {
                sb.Append(string.Format("email: {0}; ", email));
            }
            return sb.ToString();
        }
       
        /// <summary>
        /// Generuje dokument do podglądu wydruku
        /// </summary>
        internal static FlowDocument GeneratePreview(PrintPreview pr, VisitEdit vEdit, PrintSetting printSetting)
        {
            // String documents are handled before printSetting is defaulted, because a null
            // setting selects the fixed margins of 10 in that branch.
            double x;

            if (pr.Document is string)
            {
                if (printSetting == null)
                {
                    return XamlManager.ConvertToFlowDocument(pr.Document.ToString(), true, new decimal(10), new decimal(10), new decimal(10), new decimal(10), false, false);
                }
                else if (printSetting.PrintReccAsPresc)
                {
                    x = 0;
                    // This is the same millimetre-to-96-per-inch scaling that is applied to the
                    // margins below. With x at 0 it stays 0, so the added x terms change nothing.
                    x = x * 96 / 25.4;

                    if (printSetting.PrescOwnSize)
                    {
                        return XamlManager.ConvertToFlowDocument(pr.Document.ToString(), x, x, 40 + x, 40 + x, 377, 790);
                    }

                    if (!printSetting.PrescOrientation)
                    {
                        // Margins are scaled by 96/25.4. For example, PrescMarginLeft 10 gives
                        // about 37.8, so the second value is 1122.24 − 37.8 − 360 ≈ 724.4. The
                        // last two values are 1122.24 then 793.92 here and are swapped in the
                        // branch below.
                        return XamlManager.ConvertToFlowDocument(pr.Document.ToString(), (printSetting.PrescMarginLeft / 25.4) * 96 + x, 1122.24 - (printSetting.PrescMarginLeft / 25.4) * 96 - 360 + x, (printSetting.PrescMarginTop / 25.4) * 96 + x, + x, 1122.24, 793.92);
                    }

                    return XamlManager.ConvertToFlowDocument(pr.Document.ToString(), (printSetting.PrescMarginLeft / 25.4) * 96 + x, 793.92 - (printSetting.PrescMarginLeft / 25.4) * 96 - 360 + x, (printSetting.PrescMarginTop / 25.4) * 96 + x, 402.24 + x, 793.92, 1122.24);
                }
                else
                {
                    // Any other string document uses the setting's own orientation, its four
                    // margins and its CustomPrintA5 flag.
                    return XamlManager.ConvertToFlowDocument(pr.Document.ToString(), printSetting.PrintVerticalOrientation, (decimal)printSetting.PrintLeftMargin, (decimal)printSetting.PrintTopMargin, (decimal)printSetting.PrintRightMargin, (decimal)printSetting.PrintBottomMargin, printSetting.CustomPrintA5, false);
                }
            }

            // From this point a setting is always present; when the caller gave none, the current
            // default is fetched.
            if (printSetting == null) printSetting = PrinterSettingsManager.GetCurrentDefaultPrintSetting();

            if (pr.Document is Prescription)
            {
                // The prescription header is tied to the visit's staff cell. Its cell gives the
                // unit index and cell ID, and its staff index gives the work number.
                GabinetDAO.UIObjects.Staff.StaffCell recSC = StaffCellsManager.GetByID(vEdit.StaffCellId);

                int recUnitIdx = CellsManager.GetCellBaseByID(recSC.CellID).UnitIDX;
                string docworknr = GabinetDAO.DataManagers.StafDataManagers.StaffManager.GetStaffWorkNumber(recSC.StaffIDX);
                int? recCellID = recSC.CellID;

                bool recIsProf = GabinetCurrent.IsBranoMex;
                int recStaffID = GabinetCurrent.CurrentStaffID;
                short recInstituteId = (short)GabinetCurrent.CurrentInstituteID;

                string strProfFullData = null;

                // BranoMex mode prints the staff member's own data. Otherwise the institute or
                // unit header is used.
                if (recIsProf)
                {
                    strProfFullData = GabinetDAO.DataManagers.StafDataManagers.StaffManager.GetBranoMexData(recStaffID, null);
                }
                else
                {
                    UnitDataToPrint headerData = CommonStructureDataManager.GetUnitDataToPrint(recInstituteId, recUnitIdx, recCellID, -1);
                    strProfFullData = headerData != null ? headerData.UnitHeaderToPrescription(-1) : string.Empty;
                }

                // Reads the gabinetPrescSymbols profile flag, which is passed with the header text
                // to the prescription builder.
                bool printSymbols = ProfileSettings.GetBool("gabinetPrescSymbols");


                return PrintsXAMLManager.GeneratePrescPreview((Prescription)pr.Document, vEdit, printSetting, GabinetCurrent.InstituteRegon, GabinetCurrent.IsBranoMex, docworknr, printSymbols, strProfFullData);
            }
            else if (pr.Document is PrintBase)
            {
                if (ProfileSettings.GetBool("gabinetPrintInfoDouble"))
                {
                    // Sets CopyCount on the setting object that was passed in or fetched above, so
                    // the change stays on that object after the call.
                    printSetting.CopyCount = 2;
                }

                return PrintsXAMLManager.GeneratePreview((PrintBase)pr.Document, printSetting, false, vEdit.CellId);
            }
            else if (pr.Document is InvoiceObject)
            {
                // The footer, which includes the current year, is set on the preview itself before
                // the invoice document is built.
                pr.Footer = string.Format("Wydrukowano za pomocą programu eMPendium, (c) Przykładowe Wydawnictwo, {0}", DateTime.Now.Year);
                return GeneratePreview((InvoiceObject)pr.Document, printSetting, GetInvoiceMode(pr));
            }
            else if (pr.Document is FlowDocument)
            {
                // A ready FlowDocument is returned as it is, without applying printSetting.
                return (pr.Document as FlowDocument);
            }
            else if(pr.Document is PatientDocument)
            {
                ScanPrint sp = new ScanPrint();
                sp.setDocument((PatientDocument)pr.Document);
                return sp.Document;
            }
            else if (pr.Document == null && (pr.FlowDoc != null))
            {
                // Used only when Document is null; any other unmatched type returns null below.
                return (pr.FlowDoc);
            }

            return null;
        }

        /// <summary>
        /// The mode is chosen from the preview name suffix: "kopia" gives Copy, "oryginał" gives
        /// Original, anything else gives CopyOriginal.
        /// </summary>
        public static InvoiceObject.InvoiceMode GetInvoiceMode(PrintPreview prev)
        {
            // EndsWith here is case-sensitive, so a name ending in "Kopia" gives CopyOriginal. A
            // null Name throws.
            if (prev.Name.EndsWith("kopia"))
                return InvoiceObject.InvoiceMode.Copy;
            else if (prev.Name.EndsWith("oryginał"))
                return InvoiceObject.InvoiceMode.Original;

            return InvoiceObject.InvoiceMode.CopyOriginal;
        }

        private static FlowDocument GeneratePreview(InvoiceObject inv, PrintSetting printSetting, InvoiceObject.InvoiceMode mode)
        {
            // Builds the invoice through InvoicePrint in the given mode and returns its Document.
            InvoicePrint invPrint = new InvoicePrint();
            invPrint.SetInvoice(inv, mode);
            return invPrint.Document;
        }
    }
}
