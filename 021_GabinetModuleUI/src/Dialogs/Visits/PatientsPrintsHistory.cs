using System.Windows.Forms;
using GabinetModule.UI.Controls.PatientsControls.MedicalDataControls;

namespace GabinetModule.UI.Dialogs.Visits
{
    /// <summary>The patient's prints history (<see cref="PatientPrintsHistory"/>) in a window of its own.</summary>
    public class PatientsPrintsHistory : Form
    {
        public DialogResult ShowHistoryDialog(int patientId)
        {
            Text = "Historia wydruków";
            Size = new System.Drawing.Size(800, 550);
            StartPosition = FormStartPosition.CenterParent;
            var history = new PatientPrintsHistory { Dock = DockStyle.Fill };
            var close = new Button { Text = "Zamknij", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            Controls.Add(history);
            Controls.Add(close);
            CancelButton = close;
            history.LoadData(patientId);
            return ShowDialog();
        }
    }
}
