using System;
using System.Windows.Forms;
using GabinetDAO.Common;

namespace GabinetModule.UI.Dialogs.Structure
{
    /// <summary>
    /// The current institute's structure as a tree (institute, units, cells); the institute, a unit or a cell is
    /// edited, and units and cells added, in their own dialogs.
    /// </summary>
    public partial class NewStructureDlg : UIBaseDialogOneButton
    {
        private int _instituteId;

        private enum Level { Institute, Unit, Cell }

        public NewStructureDlg()
        {
            InitializeComponent();
        }

        public DialogResult ShowEditDialog()
        {
            _instituteId = (int)GabinetCurrent.CurrentInstitute.InstituteID;
            Reload();
            return ShowDialog();
        }

        private void editButton_Click(object sender, EventArgs e)
        {
            Edit();
        }

        private void structureTreeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            Edit();
        }

        private void addUnitButton_Click(object sender, EventArgs e)
        {
            using (var dlg = new NewUnit())
                if (dlg.ShowAddUnitDialog(_instituteId) == DialogResult.OK) Reload();
        }

        private void addCellButton_Click(object sender, EventArgs e)
        {
            var node = structureTreeView.SelectedNode;
            if (node == null || (Level)node.Level != Level.Unit) { renneMex.Controls.Dialogs.MpMessageBox.Show("Wybierz jednostkę"); return; }
            using (var dlg = new NewCell())
                if (dlg.ShowAddCellDialog((int)node.Tag) == DialogResult.OK) Reload();
        }

        private void Edit()
        {
            var node = structureTreeView.SelectedNode;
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
            structureTreeView.BeginUpdate();
            structureTreeView.Nodes.Clear();
            var institute = GabinetDAO.UnitDataManagers.InstituteManager.GetBaseByID(_instituteId);
            var root = structureTreeView.Nodes.Add(institute.NameFull);
            root.Tag = _instituteId;
            foreach (var unit in GabinetDAO.UnitDataManagers.UnitsManager.GetUnitsBase(_instituteId))
            {
                var unitNode = root.Nodes.Add(unit.Name);
                unitNode.Tag = unit.UnitID;
                foreach (var cell in GabinetDAO.DataManagers.UnitDataManager.CellsManager.GetAllByUnit(unit.UnitID))
                    unitNode.Nodes.Add(cell.FullName).Tag = cell.CellID;
            }
            structureTreeView.ExpandAll();
            structureTreeView.EndUpdate();
        }
    }
}
