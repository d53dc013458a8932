/*
 * Loads unit types from UnitTypesManager.GetAll into a combo box at construction, keeps them in
 * _unitTypes, and exposes the selection as a typed UnitType matched by ID. The list is cleared and
 * released when the control is disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GabinetDAO.DictionaresDataManagers;
using GabinetDAO.UIObjects.Dictionaries;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Controls.DictionaryControls
{
    public class UnitTypes : renneMex.Controls.Controls.DefaultComboBox
    {
        private List<UnitType> _unitTypes;

				public UnitTypes()
				{
					try
					{
						// Items are captioned by their TextToDisplay member.
						DisplayMember = "TextToDisplay";
						_unitTypes = UnitTypesManager.GetAll();
						if (_unitTypes != null)
						{
							SuspendLayout();
							Items.Clear();
							Items.AddRange(_unitTypes.ToArray());
							ResumeLayout(true);
						}

						// Goes through the property setter, whose null branch clears the
						// selection.
						SelectedUnitType = null;
					}
					catch (Exception ex)
					{
						// If loading fails, the error is logged and shown in a dialog, and the
						// constructor still completes.
						SelteTix.SelteTix.LogError(ex, "Error in UnitTypes.GetAll()");
						renneMex.Controls.Dialogs.MpMessageBox.ShowError("Błąd podczas pobierania listy form jednostek");
					}
				}

		protected override void Dispose(bool disposing)
        {
            // Empties and drops the list before base disposal. The null check covers a repeated
            // Dispose call or a load that never set the list.
            if (_unitTypes != null)
            {
                _unitTypes.Clear();
                _unitTypes = null;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Pobiera lub ustawia wybraną formę jednostki wizty
        /// </summary>
        public UnitType SelectedUnitType
        {
            get
            {
                if (SelectedItem == null)
                    return null;

                return (UnitType)SelectedItem;
            }
            set
            {
                if (value == null)
                {
                    SelectedIndex = -1;
                    return;
                }

                // Any object with the same ID selects the loaded instance, so copies obtained
                // elsewhere work. No match throws ArgumentException.
                UnitType val = _unitTypes.Where(i => i.ID == value.ID).FirstOrDefault();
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
