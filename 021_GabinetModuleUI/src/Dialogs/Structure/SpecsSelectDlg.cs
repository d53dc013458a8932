using System.Windows.Forms;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.UIObjects.Dictionaries;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Dialogs.Structure
{
    /// <summary>Picks a specialisation of the dictionary and its level.</summary>
    public partial class SpecsSelectDlg : UIBaseDialog
    {
        public SpecsSelectDlg()
        {
            InitializeComponent();
            specsComboBox.DataSource = SpecsManager.GetAll();
            levelsComboBox.DataSource = SpecsManager.GetAllSpecsLevels();
            OnOKButtonClicked += SpecsSelectDlg_OnOKButtonClicked;
        }

        public Specialisation SelectedSpec
        {
            get { return specsComboBox.SelectedItem as Specialisation; }
        }

        public SpecLevel SelectedSpecLevel
        {
            get { return levelsComboBox.SelectedItem as SpecLevel; }
        }

        private void SpecsSelectDlg_OnOKButtonClicked()
        {
            if (SelectedSpec == null || SelectedSpecLevel == null)
            {
                MpMessageBox.Show("Wybierz specjalizację i jej stopień");
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
