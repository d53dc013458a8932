using System.Collections.Generic;
using System.Windows.Forms;
using NfzMessages.Settlements;

namespace GabinetModule.UI.Dialogs.NFZ
{
    /// <summary>The visits of a SWIAD message; a double click (or Podgląd) opens the chosen visit's settlement.</summary>
    public class PreviewedVisitSelect : Form
    {
        private readonly DataGridView _grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoGenerateColumns = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };

        public PreviewedVisitSelect(List<VisitSettlement> visits)
        {
            Text = "Wybór wizyty do podglądu";
            Size = new System.Drawing.Size(600, 450);
            StartPosition = FormStartPosition.CenterParent;
            _grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Data", DataPropertyName = "StartDate" });
            _grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Pacjent", DataPropertyName = "PatientFullName" });
            _grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Komórka", DataPropertyName = "CellName" });
            _grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Personel", DataPropertyName = "StaffName" });
            _grid.DataSource = visits;
            _grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) preview(); };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 35 };
            var close = new Button { Text = "Zamknij", DialogResult = DialogResult.Cancel };
            var show = new Button { Text = "Podgląd" };
            show.Click += (s, e) => preview();
            buttons.Controls.Add(close);
            buttons.Controls.Add(show);
            Controls.Add(_grid);
            Controls.Add(buttons);
            CancelButton = close;
        }

        private void preview()
        {
            var settlement = _grid.CurrentRow == null ? null : _grid.CurrentRow.DataBoundItem as VisitSettlement;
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
