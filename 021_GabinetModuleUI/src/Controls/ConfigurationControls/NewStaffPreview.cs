using System.Windows.Forms;
using GabinetDAO.DataManagers.StafDataManagers;

namespace GabinetModule.UI.Controls.ConfigurationControls
{
    /// <summary>The chosen staff member's data beside the staff list: name, type, work number.</summary>
    public partial class NewStaffPreview : UserControl
    {
        public NewStaffPreview()
        {
            InitializeComponent();
        }

        public void SetStaff(int staffId)
        {
            var staff = StaffManager.GetStaffByID(staffId);
            if (staff == null)
            {
                staffLabel.Values.Text = string.Empty;
                return;
            }
            staffLabel.Values.Text = string.Format("{0}\n{1}\nNPWZ: {2}", staff.FirstLastName,
                staff.StaffType == null ? string.Empty : staff.StaffType.ToString(), StaffManager.GetStaffWorkNumber(staffId));
        }
    }
}
