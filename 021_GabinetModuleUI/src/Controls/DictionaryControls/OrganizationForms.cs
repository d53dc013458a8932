/*
 * Combo box listing organization forms from OrganizationFormsManager.GetAll, loaded once in the
 * constructor, with a typed property to read or set the chosen form. An exception while loading is
 * passed to LogError and an error message goes to MpMessageBox.ShowError, leaving the control
 * empty but usable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using GabinetDAO.UIObjects.Dictionaries;
using SelteTix;
using GabinetDAO.DictionaresDataManagers;
using GabinetDAO.UIObjects.Patients;


namespace GabinetModule.UI.Controls.DictionaryControls
{
    public class OrganizationForms : DefaultComboBox
    {
        public OrganizationForms()
        {
            try
            {
                DisplayMember = "Name";
                AllowNull = false;
                List<OrganizationForm> items = OrganizationFormsManager.GetAll();
                // A null result from the manager skips the fill, so the list simply stays empty.
                if (items != null)
                {
                    SuspendLayout();
                    Items.Clear();
                    Items.AddRange(items.ToArray());
                    ResumeLayout(true);
                }
                // Reset after filling so that no form is preselected; callers choose one through
                // SelectedOrganizationForm.
                SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in OrganizationForm.OrganizationForms()");
                MpMessageBox.ShowError("Błąd podczas pobierania struktur organizacyjnych");
            }

        }
        public OrganizationForm SelectedOrganizationForm
        {
            get
            {
                // The constructor adds only OrganizationForm objects, so the direct cast succeeds
                // for a selection made from those items.
                return SelectedItem == null ? null : (OrganizationForm)SelectedItem;
            }
            set
            {
                if (value == null)
                {
                    SelectedIndex = -1;
                    return;
                }
                // Setting null clears the selection; a value that Items.Contains does not find
                // raises ArgumentException instead of keeping the old selection.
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
