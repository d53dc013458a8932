using System.Collections.Generic;
using System.Windows.Forms;
using GabinetDAO.UIObjects;

namespace GabinetModule.UI.Dialogs.Settings
{
    /// <summary>Picks a staff cell's default print profile (none: no default).</summary>
    public partial class ChooseDefaultPS : UIBaseDialog
    {
        public ChooseDefaultPS()
        {
            InitializeComponent();
        }

        public PrintSetting SelectedPS
        {
            get { return profilesComboBox.SelectedItem as PrintSetting; }
        }

        public DialogResult ShowChooseDialog(List<PrintSetting> profiles)
        {
            if (profiles != null)
                foreach (var profile in profiles) profilesComboBox.Items.Add(profile);
            return ShowDialog();
        }
    }
}
