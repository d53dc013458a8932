using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GabinetDAO.DataManagers.Nfz;
using NfzMessages.Queues;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Dialogs.Structure
{
    /// <summary>Picks an NFZ procedure for a new waiting queue of the cell, out of those the cell does not queue yet.</summary>
    public class AddNewQueue : SimpleFieldsDialog
    {
        private readonly ComboBox _procedures;

        private AddNewQueue(List<NfzQueueProcedure> addedProcedures)
        {
            Text = "Nowa kolejka";
            Info = "Wybierz świadczenie, dla którego prowadzona będzie kolejka oczekujących";
            _procedures = AddField("Świadczenie:", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "CodeName" });
            var added = new HashSet<string>(addedProcedures.Where(p => p != null).Select(p => p.Code));
            _procedures.DataSource = (NfzProceduresForQueuesManager.GetAll() ?? new List<NfzQueueProcedure>())
                .Where(p => !added.Contains(p.Code)).ToList();
        }

        /// <summary>The chosen procedure, or null when the dialog was cancelled.</summary>
        public static NfzQueueProcedure ShowAddDialog(List<NfzQueueProcedure> addedProcedures)
        {
            using (var dialog = new AddNewQueue(addedProcedures))
            {
                return dialog.ShowDialog() == DialogResult.OK ? (NfzQueueProcedure)dialog._procedures.SelectedItem : null;
            }
        }

        protected override bool IsValid()
        {
            if (_procedures.SelectedItem != null) return true;
            MpMessageBox.Show("Wybierz świadczenie");
            return false;
        }
    }
}
