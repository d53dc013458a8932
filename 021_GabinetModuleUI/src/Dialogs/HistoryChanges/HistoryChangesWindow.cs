using System.Collections.Generic;
using System.Windows.Controls;

namespace GabinetModule.UI.Dialogs.HistoryChanges
{
    /// <summary>The window that lists a visit's tracked changes, a row each (HistoryChangesDialog builds the rows).</summary>
    public partial class HistoryChangesWindow : UIBaseDialogOneButton
    {
        public HistoryChangesWindow()
        {
            InitializeComponent();
        }

        public void ShowChanges(List<UserControl> t)
        {
            historyChanges.Load(t);
            ShowDialog();
        }
    }
}
