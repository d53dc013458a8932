using System.Windows.Forms;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.UIObjects.Patients;

namespace GabinetModule.UI.Dialogs.PatientDialogs
{
    /// <summary>Finds a patient by name, surname or PESEL.</summary>
    public class SearchPatientDialog : Form
    {
        private readonly TextBox _text = new TextBox { Dock = DockStyle.Fill };
        private readonly ListBox _patients = new ListBox { Dock = DockStyle.Fill, DisplayMember = "FirstLastName" };

        public SearchPatientDialog()
        {
            Text = "Wyszukaj pacjenta";
            Size = new System.Drawing.Size(520, 450);
            StartPosition = FormStartPosition.CenterParent;
            var find = new Button { Text = "Szukaj", Dock = DockStyle.Right };
            var top = new Panel { Dock = DockStyle.Top, Height = 26 };
            top.Controls.Add(_text);
            top.Controls.Add(find);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 35 };
            var cancel = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel };
            var ok = new Button { Text = "Wybierz", DialogResult = DialogResult.OK };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            Controls.Add(_patients);
            Controls.Add(top);
            Controls.Add(buttons);
            AcceptButton = find;
            CancelButton = cancel;
            find.Click += (s, e) => _patients.DataSource = PatientsManager.SearchPatientsByText(_text.Text.Trim(), false);
            _patients.DoubleClick += (s, e) => { if (SelectedPatient != null) DialogResult = DialogResult.OK; };
        }

        public PatientSearchResult SelectedPatient
        {
            get { return _patients.SelectedItem as PatientSearchResult; }
        }
    }
}
