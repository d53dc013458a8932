/*
 * Builds the A5 printout of a PrintPrefuse record. SetPreview converts the margins from the print
 * settings into padding and calls ReloadPreview. ReloadPreview builds an A5 header and fills the
 * heading, the patient name and PESEL line, the Prefuse text in the smaller Times12 style, and a
 * signature without a stamp. The Document getter puts the header section first and needs
 * ReloadPreview to have run.
 */
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Visits;
using GabinetPrints;
using GabinetPrints.Prints;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Prefuse
{
    /// <summary>
    /// Interaction logic for PrefusePrintA5.xaml
    /// </summary>
    public partial class PrefusePrintA5 : UserControl
    {
        /// <summary>
        /// Replaced by each ReloadPreview call and null before the first one.
        /// </summary>
        HeaderA5 header;
        public PrefusePrintA5()
        {
            InitializeComponent();
        }
        public FlowDocument Document
        {
            get
            {
                FlowDocument doc = new FlowDocument();
                doc.PageHeight = flowDocument.PageHeight;
                doc.PageWidth = flowDocument.PageWidth;
                doc.PagePadding = flowDocument.PagePadding;
                var bloc = new Section();
                // The header starts on a fresh page of the combined document.
                bloc.BreakPageBefore = true;
                // ToList takes a snapshot so the loop does not enumerate the live block collection
                // while adding.
                bloc.Blocks.AddRange(header.Document.Blocks.ToList());
                doc.Blocks.Add(bloc);
                doc.Blocks.AddRange(flowDocument.Blocks.ToList());
                return doc;
            }
            set
            {
                flowDocument = value;
            }
        }
        public void ReloadPreview(PrintPrefuse direc)
        {

            header = new HeaderA5();
            header.SetPreview(direc, (int)flowDocument.PageWidth, (int)flowDocument.PagePadding.Left, (int)flowDocument.PagePadding.Right, (int)flowDocument.PagePadding.Top);
            // The header and this width both come from the current padding, so any padding change
            // must happen before this call.
            int availableWidth = (int)(flowDocument.PageWidth - flowDocument.PagePadding.Left - flowDocument.PagePadding.Right);

            PrintsGenerator.GenerateMainHeader(MainHeader, MainHeader.Text, availableWidth);
            PrintsGenerator.GenerateTwoFieldInLine(Label1, Dots1, null, patientNameLabel, Label2, Dots2, null, patientPesel, direc.PatientName, direc.PatientPesel, availableWidth);

            // Uses Times12 where the A4 version uses Times15; the key must be resolvable from
            // reader.
            Style style = (Style)reader.FindResource("Times12");

            PrintsGenerator.GenerateTextBlock(MainCanvas, Label3, procedures, style, toMove, null, 3, 7, direc.Prefuse, availableWidth);

            // An empty string is passed where the A4 form passes the doctor stamp.
            PrintsGenerator.GenerateSign(LabelSign, Dots16, null,  string.Empty, availableWidth, direc.StaffID);
        }
        public void SetPreview(PrintPrefuse direc, PrintSetting setting)
        {
            // Millimetre margins scaled by 96 / 25.4, e.g. 10 mm → about 37.8 units.
            flowDocument.PagePadding = new Thickness(setting.PrintLeftMargin * 96 / 25.4, setting.PrintTopMargin * 96 / 25.4, setting.PrintRightMargin * 96 / 25.4, setting.PrintBottomMargin * 96 / 25.4);
            ReloadPreview(direc);

        }
    }
}
