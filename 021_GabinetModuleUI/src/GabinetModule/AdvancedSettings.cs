using System.Windows.Forms;
using GabinetModule.UI.Controls.Settings;

namespace GabinetModule.UI.Dialogs.Settings
{
    /// <summary>The administrator's tools: backups of the database and their settings (<see cref="BackupControl"/>).</summary>
    public class AdvancedSettings : Form
    {
        private readonly BackupControl _backup = new BackupControl { Dock = DockStyle.Fill };

        public AdvancedSettings()
        {
            Text = "Narzędzia administratora";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(_backup.Width, _backup.Height + 35);
            var close = new Button { Text = "Zamknij", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            Controls.Add(_backup);
            Controls.Add(close);
            CancelButton = close;
        }

        public DialogResult ShowAdminDialog()
        {
            _backup.InitControl();
            return ShowDialog();
        }
    }
}
