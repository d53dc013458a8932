using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GabinetDAO.UIObjects.Visits;

namespace GabinetModule.UI.Dialogs.Visits
{
    /// <summary>The patient's earlier entries of one visit section (date list, the chosen entry's text).</summary>
    public partial class VisitItemHistoryPreview : UIBaseDialogOneButton
    {
        public VisitItemHistoryPreview()
        {
            InitializeComponent();
        }

        /// <summary>Shows <paramref name="history"/> over the visit section <paramref name="owner"/>.</summary>
        public DialogResult ShowHistoryDialog(List<VisitItemHistoryBase> history, Control owner)
        {
            datesListBox.DataSource = history;
            return ShowDialog(owner == null ? null : owner.FindForm());
        }

        private void datesListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            var item = datesListBox.SelectedItem as VisitItemHistoryBase;
            textTextBox.Text = item == null ? string.Empty : item.Text;
        }
    }
}
