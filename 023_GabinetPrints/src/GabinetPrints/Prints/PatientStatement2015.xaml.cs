/*
 * Fills a patient statement form from a PrintPatientStatement and exposes the form as a printable
 * FlowDocument. ReloadPreview copies the print's fields into named text controls. The Document
 * getter then builds a new document with the same page size and padding, a leading page-break
 * section and the form's blocks. SetText spreads the PESEL across a row of one-character boxes.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using GabinetDAO.UIObjects.Visits;

namespace GabinetPrints.Prints
{
    public partial class PatientStatement2015
    {
        public PatientStatement2015()
        {
            InitializeComponent();
        }

        public FlowDocument Document
        {
            get
            {
                // The new document copies the form's page height, width and padding, so it prints
                // with the same layout.
                var result = new FlowDocument();
                result.PageHeight = flowDocument.PageHeight;
                result.PageWidth = flowDocument.PageWidth;
                result.PagePadding = flowDocument.PagePadding;
                // This empty section with BreakPageBefore makes the form's content start on a new
                // page.
                var pageBreak = new Section { BreakPageBefore = true };
                result.Blocks.Add(pageBreak);
                // ToList takes a snapshot of the form's blocks before they are added to the new
                // document.
                result.Blocks.AddRange(flowDocument.Blocks.ToList());
                return result;
            }
            set { flowDocument = value; }
        }

        public void ReloadPreview(PrintPatientStatement print)
        {
            var textStyle = (Style)reader.FindResource("Times15");

            patName.Text = print.PatientName;
            patStreet.Text = print.PatientStreet;
            patHome.Text = print.PatientHouseNumber;
            patFlat.Text = print.PatientFlatNumber;
            patPost.Text = print.PatientTranscode;
            patCity.Text = print.PatientCity;

            // The PESEL fills boxes patientPesel1 to patientPesel11 inside spPesel, one character
            // each.
            SetText(print.PatientPesel, "patientPesel", spPesel, 11);

            // Flag fields show "x" when set and stay empty otherwise.
            docId.Text = print.DocIsId ? "x" : string.Empty;
            docDri.Text = print.DocIsDrivingLicence ? "x" : string.Empty;
            docPass.Text = print.DocIsPassport ? "x" : string.Empty;
            var redDocNumber = string.IsNullOrEmpty(print.DocumentNumber);
            docNumber.Text = redDocNumber ? "" : print.DocumentNumber;

            patHealth.Text = print.DueHealtInsurance ? "x" : string.Empty;
            patDec.Text = print.DueDecision ? "x" : string.Empty;
            patCond.Text = print.DuePregnancy ? "x" : string.Empty;
            pat18.Text = print.Due18 ? "x" : string.Empty;
            // Both date fields get the same date. The '/' in the format follows the culture's date
            // separator, so Replace turns any '-' into '/'.
            priDate.Text = priDate2.Text = print.Date.ToString("yyyy/MM/dd").Replace("-", "/");

            // A missing optional date leaves its field empty.
            priDateFrom.Text = !print.DateFrom.HasValue ? "" : print.DateFrom.Value.ToString("yyyy/MM/dd").Replace("-", "/");
            priDateTo.Text = !print.DateTo.HasValue ? "" : print.DateTo.Value.ToString("yyyy/MM/dd").Replace("-", "/");

            staffName.Text = print.DoctorName;
        }

        /// <summary>
        /// Example: text "123" with maxLength 5 fills boxes 1–3 with "1", "2", "3" and clears boxes
        /// 4–5. Characters past maxLength are dropped, and null counts as empty.
        /// </summary>
        private static void SetText(string text, string controlName, StackPanel container, int maxLength)
        {
            if (text == null)
                text = string.Empty;

            for (int ix = 0; ix < maxLength; ix++)
            {
                var obj = container.FindName(string.Format("{0}{1}", controlName, ix + 1));
                // An index with no control, or a control that is not a TextBox, throws, so the
                // XAML must define all maxLength boxes.
                if (obj != null)
                {
                    var tb = obj as TextBox;
                    if (tb != null)
                    {
                        if (ix >= text.Length)
                            tb.Text = string.Empty;
                        else
                            tb.Text = text[ix].ToString();
                    }
                    else
                        throw new Exception();
                }
                else
                    throw new Exception();
            }
        }
    }
}
