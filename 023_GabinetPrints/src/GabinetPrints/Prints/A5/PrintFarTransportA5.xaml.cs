/*
 * Builds a far-transport request print on a flow document. SetPreview sets a 10 mm margin on every
 * side and calls ReloadPreview. ReloadPreview creates the header with the same page size and
 * margins, then fills the body's fields, marker lines and signatures from a PrintFarTransportData
 * record. The Document getter joins the header and the filled body into a new document, so
 * ReloadPreview must run before Document is read; until then header is null.
 */
namespace GabinetPrints.Prints.A5
{
    using System.Linq;
    using System.Windows.Controls;

    using CommonModule;

    using GabinetDAO.UIObjects;
    using GabinetDAO.UIObjects.Visits;

    /// <summary>
    /// Wydruk wniosku o transport dalekobrzezny.
    /// </summary>
    public partial class PrintFarTransportA5
    {
        /// <summary>
        /// Created anew by each ReloadPreview call and read by the Document getter.
        /// </summary>
        private HeaderA4 header;

        public PrintFarTransportA5()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Gets or sets Document.
        /// </summary>
        public System.Windows.Documents.FlowDocument Document
        {
            // Returns a new document on each read with the body's page size and padding. The
            // header goes into a section that starts on a new page, and the body's blocks follow
            // it.
            get
            {
                System.Windows.Documents.FlowDocument fd = new System.Windows.Documents.FlowDocument();
                fd.PageHeight = this.flowDocument.PageHeight;
                fd.PageWidth = this.flowDocument.PageWidth;
                fd.PagePadding = this.flowDocument.PagePadding;

                System.Windows.Documents.Section printMain = new System.Windows.Documents.Section();
                printMain.BreakPageBefore = true;
                // ToList takes a snapshot of the header blocks before they are added to the new
                // section.
                printMain.Blocks.AddRange(this.header.Document.Blocks.ToList());
                fd.Blocks.Add(printMain);

                fd.Blocks.AddRange(this.flowDocument.Blocks.ToList());

                return fd;
            }

            // Replaces the body document itself, so the next ReloadPreview reads page size and
            // padding from the replacement.
            set { this.flowDocument = value; }
        }

        /// <summary>
        /// Ładowanie podglądu.
        /// </summary>
        /// <param name="direc">obiekt zapełniający pola.</param>
        public void ReloadPreview(PrintFarTransportData direc)
        {
            this.header = new HeaderA4();
            // The header gets the body's page width and left, right and top padding, cast to int,
            // so both parts share one margin.
            this.header.SetPreview(direc, (int)this.flowDocument.PageWidth, (int)this.flowDocument.PagePadding.Left, (int)this.flowDocument.PagePadding.Right, (int)this.flowDocument.PagePadding.Top);
            System.Windows.Style standard = (System.Windows.Style)this.reader.FindResource("Times15");

            // This is the usable width inside the padding, truncated: a 500-unit page with 37.8 on
            // each side gives 424.4, stored as 424.
            int width = (int)(this.flowDocument.PageWidth - this.flowDocument.PagePadding.Left - this.flowDocument.PagePadding.Right);
            int leftPage = (int)this.flowDocument.PagePadding.Left;
            this.patientName.Content = direc.PatientName;
            PrintsGenerator.GenerateDotsWithField(this.Dots1, null, this.Label2, this.Dots3, null, this.patientPesel, direc.PatientPesel, width);

            PrintsGenerator.GenearateSingleField(this.Label3, this.Dots4, null, this.patientAddress, width, direc.PatientAddress);
            PrintsGenerator.CenterLabelWithDots(this.patientDoctor, this.Dots5, null, direc.PatientDeclarationDoctor, width);
            PrintsGenerator.GenearateSingleField(this.Label5, this.Dots6, null, this.from, width, direc.TransportFrom);
            PrintsGenerator.GenearateSingleField(this.Label6, this.Dots7, null, this.to, width, direc.TransportTo);

            // The lines start Hidden in the markup; all are hidden here first, then those the
            // record needs are shown.
            this.backLine.Visibility = this.contLine.Visibility = this.finishLine.Visibility = System.Windows.Visibility.Hidden;
            this.attOneLine.Visibility = this.attTwoLineOne.Visibility = this.attTwoLineTwo.Visibility = System.Windows.Visibility.Hidden;
            if (direc.BackTransport)
            {
                this.backLine.Visibility = System.Windows.Visibility.Visible;
            }

            // Exactly one of contLine and finishLine ends up visible, chosen by ContinueTreat.
            if (direc.ContinueTreat)
            {
                this.contLine.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                this.finishLine.Visibility = System.Windows.Visibility.Visible;
            }

            PrintsGenerator.GenerateTextBlock(this.MainCanvas, this.LabelTemp, this.ResultsLabel, standard, this.toMove1, null, 2, 3, direc.Reason, width);

            PrintsGenerator.GenerateSignOnLeft(this.signOneLabel, this.Dots8, leftPage);
            PrintsGenerator.GenerateSign(this.singTwoLabel, this.Dots9, null, string.Empty, width, direc.StaffID);

            // The attachment lines are shown when the flags are false; SecondAtt false shows both
            // of its lines.
            if (!direc.FirstAtt)
            {
                this.attOneLine.Visibility = System.Windows.Visibility.Visible;
            }

            if (!direc.SecondAtt)
            {
                this.attTwoLineOne.Visibility = System.Windows.Visibility.Visible;
                this.attTwoLineTwo.Visibility = System.Windows.Visibility.Visible;
            }

            // toMove1 was passed to the reason block above and is the first argument here, so this
            // call must stay after that one.
            PrintsGenerator.GenerateTextBlock(this.toMove1, this.xxx, this.Contractor, standard, null, null, 2, 3, direc.Contractor, width);

            // City and date are joined by a comma with no space, and the date is written as
            // day.month.four-digit year.
            this.city2.Text = string.Format("{0},{1}", direc.City, direc.Date.ToString("dd.MM.yyyy"));

            PrintsGenerator.GenerateSignOnLeft(this.docDate, this.Dots10, leftPage);
            PrintsGenerator.GenerateSign(this.docStamp, this.Dots11, this.sign2, direc.DoctorStamp, width, direc.StaffID);

            // The ordering party block has three lines: the name; then transport, city, street and
            // house/flat; then the phone after "tel:".
            PrintsGenerator.GenerateSignWithMargin(this.patStamp, this.Dots0, this.patStampVal, string.Format("{0}\r\n{1}\r\ntel:{2}", direc.OrdName, direc.OrdTrans + " " + direc.OrdCity + ", " + direc.OrdStreet + " " + direc.OrdHouse + "/" + direc.OrdFlat, direc.OrdPhone), width, -15, direc.StaffID);
        }

        /// <summary>
        /// Ustawianie podglądu.
        /// </summary>
        /// <param name="sanat">obiekt zapełniający pola.</param>
        /// <param name="setting">ustawienia drukowania.</param>
        public void SetPreview(PrintFarTransportData sanat, PrintSetting setting)
        {
            // Each side gets 10 mm converted at 96 units per 25.4 mm: 10 * 96 / 25.4 is about
            // 37.8.
            this.flowDocument.PagePadding = new System.Windows.Thickness(10 * 96 / 25.4, 10 * 96 / 25.4, 10 * 96 / 25.4, 10 * 96 / 25.4);
            this.ReloadPreview(sanat);
        }
    }
}
