/*
 * Edits an insurance-registration document: the constructor loads an existing document into the
 * NIP box, dates and type list, Validate adds a message for each missing or bad field, and store
 * writes the values back into a document. Changing the registration date or the optional paid-from
 * date recomputes the end date as the last day of that date's month.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GabinetDAO.UIObjects.Patients.Documents;
using GabinetDAO.UIObjects;

namespace GabinetModule.UI.Controls.PatientsControls.CertyfyingDocs
{
    public partial class ZgloszenieControl : UserControl, GabinetDAO.UIObjects.IValidatorControl, GabinetDAO.UIObjects.IDataStoreControl
    {

        public ZgloszenieControl(PatientCertifyingDocument Document)
        {
            InitializeComponent();

            // Only a document with a Number is loaded, and its IssueDate and FromDate must then
            // have values for the casts. Setting the pickers fires their ValueChanged handlers, so
            // the end date is recomputed rather than read from ToDate.
            if (Document.Number != null)
            {
                this.NipNumberTextBox.Text = Document.Number;
                this.fromDateDateTimePicker.Value = (DateTime)Document.IssueDate;
                this.validFromDateTimePicker.Checked = true;
                this.validFromDateTimePicker.Value = (DateTime)Document.FromDate;
                this.typesComboBox.SelectedItem = Document.Issuer;
            }
        }

        #region IValidatorControl Members

        public bool Validate(List<string> list)
        {
            if(!Validators_MP.Validators.IsCorrectNipNumber(this.NipNumberTextBox.Text.Trim(), false))
                list.Add("Brak lub błędny numer NIP");

            DateTime fromDate = this.fromDateDateTimePicker.Value;
            
            // The designer starts this picker at 1 January 1753, so that year means no date was
            // chosen.
            if (fromDate.Year == 1753)
                list.Add("Nie określono daty zgłoszenia do ubezpieczenia.");

            if (this.typesComboBox.SelectedIndex < 0)
                list.Add("Nie wybrano Typu zgłoszenia do ubezpieczenia");

            // Callers see errors only through list; the result is true in every case.
            return true;
        }

        #endregion


        #region IDataStoreControl Members

        public void store(object obj)
        {
            PatientCertifyingDocument doc = obj as PatientCertifyingDocument;
            doc.Number = this.NipNumberTextBox.Text;
            doc.IssueDate = this.fromDateDateTimePicker.Value;
            // If the paid-from box is unchecked, the registration date also becomes FromDate.
            if (!validFromDateTimePicker.Checked)
                doc.FromDate = this.fromDateDateTimePicker.Value;
            else doc.FromDate = this.validFromDateTimePicker.Value;
            doc.ToDate = endDateTimePicker.Value;
            doc.Issuer = (this.typesComboBox.SelectedItem).ToString();

        }

        #endregion

        public void calculateDates()
        {


            DateTime availableFromDate;
            if (validFromDateTimePicker.Checked )
                availableFromDate = validFromDateTimePicker.Value;
            else
                availableFromDate = fromDateDateTimePicker.Value;
            // Example: 2011-02-07 becomes 2011-02-01, then 2011-03-01, then 2011-02-28.
            endDateTimePicker.Value = new DateTime(availableFromDate.Year, availableFromDate.Month, 1).AddMonths(1).AddDays(-1);
        
        }

        private void fromDateDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            calculateDates();
        }

        private void validFromDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            calculateDates();
        }
    }
}
