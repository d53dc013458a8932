using System.Collections.Generic;
using System.Windows.Forms;
using GabinetDAO.UIObjects;

namespace GabinetModule.UI.Dialogs.Settings
{
    /// <summary>Picks a staff cell's default print profile (none: no default).</summary>
    public class ChooseDefaultPS : SimpleFieldsDialog
    {
        private readonly ComboBox _profiles;

        public ChooseDefaultPS()
        {
            Text = "Domyślny profil wydruku";
            _profiles = AddField("Profil wydruku:", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "ProfileName" });
        }

        public PrintSetting SelectedPS
        {
            get { return _profiles.SelectedItem as PrintSetting; }
        }

        public DialogResult ShowChooseDialog(List<PrintSetting> profiles)
        {
            if (profiles != null)
                foreach (var profile in profiles) _profiles.Items.Add(profile);
            return ShowDialog();
        }
    }
}
