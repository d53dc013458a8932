using System.Linq;
using System.Windows.Forms;
using GabinetDAO.PatientDataManagers;
using GabinetModule.UI.Dialogs;
using GabinetObjects.Dictionaries;

namespace GabinetModule.UI.Controls.PatientsControls
{
    /// <summary>
    /// Finds ICD-10 codes in the dictionary by the typed text and adds the chosen ones to the
    /// advanced patient search (a double click adds a code, OK adds the selected one and closes).
    /// </summary>
    public partial class FindIcd10Window : UIBaseDialog
    {
        private readonly SearchAdvancedControl _search;

        public FindIcd10Window(SearchAdvancedControl search)
        {
            InitializeComponent();
            _search = search;
            OnOKButtonClicked += () =>
            {
                addSelected();
                DialogResult = DialogResult.OK;
            };
        }

        private void findButton_Click(object sender, System.EventArgs e)
        {
            findCodes();
        }

        private void textBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) findCodes();
        }

        private void codesListBox_DoubleClick(object sender, System.EventArgs e)
        {
            addSelected();
        }

        private void findCodes()
        {
            codesListBox.Items.Clear();
            if (string.IsNullOrEmpty(textBox.Text.Trim()))
                return;
            // The main classes found by code or name, then the sub classes under the typed code.
            foreach (Icd10 icd in Icd10Manager.GetMainIcdClasses(textBox.Text).Concat(Icd10Manager.GetIcdSubClasses(textBox.Text)))
                codesListBox.Items.Add(new Item(icd));
        }

        private void addSelected()
        {
            var item = codesListBox.SelectedItem as Item;
            if (item != null)
                _search.UpdateIcd10Search(item.Icd.Code);
        }

        private class Item
        {
            public readonly Icd10 Icd;

            public Item(Icd10 icd)
            {
                Icd = icd;
            }

            public override string ToString()
            {
                return Icd.Code + " - " + Icd.Name;
            }
        }
    }
}
