using System.Collections.Generic;
using System.Windows.Forms;

namespace GabinetModule.UI.Dialogs.Settings
{
    /// <summary>
    /// Lists the users still connected to the database and asks whether to go on (Yes) and disconnect them.
    /// </summary>
    public partial class DatabaseInUseDialog : UIBaseDialog
    {
        public DatabaseInUseDialog()
        {
            InitializeComponent();
        }

        public DialogResult ShowUsersWindow(IList<string> users)
        {
            foreach (var user in users) usersListBox.Items.Add(user);
            return ShowDialog();
        }
    }
}
