/*
 * Edits one patient certifying document: the constructor loads the number, issue date, issuer and
 * optional validity date, Validate reports missing entries, and store writes the fields back into
 * a PatientCertifyingDocument.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using renneMex.Controls;
using GabinetDAO.UIObjects.Patients.Documents;
using renneMex.Controls.Controls;
using GabinetDAO.UIObjects;

namespace GabinetModule.UI.Controls.PatientsControls.CertyfyingDocs
{
    public partial class LegEmControl : UserControl, IValidatorControl, IDataStoreControl
    {
        public LegEmControl(PatientCertifyingDocument Document)
        {
            InitializeComponent();

            // Only a document with a number is loaded, and FromDate is read through .Value, so
            // FromDate must be set whenever Number is.
            if (Document.Number != null)
            {
                this.NipNumberTextBox.Text = Document.Number;
                this.fromDateDateTimePicker.Value = Document.FromDate.Value;
                this.instCB.SelectedItem = Document.Issuer;
                if (Document.ToDate != null)
                {

                    this.validToDateTimePicker.Value = Document.ToDate.Value;
                }
            }

        }

        #region IValidatorControl Members

        /// <summary>
        /// Messages are appended to the caller's list and true is returned in every case, so
        /// callers must check the list.
        /// </summary>
        public bool Validate(List<string> list)
        {
            if (NipNumberTextBox.Text.Trim().Equals(String.Empty))
            {
                list.Add("Brak numeru legitymacji");
            }
            // Year 1753 matches the picker's designer default, so it counts as no date entered.
            if (fromDateDateTimePicker.Value.Year == 1753)
            {
                list.Add("Nie określono daty wystawienia dokumentu");
            }
            if (instCB.SelectedIndex < 0)
            {
                list.Add("Nie określono Instytucji wystawiającej");
            }
            return true;
        }

        #endregion

        #region IDataStoreControl Members

        public void store(object obj)
        {
            // Any other type yields null, and the next line then throws.
            PatientCertifyingDocument d = obj as PatientCertifyingDocument;
            d.Number = NipNumberTextBox.Text;
            d.FromDate = this.fromDateDateTimePicker.Value;
            d.IssueDate = d.FromDate;
            d.Issuer = this.instCB.Text;
            // An unchecked validity box clears ToDate instead of keeping an old value.
            if (this.validToDateTimePicker.Checked)
            {
                d.ToDate = this.validToDateTimePicker.Value;
            }
            else
            {
                d.ToDate = null;
            }

        }

        #endregion
    }
}
