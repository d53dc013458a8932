/*
 * Combo box of patient blood groups: the constructor loads every group from BloodGroupManager into
 * Items and leaves nothing selected, and SelectedBloodGroup reads or sets that selection as a
 * typed object.
 */
#region Using directives

using System;
using GabinetDAO.UIObjects;
using renneMex.Controls.Dialogs;
using System.Collections.Generic;
using GabinetDAO.PatientDataManagers;
using System.Windows.Forms;
using GabinetDAO.UIObjects.Dictionaries;

#endregion //Using directives

namespace GabinetModule.UI.Controls.DictionaryControls
{
    public class BloodGroup : renneMex.Controls.Controls.DefaultComboBox
    {
        public BloodGroup()
        {
            try
            {
                this.DisplayMember = "Name";
                this.ValueMember = "PatientBloodGroupID";

                List<PatientBloodGroup> _data = BloodGroupManager.GetAllGroupes();
                // A null result leaves Items untouched, but the selection is still reset below.
                if (_data != null)
                {
                    this.SuspendLayout();
                    Items.Clear();
                    Items.AddRange(_data.ToArray());
                    this.ResumeLayout(true);
                }
                SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                // Load failures are logged and shown instead of propagating, so the control is
                // still created, possibly with an empty list.
                SelteTix.SelteTix.LogError(ex, "Error in BloodGroup.GetAll()");
                MpMessageBox.ShowError("Błąd podczas pobierania danych grup krwi");
            }

        }

        public PatientBloodGroup SelectedBloodGroup
        {
            get
            {
                if (SelectedItem == null)
                {
                    return null;
                }
                // The constructor adds only PatientBloodGroup objects to Items, so the cast holds
                // for them.
                return (PatientBloodGroup)SelectedItem;
            }
            set
            {
                if (value == null)
                {
                    // Assigning null clears the selection rather than failing.
                    SelectedIndex = -1;
                    return;
                }
                // A value not found by Items.Contains is rejected with ArgumentException.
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
