/*
 * Lets the user enter or edit a specialist consultation: a specialty picked or typed from a
 * supplied list, a recognition text, a date and attached documents. Both constructors put a
 * PatientDocuments panel over the consultation's FilesList, but only the edit constructor copies
 * existing values into the controls. On OK the control values are written into the consultation,
 * which callers read through Consultation after the dialog closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GabinetModule.UI.Controls.PatientsControls;
using GabinetDAO.UIObjects;

namespace GabinetModule.UI.Dialogs.PatientDialogs.MedicalDataDialogs
{
    public partial class ConsultationDialog : UIBaseDialog
    {
        private PatientConsultation _consultation = null;
        /// <summary>
        /// True only for the constructor taking an existing consultation; it decides whether OK
        /// checks for changes.
        /// </summary>
        private readonly bool isForEdit;
        private PatientDocuments<GabinetDAO.UIObjects.Patients.PatientDocument> _documents = new PatientDocuments<GabinetDAO.UIObjects.Patients.PatientDocument>();

        public ConsultationDialog(PatientConsultation cons, List<String> specs)
        {
            InitializeComponent();
            _consultation = cons;
            // Defaults the date to today; in edit mode fillFields later replaces it with
            // StartDate.
            fromDateTimePicker.Value = DateTime.Now.Date;
            _documents.Dock = DockStyle.Fill;
            // Removes the designer-placed children of kryptonGroup2 so the documents panel fills
            // the group alone.
            kryptonGroup2.Panel.Controls.Clear();
            kryptonGroup2.Panel.Controls.Add(_documents);
            _documents.SetData(_consultation.FilesList);
            _documents.SetScanNamePrefix("Consultation");
            isForEdit = true;
            base.OnOKButtonClicked += new OKButtonClicked(AllergyDialog_OnOKButtonClicked);
            fillWards(specs);
            fillFields();
        }

        public ConsultationDialog(List<String> specs)
        {
            InitializeComponent();
            isForEdit = false;
            base.OnOKButtonClicked += new OKButtonClicked(AllergyDialog_OnOKButtonClicked);
            fromDateTimePicker.Value = DateTime.Now.Date;
            _consultation = new PatientConsultation();
            _documents.Dock = DockStyle.Fill;
            kryptonGroup2.Panel.Controls.Clear();
            kryptonGroup2.Panel.Controls.Add(_documents);
            _documents.SetData(_consultation.FilesList);
            _documents.SetScanNamePrefix("Consultation");
            fillWards(specs);
        }

        public PatientConsultation Consultation
        {
            get { return _consultation; }
            set { _consultation = value; }
        }

        private void AllergyDialog_OnOKButtonClicked()
        {
            if (isForEdit)
            {
                // Compared before the assignments below overwrite the fields; for example, stored
                // Speciality "A" with combo text "B" sets IsChanged.
                if (_consultation.Speciality != wardComboBox.Text || _consultation.Recognition != recognTextBox.Text || _consultation.StartDate != fromDateTimePicker.Value)
                    _consultation.IsChanged = true;
            }
            _consultation.Speciality = wardComboBox.Text;
            _consultation.Recognition = recognTextBox.Text;
            _consultation.StartDate = fromDateTimePicker.Value;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void ConsultationDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unhooks both handlers on close, and disposes the binding source here.
            this.FormClosing -= new FormClosingEventHandler(ConsultationDialog_FormClosing);
            base.OnOKButtonClicked -= AllergyDialog_OnOKButtonClicked;
            fileBindingSource.Dispose();
        }

        private void fillWards(List<String> wards)
        {
            // Items keep the order of the list; a null list throws at ToArray.
            wardComboBox.Items.AddRange(wards.ToArray());
        }

        private void fillFields()
        {
            // With no consultation the controls keep their defaults.
            if (_consultation == null)
                return;
            wardComboBox.Text = _consultation.Speciality;
            recognTextBox.Text = _consultation.Recognition;
            fromDateTimePicker.Value = _consultation.StartDate;
        }
    }
}
