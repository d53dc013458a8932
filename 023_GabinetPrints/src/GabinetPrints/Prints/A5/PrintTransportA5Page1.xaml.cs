/*
 * Fills a printed A5 transport order page from a PrintDirectionTransport and exposes it as a
 * FlowDocument that has a header in front. The settings overload turns margins in millimetres into
 * page padding and then calls the plain SetPreview. That method builds the HeaderA5 from the same
 * page geometry, lays out the fields, text blocks, table and signature through PrintsGenerator,
 * and sets the tick boxes. Document then joins the header blocks and the body blocks into a new
 * document, so SetPreview must run first.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using CommonModule;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Visits;
using GabinetPrints.Prints;
using NfzMessages.Commons;

namespace GabinetPrints.Prints.A5
{
    /// <summary>
    /// Interaction logic for PrintTransportA5Page1.xaml
    /// </summary>
    public partial class PrintTransportA5Page1
    {
        /// <summary>
        /// Created in SetPreview; Document reads its blocks, so it is null until a preview has been
        /// set.
        /// </summary>
        private HeaderA5 header;
        public PrintTransportA5Page1()
        {
            InitializeComponent();
        }

        public void SetPreview(PrintDirectionTransport direc)
        {
            header = new HeaderA5();
            // Passes this page's width, side padding and top padding to the header so that both
            // parts of the printout share one layout.
            header.SetPreview(direc, (int)flowDocument.PageWidth,
                              (int)flowDocument.PagePadding.Left,
                              (int)flowDocument.PagePadding.Right,
                              (int)flowDocument.PagePadding.Top);

            // Text width is the page width minus the side padding; for example, a width of 560
            // with 40 on each side gives 480.
            int pageWidth = (int)(flowDocument.PageWidth - flowDocument.PagePadding.Left - flowDocument.PagePadding.Right);

            PrintsGenerator.GenerateMainHeader(MainHeader, MainHeader.Text, pageWidth);
                                    
            PrintsGenerator.GenerateTwoFieldInLine(Label1, Dots1, null, patientName,
                                                Label2, Dots3, null, patientAge, direc.PatientName,
                                                direc.PatientAge, pageWidth);
            PrintsGenerator.GenearateSingleField(Label3, Dots4, null, patientAddress, pageWidth, direc.PatientAddress);
            PrintsGenerator.GenerateTwoFieldInLine(Label4, Dots5, null, patientPesel,
                                                Label5, Dots6, null, patientPhone,
                                                direc.PatientPesel, direc.PatientPhone, pageWidth);
            
            PrintsGenerator.GenearateSingleField(Label7, Dots9, null, icdCode, pageWidth, direc.IcdCode.GetString(30));
            PrintsGenerator.GenerateTwoFieldInLine(Label9, Dots12, null, date,
                                                Label10, Dots13, null, hour,
                                                direc.WhenDate, direc.WhenHour, pageWidth);
            PrintsGenerator.GenearateSingleField(Label11, Dots14, null, position, pageWidth, direc.Position);
                      
            System.Windows.Style paragraphStyle = (Style)reader.FindResource("Times12");
            // These three calls form a chain: each one passes as its first argument the element
            // given as the fifth argument of the call before it (toMove1, then toMove2). They must
            // stay in this order.
            PrintsGenerator.GenerateTextBlock(MainCanvas, Label6, Icd, paragraphStyle, toMove1, null, 1, 2, direc.Icd.GetString(220), pageWidth);
            PrintsGenerator.GenerateTextBlock(toMove1, Label8, From, paragraphStyle, toMove2, null, 1, 1, direc.From.GetString(130), pageWidth);
            PrintsGenerator.GenerateTextBlock(toMove2, Label12, To, paragraphStyle, toMove3, null, 1, 1, direc.To.GetString(130), pageWidth);
            
            // The table that follows uses the smaller Times10 style instead of Times12.
            paragraphStyle = (Style)reader.FindResource("Times10");
            PrintsGenerator.StretchTable(Column1, new[] { Column2, Column3 }, new[] { Block1, Block2, Block3 }, pageWidth, Border1, paragraphStyle);

            PrintsGenerator.GenerateMainHeader(LongText, LongText.Text, pageWidth);
            PrintsGenerator.GenerateMainHeader(LowerHeader, LowerHeader.Text, pageWidth);
            PrintsGenerator.GenerateSignOnLeft(LabelSign1, DotsSign1, 10);
            PrintsGenerator.GenerateSign(LabelSign2, DotsSign2, this.Sign, direc.DoctorStamp, pageWidth, direc.StaffID);

            // Only values 0 and 1 mark a box; any other DisLevel leaves both boxes blank.
            disLevel1.Content = direc.DisLevel == 0 ? "X" : string.Empty;
            disLevel2.Content = direc.DisLevel == 1 ? "X" : string.Empty;
            
            // TransReason 0 to 3 picks one of the four boxes; any other value marks none of them.
            transReason1.Content = direc.TransReason == 0 ? "X": string.Empty;
            transReason2.Content = direc.TransReason == 1 ? "X" : string.Empty;
            transReason3.Content = direc.TransReason == 2 ? "X" : string.Empty;
            transReason4.Content = direc.TransReason == 3 ? "X" : string.Empty;

        }

        public void SetPreview(PrintDirectionTransport direc, PrintSetting settings)
        {
            if (settings != null)
            {
                // Converts millimetres to WPF units at 96 per inch and 25.4 mm per inch; for
                // example, 10 mm becomes about 37.8.
                flowDocument.PagePadding = new Thickness(
                    settings.PrintLeftMargin * 96.0d / 25.4d,
                    settings.PrintTopMargin * 96.0d / 25.4d,
                    settings.PrintRightMargin * 96.0d / 25.4d,
                    settings.PrintBottomMargin * 96.0d / 25.4d);
            }
           

            // A null settings object keeps the padding defined in the XAML.
            this.SetPreview(direc);
        }

        public FlowDocument Document 
        {
            get
            {
                // Each read builds a new document with the same page size and padding as this
                // page.
                FlowDocument doc = new FlowDocument();
                doc.PageHeight = this.flowDocument.PageHeight;
                doc.PageWidth = this.flowDocument.PageWidth;
                doc.PagePadding = this.flowDocument.PagePadding;

                Section s = new Section();
                // The header section starts on a new page, and the body blocks follow it.
                s.BreakPageBefore = true;
                // ToList takes a snapshot of the header blocks before they are added to the new
                // document.
                s.Blocks.AddRange(header.Document.Blocks.ToList());
                doc.Blocks.Add(s);
                doc.Blocks.AddRange(flowDocument.Blocks.ToList());
                return doc;
            }
        }
    }
}
