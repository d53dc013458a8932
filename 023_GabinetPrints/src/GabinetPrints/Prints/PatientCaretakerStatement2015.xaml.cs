/*
 * Fills a printable statement form for a patient and their caretaker from a PrintPatientStatement,
 * then hands the form's content out as a FlowDocument that begins with a page break. ReloadPreview
 * writes the patient's address, entitlement marks, dates and doctor into named fields. It loads
 * the caretaker's address through PatientsManager by patient ID, and blanks the caretaker and
 * carer-document fields when either object is null. PESEL numbers are written one character per
 * box through SetText, which finds the boxes by their numbered names. Document is meant to be read
 * after ReloadPreview, so that it collects the filled content for printing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using GabinetCustomPrints;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Visits;

namespace GabinetPrints.Prints
{
    /// <summary>
    ///     Interaction logic for PatientCaretakerStatement2015.xaml
    /// </summary>
    public partial class PatientCaretakerStatement2015
    {
        public PatientCaretakerStatement2015()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The getter builds a new document with the same page size and padding and puts an empty
        /// page-breaking section first, so the statement starts on a new page. It then moves the
        /// form's blocks over. The setter only replaces the flowDocument field, which the getter
        /// reads from next time.
        /// </summary>
        public FlowDocument Document
        {
            get
            {
                var doc = new FlowDocument
                {
                    PageHeight = flowDocument.PageHeight,
                    PageWidth = flowDocument.PageWidth,
                    PagePadding = flowDocument.PagePadding
                };

                var section = new Section {BreakPageBefore = true};

                doc.Blocks.Add(section);
                // ToList takes a snapshot of the blocks first, so the source collection is not
                // enumerated while its blocks are being added to the new document.
                doc.Blocks.AddRange(flowDocument.Blocks.ToList());

                return doc;
            }
            set
            {
                flowDocument = value;
            }
        }

        public void ReloadPreview(PrintPatientStatement print)
        {
            PatientToEdit patCarer;

            patName.Text = print.PatientName;
            patStreet.Text = print.PatientStreet;
            patHome.Text = print.PatientHouseNumber;
            patFlat.Text = print.PatientFlatNumber;
            patPost.Text = print.PatientTranscode;
            patCity.Text = print.PatientCity;
            SetText(print.PatientPesel, "patientPesel", spPesel, 11);

            patHealth.Text = print.DueHealtInsurance ? "x" : string.Empty;
            patDec.Text = print.DueDecision ? "x" : string.Empty;
            patCond.Text = print.DuePregnancy ? "x" : string.Empty;
            pat18.Text = print.Due18 ? "x" : string.Empty;
            pat67.Text = print.Due67 ? "x" : string.Empty;

            // In a .NET format string "/" is the culture's date separator, so Replace turns dashes
            // back into slashes for cultures that use them. Both date fields show the same
            // statement date.
            priDate2.Text = priDate.Text = print.Date.ToString("yyyy/MM/dd").Replace("-", "/");
            priDateFrom.Text = print.DateFrom.HasValue ? print.DateFrom.Value.ToString("yyyy/MM/dd").Replace("-", "/") : "";
            priDateTo.Text = print.DateTo.HasValue ? print.DateTo.Value.ToString("yyyy/MM/dd").Replace("-", "/") : "";
            staffName.Text = print.DoctorName;

            if (print.Carer != null)
            {
                // The carer's address comes from a fresh lookup by PatientID rather than from
                // print.Carer; only the PESEL is taken from print.Carer itself.
                patCarer = PatientsManager.GetPatientToEdit(print.Carer.PatientID);

                carerName.Text = patCarer.Name + " " + patCarer.Surname;
                carerStreet.Text = patCarer.Street;
                carerHome.Text = patCarer.HouseNumber;
                carerFlat.Text = patCarer.FlatNumber;
                carerPost.Text = patCarer.TransCode;
                carerCity.Text = patCarer.City;
                SetText(print.Carer.Pesel, "carerPesel", cPesel, 11);
            }
            else
            {
                carerName.Text = string.Empty;
                carerStreet.Text = string.Empty;
                carerHome.Text = string.Empty;
                carerFlat.Text = string.Empty;
                carerPost.Text = string.Empty;
                carerCity.Text = string.Empty;
                // Eleven spaces put a space into each of the eleven carer PESEL boxes, which
                // overwrites any digits left there by an earlier reload.
                SetText("           ", "carerPesel", cPesel, 11);
            }

            if (print.CarerDocument != null)
            {
                // The document type is recognised by its exact Polish display name, and any other
                // name leaves all three boxes unmarked. The carer-type marks are also set only in
                // this branch, so without a carer document they stay empty.
                docCarerDri.Text = print.CarerDocument.Name.Equals("Prawo jazdy") ? "x" : "";
                docCarerId.Text = print.CarerDocument.Name.Equals("Dowód osobisty") ? "x" : "";
                docCarerPass.Text = print.CarerDocument.Name.Equals("Paszport") ? "x" : "";
                docCarerNumber.Text = print.CarerDocument.Number;

                isParent.Text = print.CarerType == CARER_TYPE.PARENT ? "x" : "";
                isOther.Text = print.CarerType == CARER_TYPE.OTHER ? "x" : "";
                isByLaw.Text = print.CarerType == CARER_TYPE.BYLAW ? "x" : "";
                isReal.Text = print.CarerType == CARER_TYPE.REAL ? "x" : "";
            }
            else
            {
                docCarerDri.Text = string.Empty;
                docCarerId.Text = string.Empty;
                docCarerPass.Text = string.Empty;
                docCarerNumber.Text = string.Empty;

                isParent.Text = string.Empty;
                isOther.Text = string.Empty;
                isByLaw.Text = string.Empty;
                isReal.Text = string.Empty;
            }


            docId.Text = print.DocIsId ? "x" : string.Empty;
            docDri.Text = print.DocIsDrivingLicence ? "x" : string.Empty;
            docPass.Text = print.DocIsPassport ? "x" : string.Empty;
            // Unlike the three flags above, the school ID mark comes from the name of the
            // patient's document.
            docLeg.Text = print.PatientDocument.Name.Equals("Legitymacja szkolna") ? "x" : "";
            docNumber.Text = string.IsNullOrEmpty(print.DocumentNumber) ? "" : print.DocumentNumber;
        }

        /// <summary>
        /// Writes text one character per TextBox, where each box is named controlName plus a
        /// 1-based index, for up to maxLength boxes. With maxLength 11 and text "12345", boxes 1 to
        /// 5 get one digit each and boxes 6 to 11 are emptied. Null text empties every box. Throws
        /// if any box in the range is missing or is not a TextBox.
        /// </summary>
        private static void SetText(string text, string controlName, StackPanel container, int maxLength)
        {
            if (text == null)
            {
                text = string.Empty;
            }

            for (var i = 0; i < maxLength; i++)
            {
                var control = container.FindName(string.Format("{0}{1}", controlName, i + 1));
                if (control != null)
                {
                    var textBox = control as TextBox;
                    if (textBox != null)
                    {
                        if (i >= text.Length)
                            textBox.Text = string.Empty;
                        else
                            textBox.Text = text[i].ToString();
                    }
                    else
                    {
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
