using System.Windows.Forms;
using GabinetDAO.DataManagers.UnitDataManagers;
using GabinetDAO.UIObjects.Staff;

namespace GabinetModule.UI.Dialogs.PatientDialogs
{
    /// <summary>Asks which staff cell of the institute a patient's newsletter sign-up is made by.</summary>
    public class NewsletterAddedByChooser : SimpleFieldsDialog
    {
        private readonly ComboBox _cells;

        public NewsletterAddedByChooser()
        {
            Text = "Zapis do newslettera";
            Info = "Wybierz stanowisko, z którego pacjent zostaje zapisany:";
            _cells = AddField("Stanowisko:", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
        }

        public int SelectedStaffCellId { get; private set; } = -1;
        public int SelectedCellId { get; private set; } = -1;

        public DialogResult ShowChooseDialog(int instituteId)
        {
            foreach (var cell in StaffCellsManager.GetAllStaff_CellsByInstitute(instituteId))
                _cells.Items.Add(new Item(cell));
            if (_cells.Items.Count > 0) _cells.SelectedIndex = 0;
            return ShowDialog();
        }

        protected override bool IsValid()
        {
            return _cells.SelectedItem != null;
        }

        protected override void Accept()
        {
            var cell = ((Item)_cells.SelectedItem).Cell;
            SelectedStaffCellId = (int)cell.StaffCellID;
            SelectedCellId = cell.CellID;
        }

        private class Item
        {
            public readonly StaffCell Cell;
            public Item(StaffCell cell) { Cell = cell; }
            public override string ToString() { return string.Format("{0} {1} - {2}", Cell.StaffSurname, Cell.StaffName, Cell.CellName); }
        }
    }
}
