using System.Windows.Forms;
using GabinetModule.UI.Controls.ConfigurationControls;

namespace GabinetModule.UI.Dialogs.Structure
{
    /// <summary>The staff list (<see cref="StaffControl"/>), where staff members are added and edited, in a window of its own.</summary>
    public class PersonelDlg : Form
    {
        public DialogResult ShowEditDialog()
        {
            Text = "Personel";
            StartPosition = FormStartPosition.CenterParent;
            var staff = new StaffControl { Dock = DockStyle.Fill };
            ClientSize = new System.Drawing.Size(staff.Width, staff.Height + 35);
            var close = new Button { Text = "Zamknij", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            Controls.Add(staff);
            Controls.Add(close);
            CancelButton = close;
            staff.CreateSettingsObject();
            staff.LoadPersonel();
            return ShowDialog();
        }
    }
}
