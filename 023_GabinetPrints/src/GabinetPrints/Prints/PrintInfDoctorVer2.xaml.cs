/*
 * Fills a printable form from a PrintInformationForDoctor and then joins it with a separate A4
 * header into one document. SetPreview first builds the header from the same data and page
 * geometry. It then splits the patient's full name and writes the surname, name, PESEL and ICD
 * code into their field panels. After that it lays out the free-text sections one after another
 * and hides one of three lines according to the chosen option. The overload that takes settings
 * replaces the page padding before the layout. Document can only be read after SetPreview, because
 * header is created there.
 */
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Visits;
using System;
using System.Linq;
using System.Printing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Markup;



namespace GabinetPrints.Prints
{
    /// <summary>
    /// Interaction logic for PrintInfDoctorVer2.xaml
    /// </summary>
    public partial class PrintInfDoctorVer2 : UserControl
    {
        /// <summary>
        /// Set only by SetPreview; until then it is null and Document cannot build its header
        /// section.
        /// </summary>
        HeaderA4 header;

        public PrintInfDoctorVer2()
        {
            InitializeComponent();
        }

        public void SetPreview(PrintInformationForDoctor med)
        {
            header = new HeaderA4();
            header.SetPreview(med, (int)flowDocument.PageWidth, (int)flowDocument.PagePadding.Left, (int)flowDocument.PagePadding.Right, (int)flowDocument.PagePadding.Top);
            // Usable line width between the side paddings; for example, a width of 794 with 48 on
            // each side gives 698.
            int textWidth = (int)(flowDocument.PageWidth - flowDocument.PagePadding.Left - flowDocument.PagePadding.Right);

            Style style = (Style)reader.FindResource("Times15");

            // The width argument is the same value as textWidth.
            PrintsGenerator.GenerateMainHeader(MainHeader, "INFORMACJA DLA LEKARZA KIERUJĄCEGO",
                (int)(flowDocument.PageWidth - flowDocument.PagePadding.Left - flowDocument.PagePadding.Right));


            // "A B C" gives name "A" and surname "B C". With no space, the whole text is the
            // name and the surname is empty.
            int index = med.PatientName.IndexOf(" ");
            string name = index < 0 ? med.PatientName : med.PatientName.Substring(0, index);
            string surname = index < 0 ? "" : med.PatientName.Substring(index + 1, med.PatientName.Length - index - 1);

            PrintsGenerator.SetText(surname, "surname", spSurname, 34);
            PrintsGenerator.SetText(name, "name", spName, 22);
            PrintsGenerator.SetText(med.PatientPesel, "pesel", spPESEL, 11);
            string icd;
            // An ICD code longer than three characters gets a dot after its third character, so
            // "J451" prints as "J45.1". "J45" and shorter codes are printed unchanged.
            if (med.IcdCode.Length > 3)
            {
                icd = med.IcdCode.Insert(3, ".");
            }
            else
            {
                icd = med.IcdCode;
            }
            PrintsGenerator.SetText(icd, "icd", spICD10, 5);

            // The text blocks form a chain: the element passed last to one call (toMove1, toMove2,
            // toMove3) is the first argument of the next call. The last call passes null there.
            PrintsGenerator.GenerateTextBlock(MainCanvas, Label5, desc, style, toMove1, null, 3, 5, med.Description, textWidth);
            PrintsGenerator.GenearateSingleField(Label6, Dots5, null, needTreat, textWidth, med.NeedTreat);
            PrintsGenerator.GenearateSingleField(Label7, Dots6, null, doNotNeedTreat, textWidth, med.DoNotNeed);
            // Exactly one line is hidden: 0 hides line1, 1 hides line2, and any other value,
            // including negatives, hides line3.
            if (med.ChosenOption == 0)
            {
               line1.Visibility = Visibility.Hidden;
            }
            else if (med.ChosenOption == 1)
            {
                line2.Visibility = Visibility.Hidden;
            }
            else
            {
                line3.Visibility = Visibility.Hidden;
            }
            PrintsGenerator.GenerateTextBlock(toMove1, Label9, diag, style, toMove2, null, 2, 4, med.Diag, textWidth);
            PrintsGenerator.GenerateTextBlock(toMove2, Label10, farma, style, toMove3, null, 3, 5, med.Farma, textWidth);
            PrintsGenerator.GenerateTextBlock(toMove3, Label11, inne, style, null, null, 2, 3, med.Others, textWidth);

            PrintsGenerator.GenerateSign(Label16, Dots15, Sign, med.DoctorStamp, textWidth, med.StaffID);
        }

        public void SetPreview(PrintInformationForDoctor med, PrintSetting settings)
        {
            // Margins come in millimetres and are converted to WPF units at 96 per inch (25.4 mm),
            // so 10 mm becomes about 37.8. A null settings keeps the padding defined in the XAML.
            if (settings != null)
                flowDocument.PagePadding = new Thickness(
                    settings.PrintLeftMargin * 96d / 25.4,
                    settings.PrintTopMargin * 96d / 25.4,
                    settings.PrintRightMargin * 96d / 25.4,
                    settings.PrintBottomMargin * 96d / 25.4);

            SetPreview(med);
        }

        public FlowDocument Document
        {
            get
            {
                // The new document copies the page size and padding, so the moved blocks keep the
                // layout SetPreview computed.
                var result = new FlowDocument();
                result.PageHeight = flowDocument.PageHeight;
                result.PageWidth = flowDocument.PageWidth;
                result.PagePadding = flowDocument.PagePadding;

                // BreakPageBefore makes the header section start on a fresh page.
                var section = new Section
                {
                    BreakPageBefore = true,
                };

                section.Blocks.AddRange(header.Document.Blocks.ToList());
                result.Blocks.Add(section);

                // The form's own blocks follow the header section in the same document.
                result.Blocks.AddRange(flowDocument.Blocks.ToList());

                return result;
            }

        }

    }
}
