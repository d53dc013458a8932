/*
 * Lays out a physiotherapy print from PrintPhysioData and exposes it as a FlowDocument. SetPreview
 * can first turn millimetre margins from a PrintSetting into padding. It then builds a HeaderA4
 * from the data and the page geometry, and sizes labels, dotted lines and text blocks to the
 * printable width through PrintsGenerator. It also copies up to three procedures into fixed rows.
 * The Document getter puts the header's blocks into a page-breaking section ahead of the form's
 * blocks, so it depends on SetPreview having created the header.
 */
using CommonModule;
using GabinetCustomPrints;
using GabinetDAO.UIObjects.Visits;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using NfzMessages.Commons;

namespace GabinetPrints.Prints
{
    public partial class PhysioPrint : UserControl
    {
        public PhysioPrint()
        {
            InitializeComponent();
        }

        public FlowDocument Document
        {
            get
            {
                var ret = new FlowDocument();
                ret.PageHeight = this.flowDocument.PageHeight;
                ret.PageWidth = this.flowDocument.PageWidth;
                ret.PagePadding = this.flowDocument.PagePadding;


                var section = new Section();
                section.BreakPageBefore = true;
                // header is assigned only in SetPreview, so reading Document before any SetPreview
                // call leaves it null here.
                section.Blocks.AddRange(this.header.Document.Blocks.ToList());
                ret.Blocks.Add(section);

                ret.Blocks.AddRange(this.flowDocument.Blocks.ToList());

                return ret;
            }
            set
            {
                this.flowDocument = value;
            }
        }

        /// <summary>
        /// Holds the header built by the latest SetPreview call, and each call replaces it.
        /// </summary>
        HeaderA4 header;

        public void SetPreview(PrintPhysioData direc)
        {
            this.header = new HeaderA4();
            // The header receives the page width and the left, right and top padding, each
            // truncated to a whole number.
            header.SetPreview(direc, (int)this.flowDocument.PageWidth, (int)this.flowDocument.PagePadding.Left, (int)this.flowDocument.PagePadding.Right, (int)this.flowDocument.PagePadding.Top);
            // Printable width is the page width minus the side padding. For example, 794 wide with
            // 38 on each side gives 718, which every generator call below uses.
            var width = this.flowDocument.PageWidth - this.flowDocument.PagePadding.Left - this.flowDocument.PagePadding.Right;
            PrintsGenerator.GenerateMainHeader(this.MainHeader, this.MainHeader.Text, (int)width);

            PrintsGenerator.GenerateTwoFieldInLine(this.Label100, this.Dots1, null, this.patientName, this.Label2, this.Dots3, null, this.patientPesel, direc.PatientName, direc.PatientPesel, (int)width);
            PrintsGenerator.GenearateSingleField(this.Label3, this.Dots4, null, this.patientAddress, (int)width, direc.PatientAddress);
            PrintsGenerator.GenearateSingleField(this.Label4, this.Dots5, null, this.patientCounty, (int)width, direc.PatientCommune);

            var style = (System.Windows.Style)this.reader.FindResource("Times15");

            PrintsGenerator.GenerateTextBlock(this.MainCanvas, this.Label6, this.Icd, style, null, null, 1, 1, direc.Diagnosis.GetString(220), (int)width);
            PrintsGenerator.GenearateSingleField(this.Label7, Dots9, null, this.icdCode, (int)width, direc.Icd10);
            PrintsGenerator.GenerateTextBlock(this.MainCanvas, this.Label8, this.Diagnosis, style, null, null, 2, 2, direc.AimOfProcedure.GetString(220), (int)width);

            // Only the first three procedures are shown, and extra ones are ignored. Rows with no
            // matching procedure keep whatever text they already had. Count() enumerates the
            // sequence again for each check.
            if (direc.Procedures != null)
            {

                if (direc.Procedures.Count() > 0)
                {
                    var pr1 = direc.Procedures.ElementAt(0);
                    this.pr1Body.Text = pr1.Body;
                    this.pr1Kind.Text = pr1.Kind;
                    this.pr1Params.Text = pr1.Parameters;
                    this.pr1Repeats.Text = pr1.NumberOrRepeats;
                }

                if (direc.Procedures.Count() > 1)
                {
                    var pr2 = direc.Procedures.ElementAt(1);
                    this.pr2Body.Text = pr2.Body;
                    this.pr2Kind.Text = pr2.Kind;
                    this.pr2Params.Text = pr2.Parameters;
                    this.pr2Repeats.Text = pr2.NumberOrRepeats;
                }

                if (direc.Procedures.Count() > 2)
                {
                    var pr3 = direc.Procedures.ElementAt(2);
                    this.pr3Body.Text = pr3.Body;
                    this.pr3Kind.Text = pr3.Kind;
                    this.pr3Params.Text = pr3.Parameters;
                    this.pr3Repeats.Text = pr3.NumberOrRepeats;
                }
            }
            // The signature area is sized to the same printable width and gets the doctor stamp
            // and staff id.
            PrintsGenerator.GenerateSign(this.LabelSign2, this.DotsSign2, this.Sign, direc.DoctorStamp, (int)width, direc.StaffID);
        }

        public void SetPreview(PrintPhysioData direc, GabinetDAO.UIObjects.PrintSetting settings)
        {
            // Without settings the current padding stays as it is.
            if (settings != null)
            {
                // Margins arrive in millimetres, and multiplying by 96 / 25.4 converts them to
                // WPF's 1/96-inch units. For example, 10 mm becomes about 37.8.
                this.flowDocument.PagePadding = new System.Windows.Thickness(
                    settings.PrintLeftMargin * 96 / 25.4,
                    settings.PrintTopMargin * 96 / 25.4,
                    settings.PrintRightMargin * 96 / 25.4,
                    settings.PrintBottomMargin * 96 / 25.4);
            }
            // Runs after the padding is set so the header and width calculations use the new
            // margins.
            this.SetPreview(direc);
        }

    }
}
