/*
 * Builds the printable hospital referral form from a PrintDirectionHospital and the XAML page
 * layout. SetPreview lays out each labelled, dotted field through PrintsGenerator, filling
 * patient, hospital, ICD and term values, and leaves a run of blank fields for handwriting. The
 * second SetPreview overload first applies the page margins from PrintSetting, then runs the same
 * layout. Document then joins a separately built HeaderA4 with this form into one FlowDocument, so
 * SetPreview has to run before Document is read.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Controls;
using GabinetObjects;
using GabinetCustomPrints;
using GabinetDAO.UIObjects.Visits;
using GabinetDAO.UIObjects;
using renneMex.Controls;
using GabinetDAO;
using CommonModule;
using NfzMessages.Commons;


namespace GabinetPrints.Prints
{
    /// <summary>
    /// Interaction logic for PrintHospital.xaml
    /// </summary>
    public partial class PrintHospital : UserControl
    {
        /// <summary>
        /// Created only in SetPreview, so Document cannot build its header section until SetPreview
        /// has run.
        /// </summary>
        HeaderA4 header;
        public PrintHospital()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every field is sized from the same usable width, so the page width and padding must
        /// already be final when this runs.
        /// </summary>
        public void SetPreview(PrintDirectionHospital direc)
        {
            header = new HeaderA4();
            // The header gets the page width plus the left, right and top padding, truncated to
            // int, so it lines up with the form body.
            header.SetPreview(direc, (int)flowDocument.PageWidth, (int)flowDocument.PagePadding.Left, (int)flowDocument.PagePadding.Right, (int)flowDocument.PagePadding.Top);
            // Usable line width between the margins, e.g. a 793.7 wide page with 75.6 padding on
            // each side gives 642.5, truncated to 642.
            int width = (int)(flowDocument.PageWidth - flowDocument.PagePadding.Left - flowDocument.PagePadding.Right);

            PrintsGenerator.GenerateMainHeader(MainHeader, MainHeader.Text, width);

            // Name and age share one line, as do PESEL and phone below, each pair split across the
            // same width.
            PrintsGenerator.GenerateTwoFieldInLine(Label1, Dots1, null, patientName, Label2, Dots2, null, patientAge, direc.PatientName, direc.PatientAge, width);
            PrintsGenerator.GenearateSingleField(Label3, Dots3, null, patientAddress, width, direc.PatientAddress);
            PrintsGenerator.GenerateTwoFieldInLine(Label4, Dots4, null, patientPesel, Label5, Dots5, null, patientPhone, direc.PatientPesel, direc.PatientPhone, width);

            // The hospital values go through GetString with different numeric arguments before
            // they are printed.
            PrintsGenerator.GenearateSingleField(Label6, Dots6, null, hospitalName, width, direc.Target.GetString(40));
            PrintsGenerator.GenearateSingleField(Label7, Dots7, null, hospitalAddress, width, direc.TargetAddress.GetString(60));
            PrintsGenerator.GenearateSingleField(Label8, Dots8, null, hospitalDepartment, width, direc.TargetDepartment.GetString(60));
            
            PrintsGenerator.GenearateSingleField(Label10, Dots11, null, icdCode, width, direc.IcdCode.GetString(60));
            PrintsGenerator.GenearateSingleField(Label11, Dots12, null, term, width, direc.Term);
            
            // The Times15 style is looked up from the reader's resources, so it must exist there
            // or the cast fails.
            Style textBlockStyle = (Style)this.reader.FindResource("Times15");
            // Lays out the ICD text block in MainCanvas and positions Part2 relative to it, using
            // the row arguments 2 and 3.
            PrintsGenerator.GenerateTextBlock(MainCanvas, Label9, Icd, textBlockStyle, Part2, null, 2, 3, direc.IcdText.GetString(300), width);

            PrintsGenerator.GenerateSign(LabelSign, Dots13, Sign, direc.DoctorStamp, width, direc.StaffID);

            // These fields get no value element and an empty string, which leaves labelled dotted
            // lines for handwriting.
            PrintsGenerator.GenearateSingleField(Label12, Dots14, null, null, width, string.Empty);

            PrintsGenerator.GenearateSingleField(Label13, Dots15, null, null, width, string.Empty);

            PrintsGenerator.GenearateSingleField(Label14, Dots16, null, null, width, string.Empty);

            PrintsGenerator.GenearateSingleField(Label15, Dots17, null, null, width, string.Empty);

            PrintsGenerator.GenearateSingleField(Label16, Dots18, null, null, width, string.Empty);

            PrintsGenerator.GenearateSingleField(Label17, Dots19, null, null, width, string.Empty);

            // No label either: these are bare dotted lines that continue the previous blank field.
            PrintsGenerator.GenearateSingleField(null, Dots20, null, null, width, string.Empty);

            PrintsGenerator.GenearateSingleField(null, Dots21, null, null, width, string.Empty);

            // A second signature line with an empty stamp, tied to the same StaffID.
            PrintsGenerator.GenerateSign(Label18, Dots22, null, string.Empty, width, direc.StaffID);


            PrintsGenerator.GenerateMainHeader(LabelHeader2, "Informacja dla lekarza kierującego", width);

            PrintsGenerator.CenterSeparator(Separator, width);

            PrintsGenerator.AlignLabelToRight(AddLabel2, width);

        }

        /// <summary>
        /// Margins are set before delegating because the other overload reads PagePadding to
        /// compute the widths; a null settings keeps the XAML padding.
        /// </summary>
        public void SetPreview(PrintDirectionHospital direc, PrintSetting settings)
        {
            if (settings != null)
            {
                // Treats the margins as millimetres and converts them to WPF units at 96 per inch,
                // e.g. 20 mm gives 20 × 96 / 25.4 ≈ 75.6.
                this.flowDocument.PagePadding = new Thickness(
                    settings.PrintLeftMargin * 96d / 25.4,
                    settings.PrintTopMargin * 96d / 25.4,
                    settings.PrintRightMargin * 96d / 25.4,
                    settings.PrintBottomMargin * 96d / 25.4);
            }

            this.SetPreview(direc);
        }

        /// <summary>
        /// Each read builds a new document, copying page size and padding and moving in the header
        /// and form blocks.
        /// </summary>
        public FlowDocument Document
        {
            get
            {
                FlowDocument doc = new FlowDocument();
                doc.PageHeight = flowDocument.PageHeight;
                doc.PageWidth = flowDocument.PageWidth;
                doc.PagePadding = flowDocument.PagePadding;
                Section sec = new Section();
                // The header goes in its own section that starts on a new page, followed by the
                // form blocks.
                sec.BreakPageBefore = true;
                sec.Blocks.AddRange(header.Document.Blocks.ToList());
                doc.Blocks.Add(sec);
                doc.Blocks.AddRange(flowDocument.Blocks.ToList());
                return doc;
            }
        }
    }
}
