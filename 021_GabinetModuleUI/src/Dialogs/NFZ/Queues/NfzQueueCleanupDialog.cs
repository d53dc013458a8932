using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GabinetDAO.DataManagers.Nfz;
using NfzMessages.Queues;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Dialogs.NFZ.Queues
{
    /// <summary>
    /// Cleanup of a waiting list: shows the entries whose term passed without a visit and, on OK, removes them
    /// (<see cref="NfzQueuesManager.CleanupQueueItems"/>).
    /// </summary>
    public partial class NfzQueueCleanupDialog : UIBaseDialog
    {
        private readonly List<NfzQueueItem> _items;

        private NfzQueueCleanupDialog(List<NfzQueueItem> items)
        {
            InitializeComponent();
            _items = items;
            AdditionalInformations = string.Format("Wpisy do usunięcia (termin minął bez wizyty): {0}", items.Count);
            itemsDataGridView.DataSource = items;
            okButton.Enabled = items.Count > 0;
            OnOKButtonClicked += cleanup;
        }

        public static DialogResult ShowCleanupDialog(List<NfzQueueItem> items)
        {
            using (var dialog = new NfzQueueCleanupDialog(items))
                return dialog.ShowDialog();
        }

        private void cleanup()
        {
            if (!NfzQueuesManager.CleanupQueueItems(_items))
            {
                MpMessageBox.ShowError("Wystąpił błąd podczas usuwania wpisów");
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
