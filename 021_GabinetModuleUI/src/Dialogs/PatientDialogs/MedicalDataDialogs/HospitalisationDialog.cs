/*
 * Collects a hospitalisation or spa-treatment record: ward, diagnosis text, date range, type
 * chosen by two radio buttons, and attached documents. One constructor edits a given record and
 * pre-fills the fields from it, while the other starts from a new empty record. Both embed the
 * documents control in the lower group and hook the base OK event. The OK handler writes the
 * fields back into the record, sets DialogResult to OK and closes the dialog. Callers read the
 * result through Hospitalisation.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using renneMex.Controls.Dialogs;
using GabinetModule.UI.Controls.PatientsControls;
using GabinetDAO.UIObjects.Patients;

namespace GabinetModule.UI.Dialogs.PatientDialogs.MedicalDataDialogs
{
    public partial class HospitalisationDialog : UIBaseDialog
    {
        /// <summary>
        /// The OK handler writes the edited fields into this same instance.
        /// </summary>
        private GabinetDAO.UIObjects.PatientHospitalisation _hospitalisation;
        /// <summary>
        /// Set only by the constructors; when true, the OK handler flags the record as changed if
        /// any field differs.
        /// </summary>
        private readonly bool isForEdit;
        private PatientDocuments<PatientDocument> _documents = new PatientDocuments<PatientDocument>();

        public HospitalisationDialog(GabinetDAO.UIObjects.PatientHospitalisation hosp, List<string> wards)
        {
            InitializeComponent();
            // The default range is today to today; in edit mode fillFields replaces it with the
            // record's dates.
            fromDateTimePicker.Value = toDateTimePicker.Value = System.DateTime.Now.Date;

            // Rescales the designer height to the session DPI; at 120 DPI, 133 * 96 / 120 gives
            // 106 by integer division.
            recognTextBox.Height = recognTextBox.Height * 96 / PluginBase.CommonSessionSettings.CurrentDPI;

            _hospitalisation = hosp;
            _documents.Dock = DockStyle.Fill;
            kryptonGroup2.Panel.Controls.Clear();
            // The group's designer content is cleared so the documents list fills the panel alone.
            kryptonGroup2.Panel.Controls.Add(_documents);
            _documents.SetData(_hospitalisation.FilesList);
            _documents.SetScanNamePrefix("Hospitalization");
            isForEdit = true;
            this.IsSpa = hosp.IsSpa;
            
            base.OnOKButtonClicked += new OKButtonClicked(AllergyDialog_OnOKButtonClicked);
            fillWards(wards);
            fillFields();
        }

        public HospitalisationDialog(List<string> wards)
        {
            InitializeComponent();
            fromDateTimePicker.Value = toDateTimePicker.Value = System.DateTime.Now.Date;

            isForEdit = false;
            base.OnOKButtonClicked += new OKButtonClicked(AllergyDialog_OnOKButtonClicked);

            _hospitalisation = new GabinetDAO.UIObjects.PatientHospitalisation();
            _documents.Dock = DockStyle.Fill;
            kryptonGroup2.Panel.Controls.Clear();
            kryptonGroup2.Panel.Controls.Add(_documents);
            _documents.SetData(_hospitalisation.FilesList);
            _documents.SetScanNamePrefix("Hospitalization");
            fillWards(wards);
        }

        public GabinetDAO.UIObjects.PatientHospitalisation Hospitalisation
        {
            get { return _hospitalisation; }
            set { _hospitalisation = value; }

        }

        public bool IsSpa
        {
            // True whenever the hospitalisation button is unchecked, so the spa button's own state
            // is never read.
            get { return !this.hospRadioButton.Checked; }
            set
            {
                if (value)
                {
                    this.spaRadioButton.Checked = true;
                    this.hospRadioButton.Checked = false;
                }
                else
                {
                    this.hospRadioButton.Checked = true;
                    this.spaRadioButton.Checked = false;
                }
            }
        }

        void AllergyDialog_OnOKButtonClicked()
        {
            // This comparison must run before the assignments below, which overwrite the old
            // values; IsChanged is only ever set to true here, never cleared.
            if ((isForEdit) && ((_hospitalisation.Ward != wardComboBox.Text) || (_hospitalisation.Recognition != recognTextBox.Text) ||
                (_hospitalisation.StartDate != fromDateTimePicker.Value) || (_hospitalisation.EndDate != toDateTimePicker.Value)
                || (_hospitalisation.IsSpa != IsSpa)))
            {
                _hospitalisation.IsChanged = true;
            }
            this._hospitalisation.IsSpa = IsSpa;
            this._hospitalisation.Ward = wardComboBox.Text;
            this._hospitalisation.Recognition = recognTextBox.Text;
            this._hospitalisation.StartDate = fromDateTimePicker.Value;
            this._hospitalisation.EndDate = toDateTimePicker.Value;
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void fillWards(List<string> wards)
        {
            foreach (string s in wards)
            {
                // Names are added in list order and duplicates are kept; because text editing is
                // allowed, a ward not in the list can still be typed.
                this.wardComboBox.Items.Add(s);
            }
        }

        private void fillFields()
        {
            if (_hospitalisation != null)
            {
                this.wardComboBox.Text = _hospitalisation.Ward;
                this.recognTextBox.Text = _hospitalisation.Recognition;
                this.fromDateTimePicker.Value = _hospitalisation.StartDate;
                this.toDateTimePicker.Value = _hospitalisation.EndDate;
                this.IsSpa = _hospitalisation.IsSpa;
            }
        }

        private void HospitalisationDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removes both handlers so that a closed dialog no longer responds to the base OK
            // event.
            this.FormClosing -= new FormClosingEventHandler(HospitalisationDialog_FormClosing);

            base.OnOKButtonClicked -= new OKButtonClicked(AllergyDialog_OnOKButtonClicked);
        }
    }
}
