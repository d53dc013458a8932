/*
 * Loads all specialisations from SpecsManager.GetAll into a combo box at construction, keeps them
 * in _specs, and exposes the selection as a typed Specialisation. Setting the selection matches by
 * ID against _specs, so a separately loaded object describing the same specialisation can still be
 * selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.UIObjects.Dictionaries;
using renneMex.Controls.Dialogs;


namespace GabinetModule.UI.Controls.DictionaryControls
{
    public class Specs : renneMex.Controls.Controls.DefaultComboBox
    {
        /// <summary>
        /// The loaded list. The SelectedSpec setter searches it, so it must be filled before a
        /// non-null value is assigned.
        /// </summary>
        List<Specialisation> _specs;

        public Specs()
        {
            try
            {
                DisplayMember = "Name";
                _specs = SpecsManager.GetAll();
                if (_specs != null)
                {
                    SuspendLayout();
                    Items.Clear();
                    Items.AddRange(_specs.ToArray());
                    ResumeLayout(true);
                }
                SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                // A load error is logged and shown in a dialog, and the control is still created,
                // possibly with no items.
                SelteTix.SelteTix.LogError(ex, "Error in Specs.GetAll()");
                renneMex.Controls.Dialogs.MpMessageBox.ShowError("Błąd podczas pobierania listy specjalizacji");
            }
        }

		public Specialisation SelectedSpec
        {
            get
            {
                if (SelectedItem == null)
                    return null;

                return (Specialisation)SelectedItem;
            }
            set
            {
                if (value == null)
                {
                    SelectedIndex = -1;
                    return;
                }

                // Matches by ID and selects the instance held in the list. For example, a value
                // with ID 5 picks the loaded item whose ID is 5, and no match raises
                // ArgumentException.
                Specialisation val = _specs.Where(s1=>s1.ID==value.ID).FirstOrDefault();
                if (val != null)
                {
                    SelectedItem = val;
                }
                else
                {
                    throw new ArgumentException("Brak danej wartości w kolekcji");
                }
            }
        }
    }
}
