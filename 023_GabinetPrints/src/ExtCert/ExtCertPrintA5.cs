/*
 * Builds the A5 printout for an external certificate with the same steps as the A4 one, but with
 * HeaderA5, the Times12 style and smaller integer pairs for most text blocks. SetPreview converts
 * the millimetre margins and calls ReloadPreview, which makes the header, fills the fields, chains
 * the text blocks and adds the doctor stamp. Document then returns a new FlowDocument with the
 * header section first.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Documents;
using GabinetDAO.UIObjects;
using GabinetPrints;
using System.Windows;
using GabinetDAO.UIObjects.Visits;

namespace ExtCert
{
    /// <summary>
    /// Interaction logic for ExtCertPrintA5.xaml
    /// </summary>
    public partial class ExtCertPrintA5 : UserControl
    {
        /// <summary>
        /// This is null until the first ReloadPreview, and Document uses it without a check.
        /// </summary>
        GabinetPrints.Prints.HeaderA5 header;

        public ExtCertPrintA5()
        {
            InitializeComponent();
        }

        public FlowDocument Document
        {
            get
            {
                // The merged document keeps the preview page size and padding. BreakPageBefore
                // makes the header section start its own page.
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
            set
            {
                // Assigning a document here leaves header as it is, so call ReloadPreview to fill
                // the new document.
                this.flowDocument = value;
            }
        }

        public void ReloadPreview(PrintExtCert direc)
        {
            header = new GabinetPrints.Prints.HeaderA5();
            // The header gets this page's width and margins cut to whole units, with top padding
            // but no bottom padding.
            header.SetPreview(direc, (int)flowDocument.PageWidth, (int)flowDocument.PagePadding.Left, (int)flowDocument.PagePadding.Right, (int)flowDocument.PagePadding.Top);
            // This is the usable width passed to every generator call. For example, 560 minus 40
            // and 40 leaves 480.
            int flowDocWidth = (int)(flowDocument.PageWidth - flowDocument.PagePadding.Left - flowDocument.PagePadding.Right);
            
            PrintsGenerator.GenerateMainHeader(MainHeader, MainHeader.Text, flowDocWidth);

            #region fields

            PrintsGenerator.GenerateTwoFieldInLine(
                Label1, Dots1, null, patientNameLabel,
                Label2, Dots2, null, patientPesel, 
                direc.PatientName, direc.PatientPesel, flowDocWidth);

            PrintsGenerator.GenearateSingleField(LabelAdd1, DotsAdd1, null, patientAddress, flowDocWidth, direc.PatientAddress);        

            #endregion

            // The style is looked up on reader, so the resource has to be in scope there or the
            // cast fails.
            Style style = (Style)reader.FindResource("Times12");

            PrintsGenerator.GenerateTextBlock(MainCanvas, Label3, Icd, style, toMove1, null, 3, 5, direc.Icd, flowDocWidth);

            #region problemy
            // These blocks form a chain: each one starts from the element left by the previous
            // call (toMove1 to toMove5) and names the next one. The order of these lines matters.
            PrintsGenerator.GenerateTextBlock(toMove1, LabelAdd2, Medicaments, style, toMove2, null, 5, 7, direc.Meds, flowDocWidth);
            PrintsGenerator.GenerateTextBlock(toMove2, LabelAdd3, Allergies, style, toMove3, null, 1, 2, direc.Allergies, flowDocWidth);
            PrintsGenerator.GenerateTextBlock(toMove3, LabelAdd4, Aids, style, toMove4, null, 1, 2, direc.Carrier, flowDocWidth);
            PrintsGenerator.GenerateTextBlock(toMove4, LabelAdd5, Addictions, style, toMove5, null, 1, 2, direc.Addictions, flowDocWidth);
            PrintsGenerator.GenerateTextBlock(toMove5, LabelAdd6, Additional, style, toMove6, null, 1, 2, direc.Notes, flowDocWidth);
            #endregion

            PrintsGenerator.GenerateSign(LabelSign, Dots17, stamp, direc.DoctorStamp, flowDocWidth, direc.StaffID);
        }

        public void SetPreview(PrintExtCert direc, PrintSetting setting)
        {
            // Each margin is multiplied by 96 and divided by 25.4. For example, 15 mm becomes
            // about 56.7 units, and the result is set before ReloadPreview reads the padding.
            flowDocument.PagePadding = new Thickness(setting.PrintLeftMargin * 96 / 25.4, setting.PrintTopMargin * 96 / 25.4, setting.PrintRightMargin * 96 / 25.4, setting.PrintBottomMargin * 96 / 25.4);
            ReloadPreview(direc);
        }

    }
}
