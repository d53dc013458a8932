using System.Collections.Generic;
using System.Windows.Forms;
using NfzMessages.Settlements;

namespace GabinetModule.UI.Dialogs.NFZ
{
    /// <summary>The visits of a SWIAD message; a double click (or Podgląd) opens the chosen visit's settlement.</summary>
    public partial class PreviewedVisitSelect : UIBaseDialog
    {
        public PreviewedVisitSelect(List<VisitSettlement> visits)
        {
            InitializeComponent();
            visitsDataGridView.DataSource = visits;
            OnOKButtonClicked += preview;
        }

        private void visitsDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) preview();
        }

        private void preview()
        {
            var settlement = visitsDataGridView.CurrentRow == null ? null : visitsDataGridView.CurrentRow.DataBoundItem as VisitSettlement;
            if (settlement == null)
                return;
            using (var p = new VisitSettlementPreview())
            {
                p.LoadData(settlement);
                p.ShowDialog();
            }
        }
    }
}
