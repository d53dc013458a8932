using System.Windows.Forms;
using GabinetDAO.UIObjects.Schedule;
using GabinetModule.UI.Controls.PatientsControls;

namespace GabinetModule.UI.Dialogs.Schedule
{
    /// <summary>
    /// Shows a visit booked online by a patient the practice does not know yet. OK accepts the
    /// booking, Abort rejects it, Cancel leaves it as it is; PatientId is the existing patient
    /// picked for it, or -1 to make a new one from the booking's data.
    /// </summary>
    public class AcceptUnknownPatient : Form
    {
        private readonly Label _data = new Label { Dock = DockStyle.Top, Height = 110 };
        private readonly PatientsSearchComboBox _patients = new PatientsSearchComboBox { Dock = DockStyle.Top };

        public AcceptUnknownPatient()
        {
            Text = "Wizyta umówiona przez internet";
            Size = new System.Drawing.Size(460, 260);
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 35 };
            var cancel = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(new Button { Text = "Odrzuć", DialogResult = DialogResult.Abort });
            buttons.Controls.Add(new Button { Text = "Akceptuj", DialogResult = DialogResult.OK });
            Controls.Add(_patients);
            Controls.Add(new Label { Dock = DockStyle.Top, Text = "Pacjent z bazy (puste - dodaj nowego pacjenta):" });
            Controls.Add(_data);
            Controls.Add(buttons);
            CancelButton = cancel;
        }

        /// <summary>The patient picked in the dialog, -1 for none.</summary>
        public int PatientId
        {
            get { return _patients.SelectedPatientID; }
        }

        public DialogResult ShowChooseDialog(string name, string phone, string mail, string message, Term term)
        {
            _data.Text = string.Format("Termin: {0:dd.MM.yyyy HH:mm}\nPacjent: {1}\nTelefon: {2}\nEmail: {3}\nWiadomość: {4}",
                term.TermStart, name, phone, mail, message);
            _patients.LoadData();
            return ShowDialog();
        }
    }
}
