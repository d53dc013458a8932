/*
 * Builds an A4 printout of a PrintPrefuse record. SetPreview turns the margins from the print
 * settings into page padding and then calls ReloadPreview. ReloadPreview builds the A4 header and
 * fills the heading, the patient name and PESEL line, the Prefuse text and the signature. The
 * Document getter places the header section before the control's blocks, so ReloadPreview must run
 * first.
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
    /// Interaction logic for PrefusePrintA4.xaml
    /// </summary>
    public partial class PrefusePrintA4 : UserControl
    {
        /// <summary>
        /// Set only by ReloadPreview; the Document getter fails while it is still null.
        /// </summary>
        HeaderA4 header;

        public PrefusePrintA4()
        {
            InitializeComponent();
        }
        public FlowDocument Document
        {
            get
            {
                FlowDocument doc = new FlowDocument();
                doc.PageHeight = flowDocument.PageHeight;
                doc.PageWidth =  flowDocument.PageWidth;
                doc.PagePadding = flowDocument.PagePadding;
                var bloc = new Section();
                bloc.BreakPageBefore = true;
                // A snapshot of the header blocks, so the live collection is not enumerated while
                // blocks are added.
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

            header = new HeaderA4();
            header.SetPreview(direc,(int) flowDocument.PageWidth,(int)flowDocument.PagePadding.Left , (int) flowDocument.PagePadding.Right,(int) flowDocument.PagePadding.Top);
            // Width between the side padding, truncated to whole pixels.
            int availableWidth = (int)(flowDocument.PageWidth - flowDocument.PagePadding.Left- flowDocument.PagePadding.Right);
            
            PrintsGenerator.GenerateMainHeader(MainHeader, MainHeader.Text, availableWidth);
            PrintsGenerator.GenerateTwoFieldInLine(Label1, Dots1, null, patientNameLabel, Label2, Dots2, null, patientPesel, direc.PatientName,direc.PatientPesel, availableWidth);
            
            // The Times15 key must be resolvable from reader, or FindResource throws.
            Style style = (Style) reader.FindResource("Times15");

            PrintsGenerator.GenerateTextBlock(MainCanvas, Label3, procedures,style, toMove, null, 3, 7, direc.Prefuse, availableWidth );


            // On this A4 form the doctor stamp text goes into the signature field.
            PrintsGenerator.GenerateSign(LabelSign, Dots16, null, 
                direc.DoctorStamp, availableWidth, direc.StaffID);

        }
        public void SetPreview(PrintPrefuse direc, PrintSetting setting)
        {
            // The margins are in millimetres and × 96 / 25.4 turns them into WPF's 1/96-inch
            // units, e.g. 15 mm → about 56.7.
            flowDocument.PagePadding = new Thickness(setting.PrintLeftMargin * 96/25.4, setting.PrintTopMargin * 96 / 25.4, setting.PrintRightMargin * 96 / 25.4, setting.PrintBottomMargin * 96 / 25.4);
            ReloadPreview(direc);

        }
    }
}
