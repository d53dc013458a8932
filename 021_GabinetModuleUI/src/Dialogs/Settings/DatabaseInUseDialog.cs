using System.Collections.Generic;
using System.Windows.Forms;

namespace GabinetModule.UI.Dialogs.Settings
{
    /// <summary>
    /// Lists the users still connected to the database and asks whether to go on (Yes) and disconnect them.
    /// </summary>
    public class DatabaseInUseDialog : Form
    {
        public DialogResult ShowUsersWindow(IList<string> users)
        {
            Text = "Gabinet";
            Size = new System.Drawing.Size(380, 320);
            StartPosition = FormStartPosition.CenterParent;
            var label = new Label { Dock = DockStyle.Top, Height = 40, Text = "Z bazy danych korzystają inni użytkownicy. Czy rozłączyć ich i kontynuować?" };
            var list = new ListBox { Dock = DockStyle.Fill };
            foreach (var user in users) list.Items.Add(user);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 35 };
            buttons.Controls.Add(new Button { Text = "Nie", DialogResult = DialogResult.No });
            buttons.Controls.Add(new Button { Text = "Tak", DialogResult = DialogResult.Yes });
            Controls.Add(list);
            Controls.Add(label);
            Controls.Add(buttons);
            return ShowDialog();
        }
    }
}
