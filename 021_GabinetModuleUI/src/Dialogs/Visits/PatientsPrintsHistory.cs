using System.Windows.Forms;
using GabinetModule.UI.Controls.PatientsControls.MedicalDataControls;

namespace GabinetModule.UI.Dialogs.Visits
{
    /// <summary>The patient's prints history (<see cref="PatientPrintsHistory"/>) in a window of its own.</summary>
    public partial class PatientsPrintsHistory : UIBaseDialogOneButton
    {
        public PatientsPrintsHistory()
        {
            InitializeComponent();
        }

        public DialogResult ShowHistoryDialog(int patientId)
        {
            patientPrintsHistory1.LoadData(patientId);
            return ShowDialog();
        }
    }
}
