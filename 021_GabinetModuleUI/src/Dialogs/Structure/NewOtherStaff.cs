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
    public class NewOtherStaff : UIBaseDialog
    {
        private readonly OtherStaffData _data = new OtherStaffData { Location = new System.Drawing.Point(14, 6) };
        private OtherCell _cell;
        private OtherStaff _staff;

        public NewOtherStaff()
        {
            kryptonSplitContainer2.Panel1.Controls.Add(_data);
            ClientSize = new System.Drawing.Size(Math.Max(ClientSize.Width, _data.Width + 28), Math.Max(ClientSize.Height, _data.Height + 120));
            OnOKButtonClicked += Save;
        }

        public static DialogResult ShowAddDialog(OtherCell cell)
        {
            using (var dialog = new NewOtherStaff())
            {
                dialog._cell = cell;
                dialog._data.Initialize(cell.InsType);
                return dialog.ShowDialog();
            }
        }

        public static DialogResult ShowEditDialog(OtherStaff staff)
        {
            using (var dialog = new NewOtherStaff())
            {
                dialog._staff = staff;
                dialog._data.Initialize(staff.InsType, staff);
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
                var messages = _data.Validate();
                if (messages.Count > 0)
                {
                    MpValidationDialog.ShowValidationDialog(messages);
                    return;
                }
                if (_staff == null)
                    _staff = new OtherStaff();
                _staff.Name = _data.FirstName;
                _staff.Surname = _data.Surname;
                _staff.Pesel = _data.Pesel;
                _staff.WorkNumber = _data.WorkNumber;
                _staff.StaffType = _data.StaffMedType;
                _staff.StaffProfGroup = _data.StaffProfGroup;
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
