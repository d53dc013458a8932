/*
 * Shows a patient's ICD-9 history in a read-only grid, whose binding source is filled when the
 * patient is initialized.
 */
namespace GabinetModule.UI.Controls.PatientsControls.MedicalDataControls
{
    public partial class ICD9Control : PatientBaseControl
    {
        public ICD9Control()
        {
            InitializeComponent();
        }

        public override void InitializePatient()
        {
            // Assigning DataSource replaces any earlier rows, so calling this again reloads the
            // grid for the current PatientD.
            visitIcd9BindingSource.DataSource = GabinetDAO.DataManagers.VisitsDataManager.VisitManager.GetICD9History(PatientEditObject.PatientD);
        }
    }
}
