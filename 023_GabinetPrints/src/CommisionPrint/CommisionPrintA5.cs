/*
 * Builds the A5 printout for a commission in WPF. SetPreview turns the margins from millimetres
 * into page padding and then calls ReloadPreview. ReloadPreview creates a new HeaderA5 and hands
 * the patient name, PESEL, address, procedures and doctor stamp to PrintsGenerator, which fills
 * the XAML controls. The Document getter joins the header blocks and the page blocks into one new
 * FlowDocument. It can only be read after ReloadPreview has run at least once.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Documents;
using GabinetDAO.UIObjects;
using GabinetPrints;
using GabinetPrints.Prints;
using System.Windows;
using GabinetDAO.UIObjects.Visits;


namespace CommisionPrint
{
    /// <summary>
    /// Interaction logic for CommisionPrintA5.xaml
    /// </summary>
    public partial class CommisionPrintA5 : UserControl
    {
        /// <summary>
        /// This is replaced on every ReloadPreview and stays null until the first call, so reading
        /// Document before then throws.
        /// </summary>
        HeaderA5 header;

        public CommisionPrintA5()
        {
            InitializeComponent();
        }

        public FlowDocument Document
        {
            get
            {
                // The new document takes its page size and margins from flowDocument. The header
                // section starts on a new page. ToList takes a snapshot of each block collection
                // before its blocks go into the new document.
                FlowDocument temp = new FlowDocument();
                temp.PageHeight = flowDocument.PageHeight;
                temp.PageWidth = flowDocument.PageWidth;
                temp.PagePadding = flowDocument.PagePadding;
                Section s = new Section();
                s.BreakPageBefore = true;
                s.Blocks.AddRange(header.Document.Blocks.ToList());
                temp.Blocks.Add(s);
                temp.Blocks.AddRange(flowDocument.Blocks.ToList());
                return temp;
            }
            set {
                this.flowDocument = value;
            }
        }

        public void ReloadPreview(PrintCommision direc)
        {
            header = new HeaderA5();
            header.SetPreview(direc, (int)flowDocument.PageWidth, (int)flowDocument.PagePadding.Left, (int)flowDocument.PagePadding.Right, (int)flowDocument.PagePadding.Top);
            // This is the content width between the side margins, cut to int. For example, a page
            // width of 560 with 40 on each side gives 480.
            int flowDocWidth = (int)(flowDocument.PageWidth - flowDocument.PagePadding.Left - flowDocument.PagePadding.Right);
            Style style = (Style)reader.FindResource("Times12");

            PrintsGenerator.GenerateMainHeader(MainHeader, MainHeader.Text, flowDocWidth);

            #region fields

            PrintsGenerator.GenerateTwoFieldInLine(
                Label1, Dots1, null, patientNameLabel,
                Label2, Dots2, null, patientPesel,
                direc.PatientName, direc.PatientPesel, flowDocWidth);

            #endregion

            // Each block call gets the element placed before it (MainCanvas, then toMove2) and the
            // one after it, so the address must be generated before the procedures.
            PrintsGenerator.GenerateTextBlock(MainCanvas, Label5, address, style, toMove2, null, 0, 1, direc.PatientAddress, flowDocWidth);

            PrintsGenerator.GenerateTextBlock(toMove2, Label3, procedures, style, toMove, null, 3, 7, direc.Procedurs, flowDocWidth);

            PrintsGenerator.GenerateSign(LabelSign, Dots16, stamp, direc.DoctorStamp, flowDocWidth, direc.StaffID);
        }

        public void SetPreview(PrintCommision direc, PrintSetting setting)
        {
            // Margins go from millimetres to WPF units (96 per inch, 25.4 mm per inch), so 10 mm
            // gives about 37.8. The padding has to be set first because ReloadPreview reads it.
            flowDocument.PagePadding = new Thickness(setting.PrintLeftMargin * 96 / 25.4, setting.PrintTopMargin * 96 / 25.4, setting.PrintRightMargin * 96 / 25.4, setting.PrintBottomMargin * 96 / 25.4);
            ReloadPreview(direc);
        }

    }
}
