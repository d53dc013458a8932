/*
 * Fills a printable A5 statement form from a PrintPatientStatement and hands it out as a
 * FlowDocument. ReloadPreview writes patient, carer, date, doctor and document data into the
 * form's text boxes. It marks tick boxes with "x" or leaves them empty. PESEL numbers go through
 * SetText, one character per box. The Document getter then copies the page layout into a new
 * document that starts on a fresh page.
 */
namespace GabinetPrints.Prints.A5
{
    using GabinetCustomPrints;
    using GabinetDAO.DataManagers.PatientDataManagers;
    using GabinetDAO.UIObjects;
    using GabinetDAO.UIObjects.Visits;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    
    public partial class PatientCaretakerStatement : UserControl
    {
        public PatientCaretakerStatement()
        {
            this.InitializeComponent();
        }

        public FlowDocument Document
        {
            // Builds a new document with the same page size and padding as the form. An empty
            // section with BreakPageBefore comes first, so the content starts on a new page when
            // it follows other output. The form's blocks are listed with ToList before they are
            // added.
            get
            {
                FlowDocument ret = new FlowDocument();
                ret.PageHeight = flowDocument.PageHeight;
                ret.PageWidth = flowDocument.PageWidth;
                ret.PagePadding = flowDocument.PagePadding;

                Section sec = new Section();
                sec.BreakPageBefore = true;

                ret.Blocks.Add(sec);
                ret.Blocks.AddRange(flowDocument.Blocks.ToList());

                return ret;
            }
            set
            {
                // Swaps the form's document for the given one, so later reads of the getter use
                // its page settings and blocks.
                this.flowDocument = value;
            }
        }
      
        public void ReloadPreview(PrintPatientStatement print)
        {
            var stdNormalDistance = (Style)this.reader.FindResource("Times15");

            this.patName.Text = print.PatientName;
            this.patStreet.Text = print.PatientStreet;
            this.patHome.Text = print.PatientHouseNumber;
            this.patFlat.Text = print.PatientFlatNumber;
            this.patPost.Text = print.PatientTranscode;
            this.patCity.Text = print.PatientCity;
            SetText(print.PatientPesel, "patientPesel", spPesel, 11);

            this.patHealth.Text = print.DueHealtInsurance ? "x" : string.Empty;
            this.patDec.Text = print.DueDecision ? "x" : string.Empty;
            this.patCond.Text = print.DuePregnancy ? "x" : string.Empty;
            this.pat18.Text = print.Due18 ? "x" : string.Empty;
            this.pat67.Text = print.Due67 ? "x" : string.Empty;
            // The "/" in a .NET custom date format is the culture's date separator, so a culture
            // that uses "-" would print dashes; the Replace turns them back into slashes. Both
            // date boxes get the same text.
            priDate2.Text = priDate.Text = print.Date.ToString("yyyy/MM/dd").Replace("-", "/");
            // A missing start or end date leaves its box empty.
            this.priDateFrom.Text = !print.DateFrom.HasValue ? "" : print.DateFrom.Value.ToString("yyyy/MM/dd").Replace("-", "/");
            this.priDateTo.Text = !print.DateTo.HasValue ? "" : print.DateTo.Value.ToString("yyyy/MM/dd").Replace("-", "/");
            this.staffName.Text = print.DoctorName;

         
            if (print.Carer != null)
            {
                // Only the carer's ID comes from the print object; name and address come from the
                // full patient record loaded here, while the PESEL is taken from print.Carer.
                PatientToEdit patCarer = PatientsManager.GetPatientToEdit(print.Carer.PatientID);
                this.carerName.Text = patCarer.Name + " " + patCarer.Surname;
                this.carerStreet.Text = patCarer.Street;
                this.carerHome.Text = patCarer.HouseNumber;
                this.carerFlat.Text = patCarer.FlatNumber;
                this.carerPost.Text = patCarer.TransCode;
                this.carerCity.Text = patCarer.City;
                SetText(print.Carer.Pesel, "carerPesel", cPesel, 11);
            }
            else
            {
                this.carerName.Text = string.Empty;
                this.carerStreet.Text = string.Empty;
                this.carerHome.Text = string.Empty;
                this.carerFlat.Text = string.Empty;
                this.carerPost.Text = string.Empty;
                this.carerCity.Text = string.Empty;
                // Eleven spaces fill all eleven PESEL boxes with a blank, so nothing from an
                // earlier preview remains.
                SetText("           ", "carerPesel", cPesel, 11);
            }

            if (print.CarerDocument != null)
            {
                // Ticks a document box only when the name matches one of these strings exactly, so
                // another document name leaves all three boxes empty and shows only the number.
                this.docCarerDri.Text = print.CarerDocument.Name.Equals("Prawo jazdy") ? "x" : "";
                this.docCarerId.Text = print.CarerDocument.Name.Equals("Dowód osobisty") ? "x" : "";
                this.docCarerPass.Text = print.CarerDocument.Name.Equals("Paszport") ? "x" : "";
                this.docCarerNumber.Text = print.CarerDocument.Number;

                // The carer-type boxes are set only inside this branch, so without a carer
                // document they stay blank whatever CarerType holds.
                this.isParent.Text = print.CarerType == CARER_TYPE.PARENT ? "x" : "";
                this.isOther.Text = print.CarerType == CARER_TYPE.OTHER ? "x" : "";
                this.isByLaw.Text = print.CarerType == CARER_TYPE.BYLAW ? "x" : "";
                this.isReal.Text = print.CarerType == CARER_TYPE.REAL ? "x" : "";
            }
            else
            {
                this.docCarerDri.Text = string.Empty;
                this.docCarerId.Text = string.Empty;
                this.docCarerPass.Text = string.Empty;
                this.docCarerNumber.Text = string.Empty;

                this.isParent.Text = string.Empty;
                this.isOther.Text = string.Empty;
                this.isByLaw.Text = string.Empty;
                this.isReal.Text = string.Empty;
            }
            this.docId.Text = print.DocIsId ? "x" : string.Empty;
            this.docDri.Text = print.DocIsDrivingLicence ? "x" : string.Empty;
            this.docPass.Text = print.DocIsPassport ? "x" : string.Empty;
            this.docLeg.Text = print.PatientDocument.Name.Equals("Legitymacja szkolna") ? "x" : "";
            this.docNumber.Text = string.IsNullOrEmpty(print.DocumentNumber) ? "" : print.DocumentNumber;
        }

        /// <summary>
        /// Spreads text over the boxes named controlName1 to controlNameN, one character each. For
        /// example "12345" with maxLength 11 fills boxes 1-5 and clears 6-11. Characters past
        /// maxLength are dropped, and null clears every box. A missing name, or a match that is not
        /// a TextBox, throws.
        /// </summary>
        private static void SetText(string text, string controlName, StackPanel container, int maxLength)
        {
            if (text == null)
            {
                text = string.Empty;
            }
            for (int i = 0; i < maxLength; i++)
            {
                var c = container.FindName(string.Format("{0}{1}", controlName, i + 1));

                if (c != null)
                {
                    var txtBox = c as TextBox;
                    if (txtBox != null)
                    {
                        if (i < text.Length)
                        {
                            txtBox.Text = text[i].ToString();
                        }
                        else
                        {
                            txtBox.Text = string.Empty;
                        }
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
