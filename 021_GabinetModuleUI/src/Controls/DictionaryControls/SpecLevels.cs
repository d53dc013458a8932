/*
 * Fills a combo box with specialisation levels from SpecsManager.GetAllSpecsLevels when it is
 * constructed, and exposes the chosen entry as a typed SpecLevel. Loading happens once. If it
 * fails, the error is logged and reported in an error dialog instead of escaping the constructor.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.UIObjects.Dictionaries;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Controls.DictionaryControls
{
    public class SpecLevels : renneMex.Controls.Controls.DefaultComboBox
    {
        public SpecLevels()
        {
            try
            {
                // Items are captioned by their "name" member, lowercase here, unlike the "Name"
                // used by the sibling controls.
                DisplayMember = "name";
                List<SpecLevel> list = SpecsManager.GetAllSpecsLevels();
                if (list != null)
                {
                    // A null list leaves the box empty. The refill sits between SuspendLayout and
                    // ResumeLayout(true) so layout is redone once afterwards.
                    SuspendLayout();
                    Items.Clear();
                    Items.AddRange(list.ToArray());
                    ResumeLayout(true);
                }
                
                // Leaves the control with no selection after loading.
                SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in SpecLevels.GetAllSpecsLevels()");
                renneMex.Controls.Dialogs.MpMessageBox.ShowError("Błąd podczas pobierania listy stopni specjalizacji");
            }
        }

        /// <summary>
        /// Wybrany stopień specjalizacji
        /// </summary>
        public SpecLevel SelectedSpecLevel
        {
            get
            {
                if (SelectedItem == null)
                    return null;

                return (SpecLevel)SelectedItem;
            }
            set
            {
                // Null clears the selection rather than throwing.
                if (value == null)
                {
                    SelectedIndex = -1;
                    return;
                }

                // Items.Contains goes by the item's equality, so the value must be one of the
                // loaded objects or compare equal to one; anything else raises ArgumentException.
                if (Items.Contains(value))
                {
                    SelectedItem = value;
                }
                else
                {
                    throw new ArgumentException("Brak danej wartości w kolekcji");
                }
            }
        }
    }

}
