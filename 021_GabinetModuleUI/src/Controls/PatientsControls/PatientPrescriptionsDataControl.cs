using System.Linq;
using System.Windows.Forms;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetModule.Events;
using GabinetModule.Events.Delegates;
using GabinetModule.UI.Dialogs.Visits;

namespace GabinetModule.UI.Controls.PatientsControls
{
    /// <summary>
    /// The patient's data for prescriptions ("Dane do recepty"): the additional entitlement
    /// (uprawnienie dodatkowe) to edit, and the chronic diseases that prescriptions refund by.
    /// </summary>
    public partial class PatientPrescriptionsDataControl : PatientBaseControl
    {
        private bool _loading;

        public PatientPrescriptionsDataControl()
        {
            InitializeComponent();
        }

        private void rightsComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!_loading) raiseDataChanged();
        }

        public override void InitializePatient()
        {
            _loading = true;
            rightsComboBox.DataSource = RightsManager.GetAllWithNull();
            selectRight(PatientEditObject.PatientRight);
            showDiseases();
            _loading = false;
            // A right chosen for a prescription is shown here, and saved with the patient.
            Delegates.SetPatientRight = r =>
            {
                selectRight(r);
                ReadPatient();
            };
            // Hooked again for each patient: opening a patient clears the patient events.
            GlobalEvents.OnAddPatientDiseaseClicked -= addDisease;
            GlobalEvents.OnAddPatientDiseaseClicked += addDisease;
        }

        public override void ReadPatient()
        {
            var right = rightsComboBox.SelectedItem as PatientRight;
            PatientEditObject.PatientRight = right == null || right.RightID <= 0 ? null : right;
        }

        private void showDiseases()
        {
            diseasesListBox.Items.Clear();
            if (PatientEditObject.PatientDiseasesList != null)
                diseasesListBox.Items.AddRange(PatientEditObject.PatientDiseasesList.CurrentList.Select(d => (object)d.DiseaseName).ToArray());
        }

        /// <summary>
        /// The chosen disease is stored with the patient (Patient handles the dialog's
        /// AddPatientDisease), and the list shows the patient's diseases read again.
        /// </summary>
        private void addDisease()
        {
            using (var dialog = new AddDiseasesToPresc())
                if (dialog.ShowAddDialog(PatientEditObject.PatientD, DiseasesManager.GetAllChronic()) == DialogResult.OK)
                    showDiseases();
        }

        private void selectRight(PatientRight right)
        {
            int id = right == null ? -1 : right.RightID;
            rightsComboBox.SelectedItem = rightsComboBox.Items.Cast<PatientRight>().FirstOrDefault(r => r.RightID == id);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
                Delegates.SetPatientRight = null;
                GlobalEvents.OnAddPatientDiseaseClicked -= addDisease;
            }
            base.Dispose(disposing);
        }
    }
}
