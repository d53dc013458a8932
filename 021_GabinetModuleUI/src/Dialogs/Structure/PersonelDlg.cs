using System.Windows.Forms;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.UIObjects.Staff;

namespace GabinetModule.UI.Dialogs.Structure
{
    /// <summary>The staff list, where staff members are added (<see cref="NewUser"/>) and edited (<see cref="NewEditUser"/>).</summary>
    public class PersonelDlg : Form
    {
        private readonly ListBox _staff = new ListBox { Dock = DockStyle.Fill, DisplayMember = "FirstLastName" };

        public DialogResult ShowEditDialog()
        {
            Text = "Personel";
            Size = new System.Drawing.Size(450, 500);
            StartPosition = FormStartPosition.CenterParent;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 35 };
            var close = new Button { Text = "Zamknij", DialogResult = DialogResult.Cancel };
            var edit = new Button { Text = "Edytuj" };
            var add = new Button { Text = "Dodaj" };
            edit.Click += (s, e) => Edit();
            _staff.DoubleClick += (s, e) => Edit();
            add.Click += (s, e) =>
            {
                using (var dlg = new NewUser())
                    if (dlg.ShowAddDialog() == DialogResult.OK) Reload();
            };
            buttons.Controls.Add(close);
            buttons.Controls.Add(edit);
            buttons.Controls.Add(add);
            Controls.Add(_staff);
            Controls.Add(buttons);
            CancelButton = close;
            Reload();
            return ShowDialog();
        }

        private void Edit()
        {
            var staff = _staff.SelectedItem as Staff;
            if (staff == null) return;
            using (var dlg = new NewEditUser())
                if (dlg.ShowEditDialog(staff.StaffID) == DialogResult.OK) Reload();
        }

        private void Reload()
        {
            _staff.DataSource = StaffManager.GetStaffsByText(string.Empty);
        }
    }
}
