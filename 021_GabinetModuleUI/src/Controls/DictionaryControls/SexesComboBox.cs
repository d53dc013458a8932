/*
 * Combo box of sexes from SexesManager.GetAll that keeps the fetched list in a field for lookups
 * by ID and preselects ID 1 once loaded. SelectedSexID is write-only and maps an ID to the
 * matching loaded object, while SelectedSex reads or sets the object directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using renneMex.Controls.Controls;
using SelteTix;
using renneMex.Controls.Dialogs;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.UIObjects.Patients;


namespace GabinetModule.UI.Controls.DictionaryControls
{
    public class SexesComboBox : DefaultComboBox
    {
        /// <summary>
        /// Holds the same objects that are put into Items, so an item found here by ID also passes
        /// Items.Contains in the setter.
        /// </summary>
        private List<Sexes> _list;

        public SexesComboBox()
        {
            try
            {
                DisplayMember = "Name";
                ValueMember = "ID";

                _list = SexesManager.GetAll();
                if (_list != null)
                {
                    SuspendLayout();
                    Items.Clear();
                    Items.AddRange(_list.ToArray());
                    ResumeLayout(true);
                }
                // Selects the entry with ID 1 if one was loaded; when nothing was loaded, the
                // setter returns and leaves the selection unset.
                SelectedSexID = 1;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in SpecLevels.GetAllSpecsLevels()");
                MpMessageBox.ShowError("Błąd podczas pobierania listy stopni specjalizacji");
            }

        }


        public int SelectedSexID
        {
            set
            {
                // Returns early when nothing is loaded, which also keeps the lookup below from
                // touching a null _list.
                if (Items == null || Items.Count == 0)
                    return;
                // Only IDs 1 to 4 are looked up; for example, 0 or 5 clears the selection without
                // searching.
                if (value <= 0 || value >= 5)
                {
                    SelectedIndex = -1;
                    return;
                }
                Sexes item = _list.Where(i => i.ID == value).FirstOrDefault();
                
                // An ID inside the range with no matching record also clears the selection rather
                // than throwing.
                if (item == null)
                {
                    SelectedIndex = -1;
                    return;
                }
                if (Items.Contains(item))
                {
                    SelectedItem = item;
                    return;
                }
                throw new ArgumentException("Brak danej wartości w kolekcji");
            }
        }


        public Sexes SelectedSex
        {
            get
            {
                return SelectedItem == null ? null : (Sexes)SelectedItem;
            }
            set
            {
                if (value == null)
                {
                    SelectedIndex = -1;
                    return;
                }
                if (Items.Contains(value))
                {
                    SelectedItem = value;
                    return;
                }
                throw new ArgumentException("Brak danej wartości w kolekcji");
            }
        }
    }
}
