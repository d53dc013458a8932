using System.Windows.Forms;
using GabinetModule.UI.Controls.ConfigurationControls;

namespace GabinetModule.UI.Dialogs.Structure
{
    /// <summary>The staff list (<see cref="StaffControl"/>), where staff members are added and edited, in a window of its own.</summary>
    public partial class PersonelDlg : UIBaseDialogOneButton
    {
        public PersonelDlg()
        {
            InitializeComponent();
        }

        public DialogResult ShowEditDialog()
        {
            staffControl.CreateSettingsObject();
            staffControl.LoadPersonel();
            return ShowDialog();
        }
    }
}
