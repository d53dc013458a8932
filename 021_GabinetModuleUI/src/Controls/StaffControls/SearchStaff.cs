/*
 * Supplies SearchCommonControl with staff data: GetData returns the StaffManager matches for the
 * typed text, and the member-name overrides pick the Staff properties used as shown text and as
 * value. SelectedStaff reads the base SelectedItem and, when set, selects the given staff in
 * PatientsComboBox.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GabinetModule.UI.Controls.BaseControls;
using GabinetDAO.UIObjects.Staff;
using ComponentFactory.Krypton.Toolkit;
using GabinetDAO.DataManagers.StafDataManagers;

namespace GabinetModule.UI.Controls.StaffControls
{
    public class SearchStaff :SearchCommonControl<Staff>
    {
        #region Metody abstrakcyjne bazowe

        internal override List<Staff> GetData(string searchedText)
        {
            return StaffManager.GetStaffsByText(searchedText);
        }

        internal override string GetDisplayMemberName()
        {
            return "TextToSearch";
        }

        internal override string GetValueMemberName()
        {
            return "StaffID";
        }

        #endregion

        /// <summary>
        /// Właściwość zwraca zaznaczony obiekt. W przypadku przypisania null zaznaczenie jest usuwane
        /// </summary>
        public Staff SelectedStaff
        {
            get
            {
                return SelectedItem;
            }

            set {
                // A null value clears both the base selection and the combo box index, then stops.
                if (value == null)
                    SelectedItem = null;
                if (value == null)
                {
                    PatientsComboBox.SelectedIndex = -1;
                    return;
                } 


                // An empty list triggers LoadEmptyData before the lookup.
                if (PatientsComboBox.Items.Count == 0)
                {
                    LoadEmptyData();
                }

                if (!PatientsComboBox.Items.Contains(value))
                {
                    // Matches by StaffID, so a different Staff instance with the same ID still
                    // finds its entry.
                    foreach (var item in PatientsComboBox.Items)
                    {
                        Staff s = item as Staff;
                        if (s.StaffID == value.StaffID)
                        {
                            PatientsComboBox.SelectedItem = item;
                            hasTextUpdateEventEnabled = false;
                            PatientsComboBox.SelectedItem = value;
                            hasTextUpdateEventEnabled = true;
                            return;
                        }
                    }

                    // Reached only when no entry has the ID; the value is then rejected with an
                    // ArgumentException.
                    if (!PatientsComboBox.Items.Contains(value))
                        throw new ArgumentException("Podany argument nie istnieje w kolekcji!!!");
                }

                // hasTextUpdateEventEnabled is false only while SelectedItem changes, and is
                // restored right after.
                hasTextUpdateEventEnabled= false;
                PatientsComboBox.SelectedItem = value;
                hasTextUpdateEventEnabled = true;
            }
        }
    }
}
