/*
 * Fills a combo box with the staff types returned by StaffTypesManager.GetAll at construction, and
 * exposes the selected one as a StaffType. Errors while loading are logged and shown in an error
 * dialog rather than thrown.
 */
using System;
using System.Collections.Generic;
using renneMex.Controls.Dialogs;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.UIObjects.Dictionaries;

namespace GabinetModule.UI.Controls.DictionaryControls
{
    public class StaffTypes : renneMex.Controls.Controls.DefaultComboBox
    {
				public StaffTypes()
				{
					try
					{
						DisplayMember = "Name";
                        List<StaffType> list = StaffTypesManager.GetAll();
						// A null result leaves the box empty. Layout is suspended while items are
						// replaced and redone once afterwards.
						if (list != null)
						{
							SuspendLayout();
							Items.Clear();
							Items.AddRange(list.ToArray());
							ResumeLayout(true);
						}

						SelectedIndex = -1;
					}
					catch (Exception ex)
					{
						SelteTix.SelteTix.LogError(ex, "Error in StaffTypes.GetAll()");
						renneMex.Controls.Dialogs.MpMessageBox.ShowError("Błąd podczas pobierania listy stanowisk");
					}
				}

		public StaffType SelectedStaffType
        {
            get
            {
                if (SelectedItem == null)
                    return null;

                return (StaffType)SelectedItem;
            }
            set
            {
                // Null clears the selection.
                if (value == null)
                {
                    SelectedIndex = -1;
                    return;
                }

                // Only an object that Items.Contains recognises by equality can be selected; any
                // other throws ArgumentException.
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
