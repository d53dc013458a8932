/*
 * Lays out the first page of an A5 medical certificate from a PrintMedicalCertificate and returns
 * it, with an A5 header, as a FlowDocument. The two-argument SetPreview can replace the page
 * padding from print settings, then delegates to the one-argument overload. That overload builds
 * the HeaderA5 and fills the XAML controls through PrintsGenerator, each sized to the usable
 * column width. Document must be read only after a SetPreview call, because it joins the header's
 * blocks, placed in a page-breaking section, with the body blocks.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using CommonModule;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Visits;
using UserControl = System.Windows.Controls.UserControl;
using NfzMessages.Commons;

namespace GabinetPrints.Prints.A5
{
    public partial class PrintMedCertA5Page1: UserControl
    {
        /// <summary>
        /// Created anew on each SetPreview call and read by Document.
        /// </summary>
        private HeaderA5 header;
        public PrintMedCertA5Page1()
        {
            this.InitializeComponent();
        }

        public void SetPreview(PrintMedicalCertificate direc)
        {
            header = new HeaderA5();
            header.SetPreview(direc, (int)flowDocument.PageWidth, (int)flowDocument.PagePadding.Left, (int)flowDocument.PagePadding.Right, (int)flowDocument.PagePadding.Top);

            int col = (int)(flowDocument.PageWidth - flowDocument.PagePadding.Left - flowDocument.PagePadding.Right);
            int width = (int)flowDocument.PagePadding.Left;

            PrintsGenerator.GenerateMainHeader(MainHeader, "ZAŚWIADCZENIE LEKARSKIE", col);
            PrintsGenerator.GenerateTwoFieldInLine(Label1, Dots1, null, patientName, Label2, Dots2, null, patientPesel, direc.PatientName, direc.PatientPesel, col);

            // This value is looked up through PatientsManager from the patient ID rather than read
            // directly from the certificate record.
            PrintsGenerator.GenearateSingleField(Label3, Dots3, null, patientID, col, PatientsManager.GetDocumentNumberToZusZla(direc.PatientID));

            PrintsGenerator.GenearateSingleField(Label4, Dots4, null, patientAddress, col, direc.PatientAddress);

            Style style = (Style)reader.FindResource("Times12");

            // The two text-block calls are chained: toMove1, the element moved by the first call,
            // is the anchor of the second, so their order matters.
            PrintsGenerator.GenerateTextBlock(MainCanvas, Label5, Icd, style, toMove1, null, 4, 5, direc.Icd.GetString(380), col);
            PrintsGenerator.GenerateTextBlock(toMove1, Label6, Aim, style, toMove2, null, 3, 8, direc.Target.GetString(600), col);

            PrintsGenerator.GenerateSign(LabelSign, Dots15, Sign, direc.DoctorStamp, col, direc.StaffID);

            PrintsGenerator.GenerateMainHeader(CustomText, CustomText.Text, col);
        }

        public void SetPreview(PrintMedicalCertificate direc, PrintSetting settings)
        {
            // With null settings the padding defined in XAML is kept. Otherwise the millimetre
            // margins become 1/96-inch units, so 15 mm gives about 56.7.
            if (settings != null)
                flowDocument.PagePadding = new Thickness((double)settings.PrintLeftMargin * 96 / 25.4, (double)settings.PrintTopMargin * 96 / 25.4, (double)settings.PrintRightMargin * 96 / 25.4, (double)settings.PrintBottomMargin * 96 / 25.4);
            SetPreview(direc);
        }

        public FlowDocument Document
        {
            get
            {
                FlowDocument document = new FlowDocument();
                document.PageHeight = flowDocument.PageHeight;
                document.PageWidth = flowDocument.PageWidth;
                document.PagePadding = flowDocument.PagePadding;

                Section localSection = new Section();
                localSection.BreakPageBefore = true;

                localSection.Blocks.AddRange(header.Document.Blocks.ToList());
                document.Blocks.Add(localSection);

                document.Blocks.AddRange(flowDocument.Blocks.ToList());

                return document;
            }
        }

    }
}
