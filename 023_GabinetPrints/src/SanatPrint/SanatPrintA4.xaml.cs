/*
 * Fills a WPF print preview of a resort-treatment form from a PrintSanat record and hands it out
 * as a printable FlowDocument. SetPreview fixes the page padding and then calls ReloadPreview.
 * ReloadPreview builds the A4 header, lays out each labelled field through the PrintsGenerator
 * helpers, and sets the checkbox marks and the PDF417 barcode. The Document getter then combines
 * the header blocks and the form blocks into one new document. Because of that, ReloadPreview must
 * run before Document is read.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using GabinetDAO.UIObjects.Visits;
using GabinetDAO.UIObjects;

namespace SanatPrint
{
    /// <summary>
    /// Interaction logic for SanatPrintA4.xaml
    /// </summary>
    public partial class SanatPrintA4 : UserControl
    {
        /// <summary>
        /// Stays null until ReloadPreview runs. Reading Document before that throws a
        /// NullReferenceException at header.Document.
        /// </summary>
        private GabinetPrints.Prints.HeaderA4 header = null;

        public SanatPrintA4()
        {
            InitializeComponent();
        }

        public FlowDocument Document
        {
            get
            {
                // Builds a fresh document with the form's page size and padding. The header
                // section comes first and starts on a new page, then the form's own blocks follow.
                // ToList takes a snapshot of each block list before the blocks are added to the
                // new document.
                FlowDocument copyDocument = new FlowDocument();
                copyDocument.PageHeight = flowDocument.PageHeight;
                copyDocument.PageWidth = flowDocument.PageWidth;
                copyDocument.PagePadding = flowDocument.PagePadding;

                Section sectTitle = new Section();
                sectTitle.BreakPageBefore = true;
                sectTitle.Blocks.AddRange(header.Document.Blocks.ToList());
                copyDocument.Blocks.Add(sectTitle);

                copyDocument.Blocks.AddRange(flowDocument.Blocks.ToList());
                return copyDocument;
            }
            set
            {
                // Replaces the form document that ReloadPreview measures and fills.
                flowDocument = value;
            }
        }

        /// <summary>
        /// Reads page width and padding from flowDocument, so padding must be set first, as
        /// SetPreview does.
        /// </summary>
        public void ReloadPreview(PrintSanat direc)
        {
            header = new GabinetPrints.Prints.HeaderA4();
            header.SetPreview(direc, (int)flowDocument.PageWidth, (int)flowDocument.PagePadding.Left, (int)flowDocument.PagePadding.Right, (int)flowDocument.PagePadding.Top);

            // Usable text width between the side paddings, truncated to int. For example, a page
            // 800 wide with 37.8 padding on each side gives 724.4, which becomes 724.
            int textColumnWidth = (int)(flowDocument.PageWidth - flowDocument.PagePadding.Left - flowDocument.PagePadding.Right);
            Style labelTextStyle = (Style)reader.FindResource("Times15");

            // Positions mainLine differently for rehab forms: left 155 with X2 250, otherwise left
            // 410 with X2 170.
            if (direc.IsRehab)
            {
                Canvas.SetLeft(mainLine, 155);
                mainLine.X2 = 90 + 160;
            }
            else
            {
                Canvas.SetLeft(mainLine, 250 + 160);
                mainLine.X2 = 170;
            }

            GabinetPrints.PrintsGenerator.GenerateTwoFieldInLine(Label1, Dots1, null, ptName,
                LabelPesel, DotsPesel, null, ptPesel, direc.PatientName, direc.PatientPesel, textColumnWidth);

            GabinetPrints.PrintsGenerator.GenerateTwoFieldInLine(Label2, Dots2, null, ptAddress,
                Label3, Dots3, null, ptPhone, direc.PatientAddress, direc.PatientPhone,  textColumnWidth);

            GabinetPrints.PrintsGenerator.GenearateSingleField(Label4, Dots4, null, ptAddressForw,
                textColumnWidth, direc.PatientAddressForw);

            GabinetPrints.PrintsGenerator.GenerateTwoFieldInLine(Label6, Dots5, null, ptTutor,
                Label7, Dots6, null, ptTutorPesel, direc.TutorNameSurname, direc.TutorPesel, textColumnWidth);

            GabinetPrints.PrintsGenerator.GenearateSingleField(Label8, Dots7, null, ptSchool,
                textColumnWidth, direc.PatientSchool);

            GabinetPrints.PrintsGenerator.GenerateTextBlock(MainCanvas, Label9, exam, labelTextStyle, null, null,
                3, 3, direc.Exam, textColumnWidth);

            GabinetPrints.PrintsGenerator.GenearateSingleField(Label10, Dots8, null, ptInnoc,
                textColumnWidth, direc.Inoculation);

            GabinetPrints.PrintsGenerator.GenerateTextBlock(MainCanvas, Label11, sanatHis, labelTextStyle, null, null,
                1, 1, direc.ResortHistory, textColumnWidth);

            // The unit is appended only when a value exists, so an empty field prints blank
            // instead of a lone " kg" or " cm".
            ptWeight.Content = string.IsNullOrEmpty(direc.PatientWeight) ? string.Empty : direc.PatientWeight + " kg";
            ptHeight.Content = string.IsNullOrEmpty(direc.PatientHeight) ? string.Empty : direc.PatientHeight + " cm";

            ptRR1.Content = direc.PatientRr1;
            ptRR2.Content = direc.PatientRr2;
            ptPulse.Content = direc.PatientPulse;

            SetBarCodeOnPrint(direc);

            GabinetPrints.PrintsGenerator.GenearateSingleField(Label16, Dots14, null, ptSkin,
                textColumnWidth, direc.Skin);

            GabinetPrints.PrintsGenerator.GenerateTextBlock(MainCanvas, Label17, breath, 
                labelTextStyle, null, null, 1, 1, direc.Breath, textColumnWidth);

            GabinetPrints.PrintsGenerator.GenerateTextBlock(MainCanvas, Label18, breatNyha,
                labelTextStyle, null, null, 1, 1, direc.BreathNyha, textColumnWidth);

            GabinetPrints.PrintsGenerator.GenerateTextBlock(MainCanvas, Label19, digestive,
                labelTextStyle, null, null, 1, 1, direc.Digestive, textColumnWidth);

            GabinetPrints.PrintsGenerator.GenerateTextBlock(MainCanvas, Label20, urinary,
                labelTextStyle, null, null, 1, 1, direc.Urinary, textColumnWidth);

            GabinetPrints.PrintsGenerator.GenerateTextBlock(MainCanvas, Label21, move,
                labelTextStyle, null, null, 1, 1, direc.Motion, textColumnWidth);

            // Exactly one of the two boxes gets an "X". The move-support text is filled whenever
            // either ability flag is false.
            if (direc.SelfAbility)
            {
                selfAble.Text = "X";
                selfDisable.Text = string.Empty;
            }
            else
            {
                selfAble.Text = string.Empty;
                selfDisable.Text = "X";
                ptMoveSupport.Content = direc.MoveSupport;
            }

            if (direc.SelfMove)
            {
                selfMoveAble.Text = "X";
                selfMoveDisable.Text = string.Empty;
            }
            else
            {
                selfMoveAble.Text = string.Empty;
                selfMoveDisable.Text = "X";
                ptMoveSupport.Content = direc.MoveSupport;
            }
        }

        private void SetBarCodeOnPrint(PrintSanat direc)
        {
            // Renders direc.DataToBarCode as a PDF417 image at scale 10 and places it 430 from the
            // canvas's left edge. The generator is disposed once its image has been assigned.
            using (GabinetPrints.Pdf417Generator pdf_generator = new GabinetPrints.Pdf417Generator(direc.DataToBarCode, ZXing.BarcodeFormat.PDF_417) { Scale = 10.0F })
            {
                pdfCode.Source = pdf_generator.BitmapImageToRepresent;
                Canvas.SetLeft(pdfCode, 430);
            }
        }

        public void SetPreview(PrintSanat sanat, PrintSetting setting)
        {
            // 37.795275590551185 is 96/2.54, which is one centimetre in WPF's 1/96-inch units,
            // applied to all four sides. It must be set before ReloadPreview, which derives the
            // header and column widths from this padding.
            flowDocument.PagePadding = new Thickness(37.795275590551185, 37.795275590551185, 37.795275590551185, 37.795275590551185);
            ReloadPreview(sanat);
        }
    }
}
