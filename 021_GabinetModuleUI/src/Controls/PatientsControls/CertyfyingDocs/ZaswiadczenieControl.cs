/*
 * Edits a patient certifying document through a payer NIP box and three date pickers. The
 * constructor loads an existing document, Validate appends messages to the caller's list, and
 * store copies the inputs back, deriving any validity date whose picker is unchecked.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ComponentFactory.Krypton.Toolkit;
using Validators_MP;


using GabinetDAO;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Patients.Documents;

namespace GabinetModule.UI.Controls.PatientsControls.CertyfyingDocs
{
    public partial class ZaswiadczenieControl : UserControl, IValidatorControl, IDataStoreControl
    {
        public ZaswiadczenieControl(PatientCertifyingDocument Document)
        {
            InitializeComponent();
            // A null Number means a new document; otherwise IssueDate, FromDate and ToDate are
            // read with .Value, so all three must be set.
            if (Document.Number != null)
            {
                NipNumberTextBox.Text = Document.Number;
                fromDateDateTimePicker.Value = Document.IssueDate.Value;
                validFromDateTimePicker.Checked = true;
                validToDateTimePicker.Checked = true;
                validFromDateTimePicker.Value = Document.FromDate.Value;
                validToDateTimePicker.Value = Document.ToDate.Value;
            }
        }

        public bool Validate(List<string> list)
        {
            if (!Validators.IsCorrectNipNumber(NipNumberTextBox.Text.Trim(), false)) list.Add("Brak lub błędny numer NIP");
            // The designer sets this picker to 1 January 1753, so that year means no issue date
            // was chosen.
            if (fromDateDateTimePicker.Value.Year == 1753) list.Add("Nie określono daty wystawienia zaświadczenia.");

            return true;
        }

        public void store(object obj)
        {
            PatientCertifyingDocument doc = obj as PatientCertifyingDocument;
            doc.Number = NipNumberTextBox.Text;
            doc.IssueDate = fromDateDateTimePicker.Value;
            // An unchecked start date falls back to the issue date.
            if (validFromDateTimePicker.Checked == false)
            {
                doc.FromDate = fromDateDateTimePicker.Value;
            }
            else
            {
                doc.FromDate =validFromDateTimePicker.Value;
            }
            // An unchecked end date becomes the last day of FromDate's month: 14 Feb 2011 gives 1
            // Feb, plus one month is 1 Mar, minus one day is 28 Feb.
            if (validToDateTimePicker.Checked == false)
                doc.ToDate = new DateTime(doc.FromDate.Value.Year, doc.FromDate.Value.Month, 1).AddMonths(1).AddDays(-1);
            else
                doc.ToDate = validToDateTimePicker.Value;


        }
    }
}
