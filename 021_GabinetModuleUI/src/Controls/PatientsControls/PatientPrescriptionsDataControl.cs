using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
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
    public class PatientPrescriptionsDataControl : PatientBaseControl
    {
        private readonly KryptonComboBox _rights = new KryptonComboBox { Location = new Point(10, 28), Width = 320, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly ListBox _diseases = new ListBox { Location = new Point(10, 84), Size = new Size(500, 150) };
        private bool _loading;

        public PatientPrescriptionsDataControl()
        {
            Controls.Add(new Label { Text = "Uprawnienie dodatkowe", Location = new Point(10, 10), AutoSize = true });
            Controls.Add(_rights);
            Controls.Add(new Label { Text = "Choroby przewlekłe (refundacja)", Location = new Point(10, 66), AutoSize = true });
            Controls.Add(_diseases);
            _rights.SelectedIndexChanged += (s, e) => { if (!_loading) raiseDataChanged(); };
        }

        public override void InitializePatient()
        {
            _loading = true;
            _rights.DataSource = RightsManager.GetAllWithNull();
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
            var right = _rights.SelectedItem as PatientRight;
            PatientEditObject.PatientRight = right == null || right.RightID <= 0 ? null : right;
        }

        private void showDiseases()
        {
            _diseases.Items.Clear();
            if (PatientEditObject.PatientDiseasesList != null)
                _diseases.Items.AddRange(PatientEditObject.PatientDiseasesList.CurrentList.Select(d => (object)d.DiseaseName).ToArray());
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
            _rights.SelectedItem = _rights.Items.Cast<PatientRight>().FirstOrDefault(r => r.RightID == id);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Delegates.SetPatientRight = null;
                GlobalEvents.OnAddPatientDiseaseClicked -= addDisease;
            }
            base.Dispose(disposing);
        }
    }
}
