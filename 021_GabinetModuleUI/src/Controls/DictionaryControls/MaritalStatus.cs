/*
 * Combo box that fills itself with marital-status records from
 * MaritalStatusManager.GetAllMaritalStatusses when it is constructed, and exposes the chosen
 * record as a typed property. Loading failures are caught inside the constructor, so the control
 * is still created, just empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using renneMex.Controls.Controls;
using SelteTix;
using renneMex.Controls.Dialogs;
using GabinetDAO.PatientDataManagers;
using GabinetDAO.UIObjects.Dictionaries;


namespace GabinetModule.UI.Controls.DictionaryControls
{
    public class MaritalStatus : DefaultComboBox
    {
        public MaritalStatus()
        {
            try
            {
                DisplayMember = "Name";
                ValueMember = "MaritalStatusID";
                // A null result leaves the list empty without raising an error.
                List<GabinetDAO.UIObjects.Dictionaries.MaritalStatus> items = MaritalStatusManager.GetAllMaritalStatusses();
                if (items != null)
                {
                    SuspendLayout();
                    Items.Clear();
                    Items.AddRange(items.ToArray());
                    ResumeLayout(true);
                }
                // Starts with no record chosen, whether or not any records were loaded.
                SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in MaritalStatus.GetAll()");
                MpMessageBox.ShowError("Błąd podczas pobierania listy stanów cywilnych");
            }

        }
        public GabinetDAO.UIObjects.Dictionaries.MaritalStatus SelectedMaritalStatus
        {
            get
            {
                return SelectedItem == null ? null : (GabinetDAO.UIObjects.Dictionaries.MaritalStatus)SelectedItem;
            }
            set
            {
                if (value == null)
                {
                    SelectedIndex = -1;
                    return;
                }
                // Items.Contains compares with Equals, so an object that does not match a loaded
                // item throws below instead of being silently ignored.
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
