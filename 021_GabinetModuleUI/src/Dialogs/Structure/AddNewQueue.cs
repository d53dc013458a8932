using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GabinetDAO.DataManagers.Nfz;
using NfzMessages.Queues;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Dialogs.Structure
{
    /// <summary>Picks an NFZ procedure for a new waiting queue of the cell, out of those the cell does not queue yet.</summary>
    public partial class AddNewQueue : UIBaseDialog
    {
        private AddNewQueue(List<NfzQueueProcedure> addedProcedures)
        {
            InitializeComponent();
            var added = new HashSet<string>(addedProcedures.Where(p => p != null).Select(p => p.Code));
            proceduresComboBox.DataSource = (NfzProceduresForQueuesManager.GetAll() ?? new List<NfzQueueProcedure>())
                .Where(p => !added.Contains(p.Code)).ToList();
            OnOKButtonClicked += AddNewQueue_OnOKButtonClicked;
        }

        /// <summary>The chosen procedure, or null when the dialog was cancelled.</summary>
        public static NfzQueueProcedure ShowAddDialog(List<NfzQueueProcedure> addedProcedures)
        {
            using (var dialog = new AddNewQueue(addedProcedures))
            {
                return dialog.ShowDialog() == DialogResult.OK ? (NfzQueueProcedure)dialog.proceduresComboBox.SelectedItem : null;
            }
        }

        private void AddNewQueue_OnOKButtonClicked()
        {
            if (proceduresComboBox.SelectedItem == null)
            {
                MpMessageBox.Show("Wybierz świadczenie");
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
