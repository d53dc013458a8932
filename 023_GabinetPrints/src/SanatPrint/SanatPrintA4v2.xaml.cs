/*
 * Fills a WPF A4 form with one patient's data from a PrintSanat object and builds a printable
 * FlowDocument from it. The order of calls matters. SetPreview first sets one page padding, then
 * calls ReloadPreview. ReloadPreview creates the header and fills the labels, text blocks, check
 * boxes and PDF417 barcode, using the text width worked out from that padding. The Document getter
 * then joins the header's blocks and this control's blocks into a new document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZXing;

namespace SanatPrint
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Logika interakcji dla klasy SanatPrintA4v2.xaml
    /// </summary>
    public partial class SanatPrintA4v2 : UserControl
    {
        /// <summary>
        /// Holds the header built on each ReloadPreview; the Document getter reads its blocks, so
        /// it stays null until ReloadPreview has run.
        /// </summary>
        private GabinetPrints.Prints.HeaderA4 header;

        public SanatPrintA4v2()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Gets or sets dokument.
        /// </summary>
        public System.Windows.Documents.FlowDocument Document
        {
            get
            {
                // Copies the page size and padding so the new document is laid out like the form.
                var newDoc = new System.Windows.Documents.FlowDocument();
                newDoc.PageHeight = flowDocument.PageHeight;
                newDoc.PageWidth = flowDocument.PageWidth;
                newDoc.PagePadding = flowDocument.PagePadding;

                var section = new System.Windows.Documents.Section();
                // Puts the header blocks in their own section that starts on a new page; the
                // form's own blocks follow after it.
                section.BreakPageBefore = true;
                // ToList takes a snapshot of the header's blocks before they are added to the new
                // document.
                section.Blocks.AddRange(this.header.Document.Blocks.ToList());
                newDoc.Blocks.Add(section);
                newDoc.Blocks.AddRange(this.flowDocument.Blocks.ToList());
                return newDoc;
            }

            set
            {
                // Swaps the whole document that the getter later reads page size, padding and
                // blocks from.
                this.flowDocument = value;

            }

        }

        /// <summary>
        /// Ustawia podgląd
        /// </summary>
        /// <param name="direc">Direc.</param>
        public void ReloadPreview(GabinetDAO.UIObjects.Visits.PrintSanat direc)
        {
            this.header = new GabinetPrints.Prints.HeaderA4();
            // The header gets the page width and the left, right and top padding, cast to int, so
            // it lines up with this page.
            this.header.SetPreview(direc, (int)this.flowDocument.PageWidth, (int)this.flowDocument.PagePadding.Left, (int)this.flowDocument.PagePadding.Right, (int)this.flowDocument.PagePadding.Top);

            // Usable text width; for example, a page width of 800 with 37.795 padding on each side
            // gives 724.41, which the int cast cuts to 724.
            int width = (int)(this.flowDocument.PageWidth - this.flowDocument.PagePadding.Left - this.flowDocument.PagePadding.Right);

            Style style = (Style)this.reader.FindResource("Times15");

            // The main line's left position and length depend on IsRehab: 281 and 120 when it is
            // set, 402 and 150 when it is not.
            if (direc.IsRehab)
            {
                Canvas.SetLeft(this.mainLine, 281.0);
                this.mainLine.X2 = 120.0;
            }
            else
            {
                Canvas.SetLeft(this.mainLine, 402.0);
                this.mainLine.X2 = 150.0;
            }

            GabinetPrints.PrintsGenerator.GenerateTwoFieldInLine(this.Label1, this.Dots1, null, this.ptName, this.LabelPesel, this.DotsPesel, null, this.ptPesel, direc.PatientName, direc.PatientPesel, width);

            this.labelStreet1.Content = direc.PatientStreetHouseFlatNumberText;

            // A dash becomes two spaces, so "12-345" prints as "12  345"; the forwarding postcode
            // below gets the same change.
            this.labelZip1.Content = direc.PatientTranscode.Replace("-", "  ");
            this.labelCity1.Content = direc.PatientCity;

            this.labelStreet2.Content = direc.PatientStreetHouseFlatNumberForwText;

            this.labelZip2.Content = direc.PatientTranscodeForw.Replace("-", "  ");
            this.labelCity2.Content = direc.PatientCityForw;

            GabinetPrints.PrintsGenerator.GenerateTwoFieldInLine(this.Label6, this.Dots5, null, this.ptTutor, this.Label7, this.Dots6, null, this.ptTutorPesel, direc.TutorNameSurname, direc.TutorPesel, width);

            GabinetPrints.PrintsGenerator.GenearateSingleField(this.Label8, this.Dots7, null, this.ptSchool, width, direc.PatientSchool);
            GabinetPrints.PrintsGenerator.GenerateTextBlock(this.MainCanvas, this.Label9, this.exam, style, null, null, 3, 3, direc.Exam, width);
            GabinetPrints.PrintsGenerator.GenearateSingleField(this.Label10, this.Dots8, null, this.ptInnoc, width, direc.Inoculation);

            GabinetPrints.PrintsGenerator.GenerateTextBlock(this.MainCanvas, this.Label11, this.sanatHis, style, null, null, 1, 1, direc.ResortHistory, width);

            // Adds the unit only when there is a value, so "70" shows as "70 kg" and a null or
            // empty value leaves the label blank.
            this.ptWeight.Content = string.IsNullOrEmpty(direc.PatientWeight) ? string.Empty : direc.PatientWeight + " kg";
            this.ptHeight.Content = string.IsNullOrEmpty(direc.PatientHeight) ? string.Empty : direc.PatientHeight + " cm";

            this.ptRR1.Content = direc.PatientRr1;
            this.ptRR2.Content = direc.PatientRr2;

            this.ptPulse.Content = direc.PatientPulse;

            this.SetBarCodeOnPrint(direc);

            GabinetPrints.PrintsGenerator.GenearateSingleField(this.Label16, this.Dots14, null, this.ptSkin, width, direc.Skin);

            GabinetPrints.PrintsGenerator.GenerateTextBlock(this.MainCanvas, this.Label17, this.breath, style, null, null, 1, 1, direc.Breath, width);
            GabinetPrints.PrintsGenerator.GenerateTextBlock(this.MainCanvas, this.Label18, this.breatNyha, style, null, null, 1, 1, direc.BreathNyha, width);
            GabinetPrints.PrintsGenerator.GenerateTextBlock(this.MainCanvas, this.Label19, this.digestive, style, null, null, 1, 1, direc.Digestive, width);
            GabinetPrints.PrintsGenerator.GenerateTextBlock(this.MainCanvas, this.Label20, this.urinary, style, null, null, 1, 1, direc.Urinary, width);
            GabinetPrints.PrintsGenerator.GenerateTextBlock(this.MainCanvas, this.Label21, this.move, style, null, null, 1, 1, direc.Motion, width);

            // When null, both boxes are cleared, so no mark from an earlier reload remains.
            if (direc.OncologicalTreatment.HasValue)
            {
                // Only one box gets an X and the other is cleared, so a mark from an earlier
                // reload can't stay on both boxes.
                if ((bool)direc.OncologicalTreatment)
                {
                    this.oncologicalTreatmentTrue.Text = "X";
                    this.oncologicalTreatmentFalse.Text = string.Empty;
                }
                else
                {
                    this.oncologicalTreatmentFalse.Text = "X";
                    this.oncologicalTreatmentTrue.Text = string.Empty;
                }
            }
            else
            {
                this.oncologicalTreatmentTrue.Text = string.Empty;
                this.oncologicalTreatmentFalse.Text = string.Empty;
            }
        }

        private void SetBarCodeOnPrint(GabinetDAO.UIObjects.Visits.PrintSanat direc)
        {
            // The generator is disposed when the using block ends, after its bitmap has been given
            // to the image control.
            using (var pdf = new GabinetPrints.Pdf417Generator(direc.DataToBarCode, BarcodeFormat.PDF_417) { Scale = 10 })
            {
                this.pdfCode.Source = pdf.BitmapImageToRepresent;
                Canvas.SetLeft(this.pdfCode, 430.0);
            }
        }

        /// <summary>
        /// Ustaw podgląd
        /// </summary>
        /// <param name="sanat">Dane wydruku</param>
        /// <param name="setting">Ustawienia wydruku</param>
        public void SetPreview(GabinetDAO.UIObjects.Visits.PrintSanat sanat, GabinetDAO.UIObjects.PrintSetting setting)
        {
            // Sets all four margins to 96/2.54, which is one centimetre in WPF's units of 96 per
            // inch. This has to happen before ReloadPreview, which reads the padding for the
            // header and the text width.
            this.flowDocument.PagePadding = new Thickness(37.795275590551185, 37.795275590551185, 37.795275590551185, 37.795275590551185);
            this.ReloadPreview(sanat);
        }
    }
}
