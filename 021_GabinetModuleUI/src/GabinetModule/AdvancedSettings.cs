using System.Windows.Forms;
using GabinetModule.UI.Controls.Settings;

namespace GabinetModule.UI.Dialogs.Settings
{
    /// <summary>The administrator's tools: backups of the database and their settings (<see cref="BackupControl"/>).</summary>
    public partial class AdvancedSettings : UIBaseDialogOneButton
    {
        public AdvancedSettings()
        {
            InitializeComponent();
        }

        public DialogResult ShowAdminDialog()
        {
            backupControl.InitControl();
            return ShowDialog();
        }
    }
}
