using System.Windows.Forms;
using GabinetDAO.DataManagers.StafDataManagers;

namespace GabinetModule.UI.Controls.ConfigurationControls
{
    /// <summary>The chosen staff member's data beside the staff list: name, type, work number.</summary>
    public class NewStaffPreview : UserControl
    {
        private readonly Label _text = new Label { Dock = DockStyle.Fill, Padding = new Padding(8) };

        public NewStaffPreview()
        {
            Controls.Add(_text);
        }

        public void SetStaff(int staffId)
        {
            var staff = StaffManager.GetStaffByID(staffId);
            if (staff == null)
            {
                _text.Text = string.Empty;
                return;
            }
            _text.Text = string.Format("{0}\n{1}\nNPWZ: {2}", staff.FirstLastName,
                staff.StaffType == null ? string.Empty : staff.StaffType.ToString(), StaffManager.GetStaffWorkNumber(staffId));
        }
    }
}
