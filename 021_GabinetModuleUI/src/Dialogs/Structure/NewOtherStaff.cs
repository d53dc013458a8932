using System;
using System.Windows.Forms;
using renneMex.Controls;
using renneMex.Controls.Dialogs;
using GabinetDAO.DataManagers.UnitDataManagers;
using GabinetModule.UI.Controls.Structure;
using OtherCell = GabinetDAO.UIObjects.UnitData.OtherCell;
using OtherStaff = GabinetDAO.UIObjects.UnitData.OtherStaff;

namespace GabinetModule.UI.Dialogs.Structure
{
    /// <summary>
    /// A staff member of another institution's cell (for referrals), added to a cell or edited, in the
    /// <see cref="OtherStaffData"/> control; OK once saved.
    /// </summary>
    public partial class NewOtherStaff : UIBaseDialog
    {
        private OtherCell _cell;
        private OtherStaff _staff;

        public NewOtherStaff()
        {
            InitializeComponent();
            OnOKButtonClicked += Save;
        }

        public static DialogResult ShowAddDialog(OtherCell cell)
        {
            using (var dialog = new NewOtherStaff())
            {
                dialog._cell = cell;
                dialog.otherStaffData.Initialize(cell.InsType);
                return dialog.ShowDialog();
            }
        }

        public static DialogResult ShowEditDialog(OtherStaff staff)
        {
            using (var dialog = new NewOtherStaff())
            {
                dialog._staff = staff;
                dialog.otherStaffData.Initialize(staff.InsType, staff);
                return dialog.ShowDialog();
            }
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);
            OnOKButtonClicked -= Save;
        }

        private void Save()
        {
            try
            {
                var messages = otherStaffData.Validate();
                if (messages.Count > 0)
                {
                    MpValidationDialog.ShowValidationDialog(messages);
                    return;
                }
                if (_staff == null)
                    _staff = new OtherStaff();
                _staff.Name = otherStaffData.FirstName;
                _staff.Surname = otherStaffData.Surname;
                _staff.Pesel = otherStaffData.Pesel;
                _staff.WorkNumber = otherStaffData.WorkNumber;
                _staff.StaffType = otherStaffData.StaffMedType;
                _staff.StaffProfGroup = otherStaffData.StaffProfGroup;
                if (!OtherStructureManager.SaveStaff(_staff, _cell == null ? -1 : _cell.ID))
                {
                    MpMessageBox.ShowError("Błąd podczas zapisu danych");
                    return;
                }
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Bład podczas zapisywania danych");
            }
        }
    }
}
