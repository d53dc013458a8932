/*
 * Fills a patient statement form from a PrintPatientStatement and hands its content out as a
 * printable FlowDocument. ReloadPreview copies several kinds of data into named text controls on
 * the form: the name and address, the identity document, the entitlement flags, the dates and the
 * doctor's name. It spreads the PESEL across one box per character through SetText. The Document
 * getter builds a fresh document with the form's page geometry, a leading page-break section and
 * the form's blocks, so ReloadPreview has to run before Document is read for printing.
 */
using GabinetCustomPrints;
using GabinetDAO.UIObjects.Visits;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace GabinetPrints.Prints
{
    /// <summary>
    /// Interaction logic for PatientStatement.xaml
    /// </summary>
    public partial class PatientStatement : UserControl
    {
        public PatientStatement()
        {
            InitializeComponent();
        }

        public FlowDocument Document
        {
            get
            {
                // Copies page height, width and padding so the new document paginates like the
                // form, because these settings live on the FlowDocument and not on its blocks.
                FlowDocument n = new FlowDocument();
                n.PageHeight = this.flowDocument.PageHeight;
                n.PageWidth = this.flowDocument.PageWidth;
                n.PagePadding = this.flowDocument.PagePadding;

                // An empty section used only for BreakPageBefore, so the form's content begins on
                // a fresh page.
                Section section = new Section();
                section.BreakPageBefore = true;

                n.Blocks.Add(section);

                // ToList takes a snapshot of the form's block list before AddRange walks it.
                n.Blocks.AddRange(this.flowDocument.Blocks.ToList());

                return n;
            }
            set
            {
                // Assigning only replaces the field that the getter and ReloadPreview read.
                this.flowDocument = value;
            }
        }

        public void ReloadPreview(PrintPatientStatement print)
        {
            var style = (System.Windows.Style)this.reader.FindResource("Times15");

            this.patName.Text = print.PatientName;
            this.patStreet.Text = print.PatientStreet;
            this.patHome.Text = print.PatientHouseNumber;
            this.patFlat.Text = print.PatientFlatNumber;
            this.patPost.Text = print.PatientTranscode;
            this.patCity.Text = print.PatientCity;

            SetText(print.PatientPesel, "patientPesel", this.spPesel, 11);

            // Each check-box style field holds "x" when its flag is set and is blank otherwise.
            this.docId.Text = print.DocIsId ? "x" : string.Empty;
            this.docDri.Text = print.DocIsDrivingLicence ? "x" : string.Empty;
            this.docPass.Text = print.DocIsPassport ? "x" : string.Empty;
            this.docNumber.Text = string.IsNullOrEmpty(print.DocumentNumber) ? "" : print.DocumentNumber;

            this.patHealth.Text = print.DueHealtInsurance ? "x" : string.Empty;
            this.patDec.Text = print.DueDecision ? "x" : string.Empty;
            this.patCond.Text = print.DuePregnancy ? "x" : string.Empty;
            this.pat18.Text = print.Due18 ? "x" : string.Empty;

            // In a custom format "/" stands for the culture's date separator, and Replace turns a
            // "-" separator back into "/" so the date prints as yyyy/MM/dd either way. A From or
            // To date without a value prints empty.
            this.priDate2.Text = this.priDate.Text = print.Date.ToString("yyyy/MM/dd").Replace("-", "/");
            this.priDateFrom.Text = !(print.DateFrom.HasValue) ? "" : print.DateFrom.Value.ToString("yyyy/MM/dd").Replace("-", "/");
            this.priDateTo.Text = !(print.DateTo.HasValue) ? "" : print.DateTo.Value.ToString("yyyy/MM/dd").Replace("-", "/");

            this.staffName.Text = print.DoctorName;
        }

        private static void SetText(string text, string controlName, StackPanel container, int maxLength)
        {
            // Null is treated as empty, which clears every box.
            if (text == null)
                text = string.Empty;

            // Fills boxes named controlName1 to controlNameN. For example, "12345" with maxLength
            // 11 puts the digits into patientPesel1 to patientPesel5 and empties 6 to 11, and any
            // characters past maxLength are dropped.
            for (int i = 0; i < maxLength; i++)
            {
                var control = container.FindName(string.Format("{0}{1}", controlName, i + 1));
                if (control != null)
                {

                    var textbox = control as TextBox;
                    if (textbox != null)
                    {
                        if (i >= text.Length)
                        {
                            textbox.Text = string.Empty;
                        }
                        else
                        {
                            textbox.Text = text[i].ToString();
                        }
                    }
                    else
                    {
                        // A match that is not a TextBox, or a missing box below, stops the fill
                        // with an exception partway through, leaving earlier boxes already set.
                        throw new Exception();
                    }

                }
                else
                {
                    throw new Exception();
                }
            }
        }
    }
}
