using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.UnitDataManager;
using GabinetDAO.DataManagers.UnitDataManagers;
using GabinetDAO.UIObjects.Staff;
using GabinetDAO.UIObjects.UnitData;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Dialogs.Structure
{
    /// <summary>
    /// Chooses the cells a staff member works in: every active cell is listed, the staff member's
    /// current cells ticked. <see cref="Cells"/> gives one staff cell per listed cell, active when
    /// ticked, keeping the staff cell already stored for the cell.
    /// </summary>
    public partial class EditUserCells : UIBaseDialog
    {
        private List<StaffCell> _staffCells;

        public EditUserCells()
        {
            InitializeComponent();
            OnOKButtonClicked += EditUserCells_OnOKButtonClicked;
        }

        public List<StaffCell> Cells
        {
            get { return _staffCells; }
        }

        public DialogResult ShowEditDialog(int staffID)
        {
            var current = StaffCellsManager.GetAllStaff_CellsByInstitute(GabinetCurrent.CurrentInstituteID, staffID);
            _staffCells = (CellsManager.GetAll() ?? new List<CellBase>())
                .Select(c => current.FirstOrDefault(sc => sc.CellID == c.CellID)
                             ?? new StaffCell { CellID = c.CellID, CellName = c.Name, StaffIDX = staffID })
                .ToList();
            foreach (var staffCell in _staffCells)
                cellsCheckedListBox.Items.Add(staffCell, staffCell.StaffCellID > 0 && staffCell.Active);
            return ShowDialog();
        }

        private void EditUserCells_OnOKButtonClicked()
        {
            if (cellsCheckedListBox.CheckedItems.Count == 0)
            {
                MpMessageBox.Show("Zaznacz co najmniej jedną komórkę");
                return;
            }
            for (int i = 0; i < cellsCheckedListBox.Items.Count; i++)
                ((StaffCell)cellsCheckedListBox.Items[i]).Active = cellsCheckedListBox.GetItemChecked(i);
            DialogResult = DialogResult.OK;
        }
    }
}
