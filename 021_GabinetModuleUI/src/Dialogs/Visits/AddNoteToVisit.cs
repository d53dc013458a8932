using System.Windows.Forms;
using GabinetDAO.DataManagers.VisitsDataManager;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Dialogs.Visits
{
    /// <summary>Adds a note to a closed visit; OK once the note is saved.</summary>
    public partial class AddNoteToVisit : UIBaseDialog
    {
        private int _visitId;

        public AddNoteToVisit()
        {
            InitializeComponent();
            OnOKButtonClicked += Save;
        }

        public DialogResult ShowAddDialog(int visitId)
        {
            _visitId = visitId;
            return ShowDialog();
        }

        private void Save()
        {
            if (string.IsNullOrEmpty(noteTextBox.Text.Trim()))
            {
                MpMessageBox.Show("Wpisz treść notatki");
                return;
            }
            if (!VisitManager.AddNoteToVisit(_visitId, noteTextBox.Text))
            {
                MpMessageBox.ShowError("Błąd podczas zapisywania notatki");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
