/*
 * Builds an A5 print page from a PrintInformationForDoctor record and returns it as a
 * FlowDocument. SetPreview fills the controls of the XAML layout and creates a HeaderA5 for the
 * same page width and padding. The PrintSetting overload first sets the padding from millimetre
 * margins. Document then joins the header blocks and this control's blocks in a new document, so
 * SetPreview must run before Document is read.
 */
using CommonModule;
using GabinetCustomPrints;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Visits;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using NfzMessages.Commons;

namespace GabinetPrints.Prints.A5
{
    /// <summary>
    /// Interaction logic for PrintInfDoctorA5Page1.xaml
    /// </summary>
    public partial class PrintInfDoctorA5Page1 : UserControl
    {
        HeaderA5 header;

        public PrintInfDoctorA5Page1()
        {
            InitializeComponent();
        }

        public FlowDocument Document
        {
            get
            {
                FlowDocument result = new FlowDocument();
                result.PageHeight = flowDocument.PageHeight;
                result.PageWidth = flowDocument.PageWidth;
                result.PagePadding = flowDocument.PagePadding;

                Section section = new Section();
                // Header blocks go into their own section, which starts on a new page. The header
                // field is assigned only in SetPreview.
                section.BreakPageBefore = true;
                section.Blocks.AddRange(header.Document.Blocks.ToList());

                result.Blocks.Add(section);
                result.Blocks.AddRange(flowDocument.Blocks.ToList());

                return result;
            }
        }

        public void SetPreview(PrintInformationForDoctor med)
        {
            header = new HeaderA5();
            header.SetPreview(med, (int)flowDocument.PageWidth, (int)flowDocument.PagePadding.Left, (int)flowDocument.PagePadding.Right, (int)flowDocument.PagePadding.Top);

            // The printable width is the page width less the left and right padding. For example,
            // a 560-unit page with 40 on each side gives 480.
            int width = (int)(flowDocument.PageWidth - flowDocument.PagePadding.Left - flowDocument.PagePadding.Right);

            PrintsGenerator.GenerateMainHeader(MainHeader, "INFORMACJA DLA LEKARZA KIERUJĄCEGO", (int)(flowDocument.PageWidth - flowDocument.PagePadding.Left - flowDocument.PagePadding.Right));

            PrintsGenerator.GenearateSingleField(Label1, Dots1, null, patientName, width, med.PatientName);
            PrintsGenerator.GenearateSingleField(Label2, Dots2, null, patientBirth, width, med.PatientBirth);
            PrintsGenerator.GenearateSingleField(Label3, Dots3, null, patientAddress, width, med.PatientAddress);
            PrintsGenerator.GenerateSign(Label6, Dots15, Sign, med.DoctorStamp, width, med.StaffID);

            // Exactly one of rec1 and rec2 gets a baseline decoration, chosen by the Recomendation
            // prefix, and the other's decorations are cleared.
            if (med.Recomendation.StartsWith("wym"))
            {
                rec1.TextDecorations = System.Windows.TextDecorations.Baseline;
                rec2.TextDecorations.Clear();
            }
            else
            {
                rec2.TextDecorations = System.Windows.TextDecorations.Baseline;
                rec1.TextDecorations.Clear();
            }

            Style style = reader.FindResource("Times15") as Style;

            // The first block is placed against MainCanvas and the second against underParagraph1,
            // which the first call also receives, so this order must stay.
            PrintsGenerator.GenerateTextBlock(MainCanvas, Label4, desc, style, underParagraph1, null, 4, 5, med.Description.GetString(380), width);
            PrintsGenerator.GenerateTextBlock(underParagraph1, Label5, presc, style, underParagraph2, null, 5, 7, med.RecomendationDetails.GetString(450), width); 
        }

        public void SetPreview(PrintInformationForDoctor med, PrintSetting settings)
        {
            // Margins are in millimetres and are converted to 1/96-inch units: 10 mm × 96 / 25.4
            // gives about 37.8. Null settings keep the padding from the XAML.
            if (settings != null)
                flowDocument.PagePadding = new Thickness(settings.PrintLeftMargin * 96 / 25.4, settings.PrintTopMargin * 96 / 25.4, settings.PrintRightMargin * 96 / 25.4, settings.PrintBottomMargin * 96 / 25.4);

            SetPreview(med);
        }
    }
}
