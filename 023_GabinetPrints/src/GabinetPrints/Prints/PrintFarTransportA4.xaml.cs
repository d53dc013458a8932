/*
 * Builds the A4 printout of a transport order from a PrintFarTransportData record. SetPreview
 * fixes the page padding and calls ReloadPreview, which creates the A4 header and fills the XAML
 * fields through PrintsGenerator, using the width left between the side margins. The Document
 * getter then joins the header and the control's own flow document into one new document, so
 * ReloadPreview must run before it is read.
 */
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Visits;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace GabinetPrints.Prints
{
    /// <summary>
    /// Interaction logic for PrintFarTransportA4.xaml
    /// </summary>
    public partial class PrintFarTransportA4 : UserControl
    {
        /// <summary>
        /// Created anew by each ReloadPreview call and read by the Document getter, so it stays
        /// null until a preview has been loaded.
        /// </summary>
        HeaderA4 header;

        public PrintFarTransportA4()
        {
            InitializeComponent();
        }
        public FlowDocument Document
        {
            get
            {
                FlowDocument doc = new FlowDocument();
                // Copies the page size and padding so the combined document paginates like the
                // XAML one.
                doc.PageHeight = flowDocument.PageHeight;
                doc.PageWidth = flowDocument.PageWidth;
                doc.PagePadding = flowDocument.PagePadding;
                var bloc = new Section();
                bloc.BreakPageBefore = true;
                // ToList takes a snapshot of the header blocks, so the live collection is not
                // enumerated while blocks are being added here.
                bloc.Blocks.AddRange(header.Document.Blocks.ToList());
                doc.Blocks.Add(bloc);
                doc.Blocks.AddRange(flowDocument.Blocks.ToList());
                return doc;
            }
            set
            {
                // Replaces the template document; later ReloadPreview calls and getter reads use
                // this document's size and padding.
                flowDocument = value;
            }
        }
        /// <summary>
        /// The Line elements start Hidden in XAML; this method hides them all, then shows those the record needs.
        /// Reusing one control for another record therefore shows only that record's lines.
        /// </summary>
        public void ReloadPreview(PrintFarTransportData direc)
        {

            header = new HeaderA4();
            header.SetPreview(direc, (int)flowDocument.PageWidth, (int)flowDocument.PagePadding.Left, (int)flowDocument.PagePadding.Right, (int)flowDocument.PagePadding.Top);
            Style style = (Style)reader.FindResource("Times15");
            // Printable width, truncated to int; e.g. a 794-pixel page with 37.8 of padding on
            // each side gives (int)718.4 = 718.
            int availableWidth = (int)(flowDocument.PageWidth - flowDocument.PagePadding.Left - flowDocument.PagePadding.Right);
            int moveleft = (int)flowDocument.PagePadding.Left;

            // The orderer block has three lines: the name; then transport, city, street and
            // house/flat; then the phone after "tel:".
            PrintsGenerator.GenerateSignWithMargin(patStamp, Dots0, patStampVal, string.Format("{0}\r\n{1}\r\ntel:{2}",
                direc.OrdName, direc.OrdTrans + " " + direc.OrdCity + ", " + direc.OrdStreet + " " + direc.OrdHouse + "/" + direc.OrdFlat, direc.OrdPhone), availableWidth, -15,
                direc.StaffID);
            patientName.Content = direc.PatientName;
            PrintsGenerator.GenerateDotsWithField(Dots1, null, Label2, Dots3, null, patientPesel, direc.PatientPesel, availableWidth);
            PrintsGenerator.GenearateSingleField(Label3, Dots4, null, patientAddress, availableWidth, direc.PatientAddress);
            PrintsGenerator.CenterLabelWithDots(patientDoctor, Dots5, null, direc.PatientDeclarationDoctor, availableWidth);
            PrintsGenerator.GenearateSingleField(Label5, Dots6, null, from, availableWidth, direc.TransportFrom);
            PrintsGenerator.GenearateSingleField(Label6, Dots7, null, to, availableWidth, direc.TransportTo);


            // backLine shows only for a return transport, and exactly one of contLine and
            // finishLine shows, depending on ContinueTreat.
            backLine.Visibility = contLine.Visibility = finishLine.Visibility = attOneLine.Visibility = attTwoLineOne.Visibility = attTwoLineTwo.Visibility = Visibility.Hidden;
            if (direc.BackTransport)
            {
                backLine.Visibility = Visibility.Visible;
            }
            if (direc.ContinueTreat)
            {
                contLine.Visibility = Visibility.Visible;
            }
            else {
                finishLine.Visibility = Visibility.Visible;
            }

            PrintsGenerator.GenerateTextBlock(MainCanvas, LabelTemp, ResultsLabel, style, toMove1, null, 3, 3, direc.Reason, availableWidth);
            PrintsGenerator.GenerateSignOnLeft(signOneLabel, Dots8, moveleft);
            PrintsGenerator.GenerateSign(singTwoLabel, Dots9, null, string.Empty, availableWidth, direc.StaffID);

            // An attendant line shows when its flag is false, so a record with both flags true
            // leaves all three lines hidden.
            if (!direc.FirstAtt) {
                attOneLine.Visibility = Visibility.Visible;
            }
            if (!direc.SecondAtt)
            {
                attTwoLineOne.Visibility = attTwoLineTwo.Visibility = Visibility.Visible; 
            }

            // The contractor text is laid out after the reason block and receives toMove1, which
            // the reason call also received.
            PrintsGenerator.GenerateTextBlock(toMove1, xxx, Contractor, style, null, null, 2, 2, direc.Contractor, availableWidth);

            // The city and the date are joined by a comma with no space, and the date has the form
            // dd.MM.yyyy.
            city2.Text = string.Format("{0},{1}", direc.City, direc.Date.ToString("dd.MM.yyyy"));
            PrintsGenerator.GenerateSignOnLeft(docDate, Dots10, moveleft);
            PrintsGenerator.GenerateSign(docStamp, Dots11, sign2, direc.DoctorStamp, availableWidth, direc.StaffID);
        }
        public void SetPreview(PrintFarTransportData sanat, PrintSetting setting)
        {
            // Sets a fixed 10 mm of padding on every side, converted at 96 pixels per inch (10 ×
            // 96 / 25.4 ≈ 37.8); ReloadPreview measures widths from it, so it is set first.
            flowDocument.PagePadding = new Thickness(10 * 96 / 25.4, 10 * 96 / 25.4, 10 * 96 / 25.4, 10 * 96 / 25.4);

            ReloadPreview(sanat);

        }
    }
}
