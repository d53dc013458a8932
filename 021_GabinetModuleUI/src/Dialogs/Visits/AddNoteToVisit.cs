using System.Windows.Forms;
using GabinetDAO.DataManagers.VisitsDataManager;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Dialogs.Visits
{
    /// <summary>Adds a note to a closed visit; OK once the note is saved.</summary>
    public class AddNoteToVisit : Form
    {
        private readonly TextBox _note = new TextBox { Multiline = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical };
        private int _visitId;

        public AddNoteToVisit()
        {
            Text = "Dodaj notatkę do wizyty";
            Size = new System.Drawing.Size(450, 300);
            StartPosition = FormStartPosition.CenterParent;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 35 };
            var cancel = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel };
            var save = new Button { Text = "Zapisz" };
            save.Click += (s, e) => Save();
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(save);
            Controls.Add(_note);
            Controls.Add(buttons);
            CancelButton = cancel;
        }

        public DialogResult ShowAddDialog(int visitId)
        {
            _visitId = visitId;
            return ShowDialog();
        }

        private void Save()
        {
            if (string.IsNullOrEmpty(_note.Text.Trim()))
            {
                MpMessageBox.Show("Wpisz treść notatki");
                return;
            }
            if (!VisitManager.AddNoteToVisit(_visitId, _note.Text))
            {
                MpMessageBox.ShowError("Błąd podczas zapisywania notatki");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
