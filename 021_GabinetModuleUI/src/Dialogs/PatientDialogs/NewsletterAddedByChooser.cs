using System.Windows.Forms;
using GabinetDAO.DataManagers.UnitDataManagers;
using GabinetDAO.UIObjects.Staff;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Dialogs.PatientDialogs
{
    /// <summary>Asks which staff cell of the institute a patient's newsletter sign-up is made by.</summary>
    public partial class NewsletterAddedByChooser : UIBaseDialog
    {
        public NewsletterAddedByChooser()
        {
            InitializeComponent();
            OnOKButtonClicked += new OKButtonClicked(NewsletterAddedByChooser_OnOKButtonClicked);
        }

        public int SelectedStaffCellId { get; private set; } = -1;
        public int SelectedCellId { get; private set; } = -1;

        public DialogResult ShowChooseDialog(int instituteId)
        {
            foreach (var cell in StaffCellsManager.GetAllStaff_CellsByInstitute(instituteId))
                cellsComboBox.Items.Add(new Item(cell));
            if (cellsComboBox.Items.Count > 0) cellsComboBox.SelectedIndex = 0;
            return ShowDialog();
        }

        void NewsletterAddedByChooser_OnOKButtonClicked()
        {
            if (!IsValid()) return;
            Accept();
            DialogResult = DialogResult.OK;
        }

        private bool IsValid()
        {
            return cellsComboBox.SelectedItem != null;
        }

        private void Accept()
        {
            var cell = ((Item)cellsComboBox.SelectedItem).Cell;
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
