/*
 * Edits a certifying document made of a payer NIP number, a month and year, an issue date and a
 * validity window. The constructor fills the year list and then loads any existing document.
 * Either combo-box change recomputes the start and end pickers. Validate appends messages to the
 * caller's list, and store writes the fields back.
 */
#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Patients.Documents;
using Validators_MP;

#endregion

namespace GabinetModule.UI.Controls.PatientsControls.CertyfyingDocs
{
    public partial class RmuaControl : UserControl, IValidatorControl, IDataStoreControl
    {
        private PatientCertifyingDocument Document;
        public RmuaControl(PatientCertifyingDocument Document)
        {
            InitializeComponent();
            // Must run before loading, so the document's year can be found in the list. A year
            // older than fifteen years back selects nothing.
            InitYaers();
            this.Document = Document;
            // A non-null Number marks an existing document. FromDate is read here before its own
            // null check, so such documents need FromDate set.
            if (Document.Number != null)
            {
                NipNumberTextBox.Text = Document.Number;
                yearsCB.SelectedItem = Document.FromDate.Value.Year;
                monthsCB.SelectedIndex = Document.FromDate.Value.Month - 1;
                if (Document.IssueDate != null)
                    createdDateTimePicker.Value = Document.IssueDate.Value;
                if (Document.FromDate != null)
                    startDateTimePicker.Value = Document.FromDate.Value;
                if (Document.ToDate != null)
                    endDateTimePicker.Value = Document.ToDate.Value;

            }
        }

        public DateTime getDate()
        {
            // Builds the first day of the chosen month: year 2020 with index 1 gives 1 Feb 2020.
            return new DateTime(Int16.Parse(yearsCB.SelectedItem.ToString()), (monthsCB.SelectedIndex + 1), 1);
        }

        public DateTime setDate()
        {
            return new DateTime(Int16.Parse(yearsCB.SelectedText), (monthsCB.SelectedIndex), 1);
        }

        private void InitYaers()
        {
            List<int> items = new List<int>();
            DateTime now = DateTime.Now;
            // Sixteen years, newest first.
            for (int i = now.Year; i >= (now.Year - 15); i--)
            {
                items.Add(i);
            }
            yearsCB.DataSource = items;
            yearsCB.SelectedItem = now.Year;
        }

        public bool Validate(List<string> list)
        {
            if (!(Validators.IsCorrectNipNumber(NipNumberTextBox.Text.Trim(),false)))
                list.Add("Brak lub błędny numer NIP");
            if (monthsCB.SelectedIndex < 0)
                list.Add("Nie wybrano miesiąca, którego dotyczy pasek RMUA");
            if (yearsCB.SelectedIndex < 0)
                list.Add("Nie wybrano roku, którego dotyczy pasek RMUA");
            // Errors travel only through the list, so callers must check whether anything was
            // added.
            return true;
        }

        public void store(Object obj)
        {
            PatientCertifyingDocument doc = obj as PatientCertifyingDocument;
            doc.Number = NipNumberTextBox.Text;
            // FromDate comes from the combo boxes, not from the start picker.
            doc.FromDate = getDate();
            doc.ToDate = endDateTimePicker.Value;
            if (createdDateTimePicker.Checked)
                doc.IssueDate = createdDateTimePicker.Value;
            else
                doc.IssueDate = null;
        }

        private void monthsCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            calculateDates();
        }

        private void yearsCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            calculateDates();
        }

        public void calculateDates()
        {
            // Both selections are needed; clearing either one leaves the pickers as they were.
            if (monthsCB.SelectedIndex >= 0 && yearsCB.SelectedIndex >= 0)
            {
                startDateTimePicker.Value = getDate();
                // Start 1 Jan 2020 gives 1 Mar, less a day, which is 29 Feb 2020.
                endDateTimePicker.Value = startDateTimePicker.Value.AddMonths(2).AddDays(-1);
            }
        }
    }
}
