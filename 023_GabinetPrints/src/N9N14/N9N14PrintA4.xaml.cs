/*
 * Builds the A4 first page of the N9/N14 print. SetPreview turns the print settings' millimetre
 * margins into page padding and then calls ReloadPreview, which creates a fresh HeaderA4 and lays
 * out the patient and disease fields across the usable width. The Document getter joins the
 * header's blocks and this control's own blocks into one new FlowDocument. ReloadPreview or
 * SetPreview must run before Document is read, because header is assigned nowhere else and would
 * still be null.
 */
using GabinetDAO.UIObjects.Visits;
using GabinetPrints;
using GabinetPrints.Prints;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace N9N14
{
    /// <summary>
    /// Interaction logic for N9N14PrintA4.xaml
    /// </summary>
    public partial class N9N14PrintA4 : UserControl
    {
        /// <summary>
        /// Replaced with a new instance on every ReloadPreview call and null until the first one.
        /// </summary>
        private HeaderA4 header;

        public N9N14PrintA4()
        {
            InitializeComponent();
        }

        public FlowDocument Document
        {
            get
            {
                // The combined document copies page size and padding so it paginates like the
                // preview. The header goes first, in a section that forces a new page, and the
                // body blocks follow it. ToList takes a snapshot of each block collection before
                // its blocks are added here.
                FlowDocument masterDocument = new FlowDocument();
                masterDocument.PageHeight = flowDocument.PageHeight;
                masterDocument.PageWidth = flowDocument.PageWidth;
                masterDocument.PagePadding = flowDocument.PagePadding;
                Section section = new Section();
                section.BreakPageBefore = true;
                section.Blocks.AddRange(header.Document.Blocks.ToList());
                masterDocument.Blocks.Add(section);
                masterDocument.Blocks.AddRange(this.flowDocument.Blocks.ToList());
                return masterDocument;
            }

            // Replaces the document that ReloadPreview and the getter read page size, padding and
            // blocks from.
            set { flowDocument = value; }
        }

        public void ReloadPreview(PrintN9N14 direc)
        {
            header = new HeaderA4();
            // The header gets the page width and the left, right and top padding, each truncated
            // to whole units.
            header.SetPreview(direc, (int)flowDocument.PageWidth, (int)flowDocument.PagePadding.Left, (int)flowDocument.PagePadding.Right, (int)flowDocument.PagePadding.Top);

            // Usable width between the side paddings, truncated. For example, a page width of 794
            // with 37.8 on each side gives 718.
            int width = (int)(flowDocument.PageWidth - flowDocument.PagePadding.Left - flowDocument.PagePadding.Right);

            PrintsGenerator.StretchLine(Line1, width);
            PrintsGenerator.StretchLine(Line2, width);
            PrintsGenerator.GenerateMainHeader(MainHeader, MainHeader.Text, width);
            PrintsGenerator.GenerateTwoFieldInLine(Label1, Dots1, null, patientNameLabel, Label2, Dots2, null, patientPesel, direc.PatientName, direc.PatientPesel, width);
            PrintsGenerator.GenearateSingleField(Label3, Dots3, null, patientAddress, width, direc.PatientAddress);
            PrintsGenerator.GenerateTwoFieldInLine(Label4, Dots4, null, patientDocumentType, Label6, Dots5, null, patientDocumentNumber, direc.DocumentSerie, direc.DocumentNumber, width);

            // FindResource throws if no resource with this key can be found.
            Style style = (Style)reader.FindResource("Times15");
            // The fifth argument of each call becomes the first argument of the next, chaining
            // MainCanvas, toMove1 and toMove2. The last call passes null in that position.
            PrintsGenerator.GenerateTextBlock(MainCanvas, MainDiseaseLabel, MainDisease, style, toMove1, null, 5, 7, direc.MainDisease, width);
            PrintsGenerator.GenerateTextBlock(toMove1, OtherDiseasesLabel, OtherDiseases, style, toMove2, null, 6, 7, direc.OtherDisease, width);
            PrintsGenerator.GenerateTextBlock(toMove2, HistoryLabel, History, style, null, null, 5, 6, direc.History, width);
        }

        public void SetPreview(PrintN9N14 direc, GabinetDAO.UIObjects.PrintSetting setting)
        {
            // Margins are in millimetres; multiplying by 96 units per inch and dividing by 25.4 mm
            // per inch converts them, so 10 mm becomes about 37.8. The padding must be set before
            // ReloadPreview, which reads it.
            flowDocument.PagePadding = new Thickness(
                        setting.PrintLeftMargin * 96 / 25.4,
                        setting.PrintTopMargin * 96 / 25.4,
                        setting.PrintRightMargin * 96 / 25.4,
                        setting.PrintBottomMargin * 96 / 25.4);

            ReloadPreview(direc);
        }
    }
}
