using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using GabinetDAO.PatientDataManagers;
using GabinetModule.UI.Dialogs;
using GabinetObjects.Dictionaries;

namespace GabinetModule.UI.Controls.PatientsControls
{
    /// <summary>
    /// Finds ICD-10 codes in the dictionary by the typed text and adds the chosen ones to the
    /// advanced patient search (a double click adds a code, OK adds the selected one and closes).
    /// </summary>
    public class FindIcd10Window : UIBaseDialog
    {
        private readonly SearchAdvancedControl _search;
        private readonly KryptonTextBox _text = new KryptonTextBox { Location = new Point(10, 10), Width = 380 };
        private readonly ListBox _codes = new ListBox { Location = new Point(10, 40), Size = new Size(460, 260) };

        public FindIcd10Window(SearchAdvancedControl search)
        {
            _search = search;
            Title = "Wyszukaj rozpoznanie ICD-10";
            AdditionalInformations = "Wpisz kod (lub jego początek) albo nazwę";
            ClientSize = new Size(490, 460);
            var find = new KryptonButton { Text = "Szukaj", Location = new Point(395, 8), Width = 75 };
            find.Click += (s, e) => findCodes();
            _text.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) findCodes(); };
            _codes.DoubleClick += (s, e) => addSelected();
            kryptonSplitContainer2.Panel1.Controls.AddRange(new Control[] { _text, find, _codes });
            OnOKButtonClicked += () =>
            {
                addSelected();
                DialogResult = DialogResult.OK;
            };
        }

        private void findCodes()
        {
            _codes.Items.Clear();
            if (string.IsNullOrEmpty(_text.Text.Trim()))
                return;
            // The main classes found by code or name, then the sub classes under the typed code.
            foreach (Icd10 icd in Icd10Manager.GetMainIcdClasses(_text.Text).Concat(Icd10Manager.GetIcdSubClasses(_text.Text)))
                _codes.Items.Add(new Item(icd));
        }

        private void addSelected()
        {
            var item = _codes.SelectedItem as Item;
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
