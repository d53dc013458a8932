using System.Windows.Forms;
using GabinetDAO.Common;

namespace GabinetModule.UI.Dialogs.Structure
{
    /// <summary>
    /// The current institute's structure as a tree (institute, units, cells); the institute, a unit or a cell is
    /// edited, and units and cells added, in their own dialogs.
    /// </summary>
    public class NewStructureDlg : Form
    {
        private readonly TreeView _tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        private int _instituteId;

        private enum Level { Institute, Unit, Cell }

        public DialogResult ShowEditDialog()
        {
            _instituteId = (int)GabinetCurrent.CurrentInstitute.InstituteID;
            Text = "Struktura placówki";
            Size = new System.Drawing.Size(500, 550);
            StartPosition = FormStartPosition.CenterParent;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 35 };
            var close = new Button { Text = "Zamknij", DialogResult = DialogResult.Cancel };
            var edit = new Button { Text = "Edytuj" };
            var addCell = new Button { Text = "Dodaj komórkę", AutoSize = true };
            var addUnit = new Button { Text = "Dodaj jednostkę", AutoSize = true };
            edit.Click += (s, e) => Edit();
            _tree.NodeMouseDoubleClick += (s, e) => Edit();
            addUnit.Click += (s, e) =>
            {
                using (var dlg = new NewUnit())
                    if (dlg.ShowAddUnitDialog(_instituteId) == DialogResult.OK) Reload();
            };
            addCell.Click += (s, e) =>
            {
                var node = _tree.SelectedNode;
                if (node == null || (Level)node.Level != Level.Unit) { renneMex.Controls.Dialogs.MpMessageBox.Show("Wybierz jednostkę"); return; }
                using (var dlg = new NewCell())
                    if (dlg.ShowAddCellDialog((int)node.Tag) == DialogResult.OK) Reload();
            };
            foreach (var b in new[] { close, edit, addCell, addUnit }) buttons.Controls.Add(b);
            Controls.Add(_tree);
            Controls.Add(buttons);
            CancelButton = close;
            Reload();
            return ShowDialog();
        }

        private void Edit()
        {
            var node = _tree.SelectedNode;
            if (node == null) return;
            DialogResult result;
            switch ((Level)node.Level)
            {
                case Level.Institute:
                    using (var dlg = new NewInstitute()) result = dlg.ShowEditDialog((int)node.Tag);
                    break;
                case Level.Unit:
                    using (var dlg = new NewUnit()) result = dlg.ShowEditUnitDialog((int)node.Tag);
                    break;
                default:
                    using (var dlg = new NewCell()) result = dlg.ShowEditCellDialog((int)node.Tag);
                    break;
            }
            if (result == DialogResult.OK) Reload();
        }

        private void Reload()
        {
            _tree.BeginUpdate();
            _tree.Nodes.Clear();
            var institute = GabinetDAO.UnitDataManagers.InstituteManager.GetBaseByID(_instituteId);
            var root = _tree.Nodes.Add(institute.NameFull);
            root.Tag = _instituteId;
            foreach (var unit in GabinetDAO.UnitDataManagers.UnitsManager.GetUnitsBase(_instituteId))
            {
                var unitNode = root.Nodes.Add(unit.Name);
                unitNode.Tag = unit.UnitID;
                foreach (var cell in GabinetDAO.DataManagers.UnitDataManager.CellsManager.GetAllByUnit(unit.UnitID))
                    unitNode.Nodes.Add(cell.FullName).Tag = cell.CellID;
            }
            _tree.ExpandAll();
            _tree.EndUpdate();
        }
    }
}
