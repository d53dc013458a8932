/*
 * Builds the A5 physiotherapy order print on a flow document. The two-argument SetPreview may
 * first set the page padding from print settings given in millimetres, then calls the one-argument
 * SetPreview. That method creates an A5 header from the page size and padding and fills the
 * patient data, diagnosis, aim, up to three procedure rows and the doctor's signature. The
 * Document getter joins the header and body into a new document, so a SetPreview call must come
 * before it is read.
 */
namespace GabinetPrints.Prints.A5
{
    using System.Linq;

    using CommonModule;

    using GabinetDAO.UIObjects;
    using GabinetDAO.UIObjects.Visits;
    using NfzMessages.Commons;

    /// <summary>
    /// Wydruk A5 Fizykoterapii.
    /// </summary>
    public partial class PrintPhysioA5
    {
        /// <summary>
        /// Stays null until SetPreview runs, and the Document getter dereferences it.
        /// </summary>
        private HeaderA5 header = null;

        public PrintPhysioA5()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Gets or sets Document.
        /// </summary>
        public System.Windows.Documents.FlowDocument Document
        {
            // Copies the page size and padding, puts the header in a section with a page break
            // before it, and appends the body blocks after it.
            get
            {
                System.Windows.Documents.FlowDocument fd = new System.Windows.Documents.FlowDocument();
                fd.PageHeight = this.flowDocument.PageHeight;
                fd.PageWidth = this.flowDocument.PageWidth;
                fd.PagePadding = this.flowDocument.PagePadding;

                System.Windows.Documents.Section printMain = new System.Windows.Documents.Section();
                printMain.BreakPageBefore = true;
                printMain.Blocks.AddRange(this.header.Document.Blocks.ToList());
                fd.Blocks.Add(printMain);

                fd.Blocks.AddRange(this.flowDocument.Blocks.ToList());

                return fd;
            }

            set { this.flowDocument = value; }
        }

        /// <summary>
        /// Ustawianie podglądu.
        /// </summary>
        /// <param name="direc">obiekt zapełniający pola.</param>
        public void SetPreview(PrintPhysioData direc)
        {
            this.header = new HeaderA5();
            this.header.SetPreview(direc, (int)this.flowDocument.PageWidth, (int)this.flowDocument.PagePadding.Left, (int)this.flowDocument.PagePadding.Right, (int)this.flowDocument.PagePadding.Top);

            // Width inside the left and right padding, truncated to int and passed to every
            // generated field.
            int width = (int)(this.flowDocument.PageWidth - this.flowDocument.PagePadding.Left - this.flowDocument.PagePadding.Right);

            PrintsGenerator.GenerateMainHeader(this.MainHeader, this.MainHeader.Text, width);
            PrintsGenerator.GenerateTwoFieldInLine(this.Label100, this.Dots1, null, this.patientName, this.Label2, this.Dots3, null, this.patientPesel, direc.PatientName, direc.PatientPesel, width);

            PrintsGenerator.GenearateSingleField(this.Label3, this.Dots4, null, this.patientAddress, width, direc.PatientAddress);

            PrintsGenerator.GenearateSingleField(this.Label4, this.Dots5, null, this.patientCounty, width, direc.PatientCommune);

            System.Windows.Style standard = (System.Windows.Style)this.reader.FindResource("Times15");

            PrintsGenerator.GenerateTextBlock(this.MainCanvas, this.Label6, this.Icd, standard, null, null, 1, 1, direc.Diagnosis.GetString(220), width);

            PrintsGenerator.GenearateSingleField(this.Label7, this.Dots9, null, this.icdCode, width, direc.Icd10);

            PrintsGenerator.GenerateTextBlock(this.MainCanvas, this.Label8, this.Diagnosis, standard, null, null, 2, 2, direc.AimOfProcedure.GetString(220), width);

            // Rows are filled by position. A null or empty list leaves all three rows as they are
            // in the markup, and items past the third are not printed.
            if (direc.Procedures != null)
            {
                if (direc.Procedures.Count() > 0)
                {
                    PrintPhysioData.SingleProcedure sp = direc.Procedures[0];
                    this.pr1Body.Text = sp.Body;
                    this.pr1Kind.Text = sp.Kind;
                    this.pr1Params.Text = sp.Parameters;
                    this.pr1Repeats.Text = sp.NumberOrRepeats;
                }

                if (direc.Procedures.Count() > 1)
                {
                    PrintPhysioData.SingleProcedure sp = direc.Procedures[1];
                    this.pr2Body.Text = sp.Body;
                    this.pr2Kind.Text = sp.Kind;
                    this.pr2Params.Text = sp.Parameters;
                    this.pr2Repeats.Text = sp.NumberOrRepeats;
                }

                if (direc.Procedures.Count() > 2)
                {
                    PrintPhysioData.SingleProcedure sp = direc.Procedures[2];
                    this.pr3Body.Text = sp.Body;
                    this.pr3Kind.Text = sp.Kind;
                    this.pr3Params.Text = sp.Parameters;
                    this.pr3Repeats.Text = sp.NumberOrRepeats;
                }
            }

            PrintsGenerator.GenerateSign(this.LabelSign2, this.DotsSign2, this.Sign, direc.DoctorStamp, width, direc.StaffID);
        }

        /// <param name="direc">obiekt zapełniający pola.</param>
        /// <param name="settings">ustawienia.</param>
        public void SetPreview(PrintPhysioData direc, PrintSetting settings)
        {
            // With null settings the padding already on the document is kept. Margins are
            // converted from millimetres at 96 units per 25.4 mm, in Thickness order left, top,
            // right, bottom; a 15 mm margin gives about 56.7.
            if (settings != null)
            {
                this.flowDocument.PagePadding = new System.Windows.Thickness(settings.PrintLeftMargin * 96 / 25.4, settings.PrintTopMargin * 96 / 25.4, settings.PrintRightMargin * 96 / 25.4, settings.PrintBottomMargin * 96 / 25.4);
            }

            // The padding is set first because the header and the width are computed from it.
            this.SetPreview(direc);
        }
    }
}
