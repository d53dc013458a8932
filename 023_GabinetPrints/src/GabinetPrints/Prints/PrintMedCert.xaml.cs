/*
 * Fills a medical certificate form from a PrintMedicalCertificate and then joins it with an A4
 * header into one document. SetPreview writes the patient's name and PESEL on one line, and the
 * document number looked up from the patient ID. It also writes the address, the ICD and purpose
 * texts as chained blocks, the signature, and a custom text. The settings overload converts
 * millimetre margins before the layout. Document needs SetPreview to have run first.
 */
using CommonModule;
using GabinetCustomPrints;
using GabinetDAO.DataManagers.PatientDataManagers;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Visits;
using NfzMessages.Commons;

namespace GabinetPrints.Prints
{
    /// <summary>
    /// Interaction logic for PrintMedCert.xaml
    /// </summary>
    public partial class PrintMedCert : UserControl
    {
        /// <summary>
        /// Created in SetPreview; Document reads it, so it must not be read before that call.
        /// </summary>
        HeaderA4 header;

        public PrintMedCert()
        {
            InitializeComponent();
        }

        public void SetPreview(PrintMedicalCertificate direc)
        {
            header = new HeaderA4();
            header.SetPreview(direc, (int)flowDocument.PageWidth, (int)flowDocument.PagePadding.Left, (int)flowDocument.PagePadding.Right, (int)flowDocument.PagePadding.Top);
            int textWidth = (int)(flowDocument.PageWidth - flowDocument.PagePadding.Left - flowDocument.PagePadding.Right);

            PrintsGenerator.GenerateMainHeader(MainHeader, "ZAŚWIADCZENIE LEKARSKIE", textWidth);

            PrintsGenerator.GenerateTwoFieldInLine(Label1, Dots1, null, patientName, Label2, Dots2, null, patientPesel, direc.PatientName, direc.PatientPesel, textWidth);
            // The document number is not taken from the print object; it is looked up by patient
            // ID through PatientsManager.
            PrintsGenerator.GenearateSingleField(Label3, Dots3, null, patientID, textWidth, PatientsManager.GetDocumentNumberToZusZla(direc.PatientID));
            PrintsGenerator.GenearateSingleField(Label4, Dots4, null, patientAddress, textWidth, direc.PatientAddress);

            Style style = (Style)reader.FindResource("Times15");
            // Icd's block follows MainCanvas and hands toMove1 to the Aim block, which in turn
            // hands on toMove2.
            PrintsGenerator.GenerateTextBlock(MainCanvas, Label5, Icd, style, toMove1, null, 4, 5, direc.Icd.GetString(380), textWidth);
            PrintsGenerator.GenerateTextBlock(toMove1, Label6, Aim, style, toMove2, null, 3, 8, direc.Target.GetString(600), textWidth);

            PrintsGenerator.GenerateSign(LabelSign, Dots15, Sign, direc.DoctorStamp, textWidth, direc.StaffID);
            // CustomText is passed its own current text, so whatever the XAML holds is laid out as
            // a header at the text width.
            PrintsGenerator.GenerateMainHeader(CustomText, CustomText.Text, textWidth);
        }

        public void SetPreview(PrintMedicalCertificate direc, PrintSetting settings)
        {
            // Millimetres times 96/25.4 gives WPF units; for example, 20 mm becomes about 75.6.
            // When settings is null, the XAML padding stays.
            if (settings != null)
                flowDocument.PagePadding = new Thickness(
                    settings.PrintLeftMargin * 96d / 25.4,
                    settings.PrintTopMargin * 96d / 25.4,
                    settings.PrintRightMargin * 96d / 25.4,
                    settings.PrintBottomMargin * 96d / 25.4);

            SetPreview(direc);
        }

        public FlowDocument Document
        {
            get
            {
                var result = new FlowDocument();
                result.PageHeight = flowDocument.PageHeight;
                result.PageWidth = flowDocument.PageWidth;
                result.PagePadding = flowDocument.PagePadding;

                var section = new Section
                {
                    BreakPageBefore = true,
                };

                // The header blocks go into a section that breaks to a new page, and the form's
                // blocks come after it.
                section.Blocks.AddRange(header.Document.Blocks.ToList());
                result.Blocks.Add(section);

                result.Blocks.AddRange(flowDocument.Blocks.ToList());

                return result;
            }

        }


    }



}
