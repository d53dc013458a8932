/*
 * Builds the first page of an A5 hospital referral print from a PrintDirectionHospital. SetPreview
 * creates a HeaderA5 for the same page geometry. It then sizes every label, dotted line and value
 * on the page to the printable width through PrintsGenerator. The Document getter joins the
 * header's blocks and this page's blocks into one new document that begins on a new page. This
 * means SetPreview must run before Document is read. The overload that takes PrintSetting first
 * replaces the page margins, so the layout uses them.
 */
namespace GabinetPrints.Prints.A5
{
    using CommonModule;
    using GabinetCustomPrints;
    using GabinetDAO.UIObjects.Visits;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using GabinetDAO.UIObjects;
    using NfzMessages.Commons;

    /// <summary>
    /// Interaction logic for PrintHospitalA5Page1.xaml
    /// </summary>
    public partial class PrintHospitalA5Page1 : UserControl
    {
        #region Fields

        /// <summary>
        /// Set only by SetPreview; until then it is null and the Document getter cannot use it.
        /// </summary>
        private HeaderA5 header;

        #endregion Fields

        #region Constructors

        public PrintHospitalA5Page1()
        {
            this.InitializeComponent();
        }

        #endregion Constructors

        #region Properties

        public FlowDocument Document
        {
            // The header's blocks go inside the page-break section, so the header and the body
            // below it start together on a fresh page.
            get
            {
                FlowDocument ret = new FlowDocument();
                ret.PageHeight = flowDocument.PageHeight;
                ret.PageWidth = flowDocument.PageWidth;
                ret.PagePadding = flowDocument.PagePadding;

                Section sec = new Section();
                sec.BreakPageBefore = true;
                sec.Blocks.AddRange(this.header.Document.Blocks.ToList());

                ret.Blocks.Add(sec);
                ret.Blocks.AddRange(flowDocument.Blocks.ToList());

                return ret;
            }
        }

        #endregion Properties

        #region Methods

        public void SetPreview(PrintDirectionHospital direc)
        {
            this.header = new HeaderA5();
            // The header gets the page width and paddings as whole numbers, cut down by the int
            // casts, so its layout follows this page's geometry.
            header.SetPreview(direc,
                (int)this.flowDocument.PageWidth, 
                (int)this.flowDocument.PagePadding.Left, 
                (int)this.flowDocument.PagePadding.Right , 
                (int)this.flowDocument.PagePadding.Top);

            // Printable width between the side paddings, e.g. PageWidth 560 with 40 on each side
            // gives 480; every generator below lays out against this value.
            var width = flowDocument.PageWidth - flowDocument.PagePadding.Left - flowDocument.PagePadding.Right;

            PrintsGenerator.GenerateMainHeader(
                this.MainHeader,
                this.MainHeader.Text,
                (int)width);

            PrintsGenerator.GenerateTwoFieldInLine(
                Label1, Dots1, null, patientName,
                Label2, Dots2, null, patientAge,
                direc.PatientName, direc.PatientAge, (int)width);

            PrintsGenerator.GenearateSingleField(
               Label3, Dots3, null, patientAddress, (int)width, direc.PatientAddress);

            PrintsGenerator.GenerateTwoFieldInLine(
                Label4, Dots4, null, patientPesel,
                Label5, Dots5, null, patientPhone,
                direc.PatientPesel, direc.PatientPhone, (int)width);

            // The hospital and ICD fields pass their texts through GetString with a per-field
            // number, 40 for the name and 60 for the others.
            PrintsGenerator.GenearateSingleField(
                Label6, Dots6, null, hospitalName, (int)width, direc.Target.GetString(40));

            PrintsGenerator.GenearateSingleField(
                Label7, Dots7, null, hospitalAddress, (int)width, direc.TargetAddress.GetString(60));

            PrintsGenerator.GenearateSingleField(
                Label8, Dots8, null, hospitalDepartment, (int)width, direc.TargetDepartment.GetString(60));

            PrintsGenerator.GenearateSingleField(
                Label10, Dots11, null, icdCode, (int)width, direc.IcdCode.GetString(60));

            PrintsGenerator.GenearateSingleField(
               Label11, Dots12, null, term, (int)width, direc.Term);

            var stdNormalDistance = (Style)this.reader.FindResource("Times15");

            // The ICD description is laid out as a text block on the canvas using the Times15
            // style from the reader's resources.
            PrintsGenerator.GenerateTextBlock(
                this.MainCanvas, this.Label9, this.Icd, stdNormalDistance,
                this.IcdCodeGroup, null, 2, 3, direc.IcdText.GetString(300), (int)width);

            PrintsGenerator.GenerateSign(
                this.LabelSign, Dots13, Sign, direc.DoctorStamp, (int)width, direc.StaffID);


            // These fields are given no value control and an empty string, so only their labels
            // and dotted lines are printed.
            PrintsGenerator.GenearateSingleField(Label12, Dots14, null, null, (int)width, string.Empty);

            PrintsGenerator.GenearateSingleField(Label13, Dots15, null, null, (int)width, string.Empty);

            PrintsGenerator.GenearateSingleField(Label14, Dots16, null, null, (int)width, string.Empty);

            PrintsGenerator.GenearateSingleField(
                    Label15, Dots17, null, null, (int)width, string.Empty);

            PrintsGenerator.GenearateSingleField(
                Label16, Dots18, null, null, (int)width, string.Empty);

            PrintsGenerator.GenearateSingleField(
                Label17, Dots19, null, null, (int)width, string.Empty);
            
            // A null label leaves just a dotted line.
            PrintsGenerator.GenearateSingleField(
                null, Dots20, null, null, (int)width, string.Empty);

            PrintsGenerator.GenearateSingleField(
                null, Dots21, null, null, (int)width, string.Empty);

            PrintsGenerator.GenerateSign(
                this.Label18, this.Dots22, null, string.Empty, (int)width, direc.StaffID);            

            PrintsGenerator.GenerateMainHeader(LabelHeader2, "Informacja dla lekarza kierującego", (int)width);

            PrintsGenerator.CenterSeparator(Separator, (int)width);
            PrintsGenerator.AlignLabelToRight(AddLabel2, (int)width);
        }

        /// <summary>
        /// Margins in settings are millimetres; multiplying by 96/25.4 turns them into WPF units of
        /// 1/96 inch, so 10 mm becomes about 37.8. With null settings the padding from the XAML
        /// stays.
        /// </summary>
        public void SetPreview(PrintDirectionHospital direc, PrintSetting settings)
        {
            if (settings != null)
            {
                this.flowDocument.PagePadding = new System.Windows.Thickness(
                    settings.PrintLeftMargin * 96d / 25.4,
                    settings.PrintTopMargin * 96d / 25.4,
                    settings.PrintRightMargin * 96d / 25.4,
                    settings.PrintBottomMargin * 96d / 25.4);
            }
            // Runs after the padding change, so the header and the printable width are computed
            // from the new margins.
            this.SetPreview(direc);
        }

        #endregion Methods
    }
}
