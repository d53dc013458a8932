/*
 * Builds the A4 printout for an external certificate. SetPreview sets the page padding from the
 * print settings and then calls ReloadPreview. ReloadPreview creates a new HeaderA4, fills the
 * name, PESEL and address fields, then lays out a chain of text blocks for ICD, medicines,
 * allergies, carrier, addictions and notes, and ends with the doctor stamp. Each block in the
 * chain gets the element placed before it, so the order of the calls sets the order on the page.
 * Document puts the header into its own page section ahead of the body. It needs ReloadPreview to
 * have set header first.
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
    /// Interaction logic for ExtCertPrintA4.xaml
    /// </summary>
    public partial class ExtCertPrintA4 : UserControl
    {
        /// <summary>
        /// This stays null until ReloadPreview runs, and the Document getter reads it.
        /// </summary>
        GabinetPrints.Prints.HeaderA4 header;

        public ExtCertPrintA4()
        {
            InitializeComponent();
        }

        public FlowDocument Document
        {
            get
            {
                // The page size and padding are copied so the merged document is laid out like the
                // preview. The header blocks are wrapped in a section that breaks the page before
                // it.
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
                // This only swaps the document field. The header and the generated fields are not
                // rebuilt until ReloadPreview is called again.
                this.flowDocument = value;
            }
        }

        public void ReloadPreview(PrintExtCert direc)
        {
            header = new GabinetPrints.Prints.HeaderA4();
            // The header gets the page width and the left, right and top padding cut to int, so
            // its width matches the body.
            header.SetPreview(direc, (int)flowDocument.PageWidth, (int)flowDocument.PagePadding.Left, (int)flowDocument.PagePadding.Right, (int)flowDocument.PagePadding.Top);
            int flowDocWidth = (int)(flowDocument.PageWidth - flowDocument.PagePadding.Left - flowDocument.PagePadding.Right);
            double x = flowDocument.PagePadding.Left;
            
            PrintsGenerator.GenerateMainHeader(MainHeader, MainHeader.Text, flowDocWidth);

            #region fields

            PrintsGenerator.GenerateTwoFieldInLine(
                Label1, Dots1, null, patientNameLabel, 
                Label2, Dots2, null, patientPesel, 
                direc.PatientName, direc.PatientPesel, flowDocWidth);

            // The address takes a whole line of its own, after the two fields that share a line.
            PrintsGenerator.GenearateSingleField(LabelAdd1, DotsAdd1, null, patientAddress, flowDocWidth, direc.PatientAddress);        

            #endregion

            // The A4 layout uses the Times15 style resource for every text block below.
            Style style = (Style)reader.FindResource("Times15");

            // The ICD block is attached under MainCanvas, and toMove1 is the element the next
            // block follows.
            PrintsGenerator.GenerateTextBlock(MainCanvas, Label3, Icd, style, toMove1, null, 3, 5, direc.Icd, flowDocWidth);

            #region problemy
            // Each call passes on the element the next call starts from (toMove1 to toMove6).
            // Moving or removing one call breaks the chain for every block after it. The two
            // integers are set for each field.
            PrintsGenerator.GenerateTextBlock(toMove1, LabelAdd2, Medicaments, style, toMove2, null, 5, 8, direc.Meds, flowDocWidth);
            PrintsGenerator.GenerateTextBlock(toMove2, LabelAdd3, Allergies, style, toMove3, null, 1, 3, direc.Allergies, flowDocWidth);
            PrintsGenerator.GenerateTextBlock(toMove3, LabelAdd4, Aids, style, toMove4, null, 1, 3, direc.Carrier, flowDocWidth);
            PrintsGenerator.GenerateTextBlock(toMove4, LabelAdd5, Addictions, style, toMove5, null, 1, 3, direc.Addictions, flowDocWidth);
            PrintsGenerator.GenerateTextBlock(toMove5, LabelAdd6, Additional, style, toMove6, null, 1, 3, direc.Notes, flowDocWidth);
            #endregion

            PrintsGenerator.GenerateSign(LabelSign, Dots17, stamp, direc.DoctorStamp, flowDocWidth, direc.StaffID);
        }

        public void SetPreview(PrintExtCert direc, PrintSetting setting)
        {
            // Top and bottom margins are converted from millimetres like the sides. Here the
            // bottom margin is the only one used that the header never gets.
            flowDocument.PagePadding = new Thickness(setting.PrintLeftMargin * 96 / 25.4, setting.PrintTopMargin * 96 / 25.4, setting.PrintRightMargin * 96 / 25.4, setting.PrintBottomMargin * 96 / 25.4);
            ReloadPreview(direc);
        }

    }
}
