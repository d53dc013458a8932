/*
 * A combo box of unit kinds, loaded once when it is constructed from UnitKindsManager.GetAll() and
 * shown by each item's TextToDisplay. SelectedUnitKind reads the selection as a UnitKind and
 * selects a value by matching its ID against the cached list. If loading fails, the error is
 * logged and shown to the user, and the box stays empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.UIObjects.Dictionaries;
using renneMex.Controls.Dialogs;
using SelteTix;
using renneMex.Controls.Controls;

namespace GabinetModule.UI.Controls.DictionaryControls
{
    public class UnitKinds : DefaultComboBox
    {
        
        /// <summary>
        /// Cached result of GetAll(), used by the setter to find the list instance with a given ID;
        /// it is null if loading returned null or threw.
        /// </summary>
        private List<UnitKind> _unitKinds;

        public UnitKinds()
        {
            try
            {
                DisplayMember = "TextToDisplay";
                _unitKinds = UnitKindsManager.GetAll();
                if (_unitKinds != null)
                {    
                    SuspendLayout();
                    Items.Clear();                    
                    Items.AddRange(_unitKinds.ToArray());
                    ResumeLayout(true);

                }
                // Starts with no selection, through the property's null branch, which sets
                // SelectedIndex to -1.
                SelectedUnitKind = null;

            }
            catch (Exception ex)
            {
                // Catching here lets the control be created even when the unit kinds cannot be
                // loaded.
                SelteTix.SelteTix.LogError(ex, "Error in UnitKinds.GetAll()");
                MpMessageBox.ShowError("Błąd podczas pobierania listy kindów jednostek");

            }
        }
        protected override void Dispose(bool disposing)
        {
            if (_unitKinds != null)
            {
                _unitKinds.Clear();
                _unitKinds = null;
            }
            base.Dispose(disposing);
        }

        public UnitKind SelectedUnitKind
      
        {
            get
            {
                return SelectedItem == null ? null : (UnitKind)SelectedItem;

            }
            set
            {
                if (value == null)
                {
                    SelectedIndex = -1;
                    return;
                }
                // Matches by ID, so an equal-ID UnitKind from another source selects the cached
                // instance; if the ID is not found, ArgumentException is thrown.
                UnitKind selected = _unitKinds.Where(i => i.ID == value.ID).FirstOrDefault();
                if (selected != null)
                SelectedItem = selected;
                else throw new ArgumentException("Brak danej wartości w kolekcji");

            }
        }
    }

    
}
