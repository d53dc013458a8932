/*
 * Populates a combo box with the entries returned by SsnTypeManager.GetAllSSnTypes once at
 * construction, and exposes the selection as a typed SsnType. A load failure is logged and
 * reported in a dialog. The control stays usable but may be empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GabinetDAO.PatientDataManagers;
using GabinetDAO.UIObjects.Dictionaries;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Controls.DictionaryControls
{
    public class SSNType : renneMex.Controls.Controls.DefaultComboBox
    {
        public SSNType()
        {
            try
            {
                DisplayMember = "Name";
                // ValueMember names SsnTypeID, so the control's selected value maps to that member
                // of the chosen item.
                ValueMember = "SsnTypeID";

                List<SsnType> list = SsnTypeManager.GetAllSSnTypes();
                if (list != null)
                {
                    SuspendLayout();
                    Items.Clear();
                    Items.AddRange(list.ToArray());
                    ResumeLayout(true);
                }
                
                // Starts with nothing selected, also when the list was null.
                SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in SSNType.SSNType()");
                renneMex.Controls.Dialogs.MpMessageBox.ShowError("Błąd podczas pobierania listy dokumentów tożsamości");
            }
        }

        public SsnType SelectedSsnType
        {
            get
            {
                if (SelectedItem == null)
                    return null;

                return (SsnType)SelectedItem;
            }
            set
            {
                if (value == null)
                {
                    SelectedIndex = -1;
                    return;
                }

                // Membership is tested with Items.Contains, which relies on SsnType equality. A
                // copy that is not equal to a loaded item raises ArgumentException instead of
                // being selected.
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
