using System;
using System.Collections.Generic;
using System.Drawing;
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
    public class NfzQueueCleanupDialog : UIBaseDialog
    {
        private readonly List<NfzQueueItem> _items;

        private NfzQueueCleanupDialog(List<NfzQueueItem> items)
        {
            _items = items;
            Size = new Size(640, 480);
            Title = "Czyszczenie listy oczekujących";
            AdditionalInformations = string.Format("Wpisy do usunięcia (termin minął bez wizyty): {0}", items.Count);
            OKButtonText = "Usuń";
            var grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoGenerateColumns = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Numer", DataPropertyName = "OrdinarNumber" });
            grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Pacjent", DataPropertyName = "PatientFullName" });
            grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "PESEL", DataPropertyName = "PatientPesel" });
            grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Termin", DataPropertyName = "TermStart" });
            grid.DataSource = items;
            kryptonSplitContainer2.Panel1.Controls.Add(grid);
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
