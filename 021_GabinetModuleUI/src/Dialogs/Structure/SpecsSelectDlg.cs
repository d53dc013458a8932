using System.Windows.Forms;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.UIObjects.Dictionaries;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Dialogs.Structure
{
    /// <summary>Picks a specialisation of the dictionary and its level.</summary>
    public class SpecsSelectDlg : SimpleFieldsDialog
    {
        private readonly ComboBox _specs;
        private readonly ComboBox _levels;

        public SpecsSelectDlg()
        {
            Text = "Wybierz specjalizację";
            _specs = AddField("Specjalizacja:", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
            _levels = AddField("Stopień:", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
            _specs.DataSource = SpecsManager.GetAll();
            _levels.DataSource = SpecsManager.GetAllSpecsLevels();
        }

        public Specialisation SelectedSpec
        {
            get { return _specs.SelectedItem as Specialisation; }
        }

        public SpecLevel SelectedSpecLevel
        {
            get { return _levels.SelectedItem as SpecLevel; }
        }

        protected override bool IsValid()
        {
            if (SelectedSpec != null && SelectedSpecLevel != null) return true;
            MpMessageBox.Show("Wybierz specjalizację i jej stopień");
            return false;
        }
    }
}
