/*
 * Fills a second A5 layout of the information for the referring doctor and returns it, together
 * with a HeaderA5, as one FlowDocument. SetPreview writes the name parts, PESEL and ICD-10 code
 * through SetText. It lays out the text blocks as a chain and hides one of three lines according
 * to the chosen option. The PrintSetting overload sets the page padding from millimetre margins
 * before filling. Document copies the header and page blocks into a new document, so SetPreview
 * must have run first.
 */
using CommonModule;
using GabinetCustomPrints;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Visits;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Collections.Generic;
using AlneLin;

namespace GabinetPrints.Prints.A5
{
    /// <summary>
    /// Interaction logic for PrintInfDoctorVer2A5Page1.xaml
    /// </summary>
    public partial class PrintInfDoctorVer2A5Page1 : UserControl
    {
        HeaderA5 header;
        public PrintInfDoctorVer2A5Page1()
        {
            InitializeComponent();
        }

        public void SetPreview(PrintInformationForDoctor med)
        {
            header = new HeaderA5();
            header.SetPreview(med, (int)flowDocument.PageWidth, (int)flowDocument.PagePadding.Left, (int)flowDocument.PagePadding.Right, (int)flowDocument.PagePadding.Top);

            // This is the width left for fields after the left and right padding. The same value
            // is recomputed inline for the main header.
            int width = (int)(flowDocument.PageWidth - flowDocument.PagePadding.Left - flowDocument.PagePadding.Right);

            Style timesNewRoman12 = reader.FindResource("Times12") as Style;

            PrintsGenerator.GenerateMainHeader(MainHeader, "INFORMACJA DLA LEKARZA KIERUJĄCEGO", (int)(flowDocument.PageWidth - flowDocument.PagePadding.Left - flowDocument.PagePadding.Right));

            // The first word becomes the first name and the rest becomes the surname, so "Anna
            // Maria Nowak" gives "Anna" and "Maria Nowak". A value without a space is all name,
            // with an empty surname.
            int surnameLenth = med.PatientName.IndexOf(" ");
            string name = surnameLenth < 0 ? med.PatientName : med.PatientName.Substring(0, surnameLenth);
            string surname = surnameLenth < 0 ? "" : med.PatientName.Substring(surnameLenth + 1, med.PatientName.Length - surnameLenth - 1);

            PrintsGenerator.SetText(surname, "surname", spSurname, 30);
            PrintsGenerator.SetText(name, "name", spName, 18);
            PrintsGenerator.SetText(med.PatientPesel, "pesel", spPESEL, 11);

            string icd10;
            // A code longer than three characters gets a dot after the third character, so "J450"
            // prints as "J45.0". A code of three characters or fewer, such as "J45", is left
            // unchanged.
            if (med.IcdCode.Length > 3)
                icd10 = med.IcdCode.Insert(3, ".");
            else
                icd10 = med.IcdCode;

            PrintsGenerator.SetText(icd10, "icd", spICD10, 5);
            PrintsGenerator.GenerateTextBlock(MainCanvas, Label5, desc, timesNewRoman12, toMove1, null, 3, 4, med.Description, width);
            PrintsGenerator.GenearateSingleField(Label6, Dots5, null, needTreat, width, med.NeedTreat);
            PrintsGenerator.GenearateSingleField(Label7, Dots6, null, doNotNeedTreat, width, med.DoNotNeed);

            // Option 0 hides line1 and option 1 hides line2. Any other value, including a negative
            // one, hides line3.
            if (med.ChosenOption == 0)
                line1.Visibility = Visibility.Collapsed;
            else if (med.ChosenOption == 1)
                line2.Visibility = Visibility.Collapsed;
            else
                line3.Visibility = Visibility.Collapsed;

            // Each call receives the element that the previous call got as its last anchor
            // (toMove1, then toMove2, then toMove3). The description must therefore be generated
            // first, and these calls must keep their order.
            PrintsGenerator.GenerateTextBlock(toMove1, Label9, diag, timesNewRoman12, toMove2, null, 2, 3, med.Diag, width);
            PrintsGenerator.GenerateTextBlock(toMove2, Label10, farma, timesNewRoman12, toMove3, null, 2, 3, med.Farma, width);
            PrintsGenerator.GenerateTextBlock(toMove3, Label11, inne, timesNewRoman12, toMove4, null, 1, 2, med.Others, width);

            PrintsGenerator.GenerateSign(Label16, Dots15, Sign, med.DoctorStamp, width, med.StaffID);
        }

        public void SetPreview(PrintInformationForDoctor med, PrintSetting settings)
        {
            // Millimetres become 1/96-inch units: 15 mm × 96 / 25.4 is about 56.7. Without
            // settings, the padding from the XAML stays.
            if (settings != null)
                flowDocument.PagePadding = new Thickness(settings.PrintLeftMargin * 96 / 25.4, settings.PrintTopMargin * 96 / 25.4, settings.PrintRightMargin * 96 / 25.4, settings.PrintBottomMargin * 96 / 25.4);

            SetPreview(med);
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
                // The header opens its own page-breaking section ahead of the page blocks. The
                // header field is null until SetPreview runs.
                section.BreakPageBefore = true;
                section.Blocks.AddRange(header.Document.Blocks.ToList());

                result.Blocks.Add(section);
                result.Blocks.AddRange(flowDocument.Blocks.ToList());

                return result;
            }
        }
    }
}
