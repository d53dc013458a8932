/*
 * A combo box of registry offices, all fetched once in the constructor but shown only after
 * SetMode picks a subset. Institute mode shows offices whose IsInstituteKind is true, practice
 * mode shows the rest, and any other mode clears the items. SetMode refills the box only when the
 * mode changes, and each refill first clears the selection. SelectedRegistryOffice reads the
 * selection and selects by ID against the full cached list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.UIObjects.Dictionaries;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using SelteTix;

namespace GabinetModule.UI.Controls.DictionaryControls
{
    public class RegistryOffices : DefaultComboBox
    {
        /// <summary>
        /// Numeric values are explicit. IsBranoMex has no filter of its own and falls to the
        /// empty list in SetMode.
        /// </summary>
        public enum RegistryOfficeMode
        {
            IsInstitute=0,
            IsPractice=1,
            IsBranoMex=2
        }
        /// <summary>
        /// Null until the first SetMode, so the first call always fills the box, whatever mode it
        /// asks for.
        /// </summary>
        private RegistryOfficeMode? _currentMode;

        /// <summary>
        /// Every office returned by GetAll(); the mode filters pick from this list without querying
        /// again.
        /// </summary>
        private List<RegistryOffice> _registryOffices;

        public RegistryOffices()
        {
            try
            {
                DisplayMember = "TextToDisplay";
                // No items are added here, so the box stays empty until SetMode is called.
                _registryOffices = RegistryOfficeManager.GetAll();
                SelectedRegistryOffice = null;

            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in RegistryOffice.GetAll()");
                MpMessageBox.ShowError("Błąd podczas pobierania listy kindów jednostek");

            }
        }

        public void SetMode(RegistryOfficeMode mode)
        {
            // Calling again with the current mode does nothing, which keeps the user's selection
            // and the item list as they are.
            if (!_currentMode.HasValue || _currentMode.Value != mode)
            {
                switch (mode)
                {
                    case RegistryOfficeMode.IsInstitute:
                        setIntituteValues();
                        break;
                    case RegistryOfficeMode.IsPractice:
                        setPracticeValues();
                        break;
                  
                    // IsBranoMex and any other value end here and leave the box with no items.
                    default:
                        setEmpty();
                        break;
                }
                // The mode is recorded only after the items are rebuilt, so the same mode is
                // skipped on the next call.
                _currentMode = mode;
             
            }
                    
        }

        private void setEmpty()
        {
            // Clearing the selection before Items.Clear() leaves no selected office that is no
            // longer in the list.
            SelectedRegistryOffice = null;
            if (_registryOffices != null)
            {
                SuspendLayout();
                Items.Clear();
                ResumeLayout(true);
            }
            
        }
        private void setPracticeValues()
        {
            // Resets the selection, because the old item may not be among the offices this mode
            // shows.
            SelectedRegistryOffice = null;  
            if (_registryOffices != null)
            {
                SuspendLayout();
                Items.Clear();
                // IsInstituteKind is compared with true, so offices with false or null both land
                // here; an office with null is never shown in institute mode.
                Items.AddRange(_registryOffices.Where(r=>r.IsInstituteKind != true).ToArray());
                ResumeLayout(true);
            }
        }
        private void setIntituteValues()
        {
            SelectedRegistryOffice = null;
            if (_registryOffices != null)
            {
                SuspendLayout();
                Items.Clear();
                // Only offices whose IsInstituteKind is exactly true are shown, the complement of
                // the practice filter.
                Items.AddRange(_registryOffices.Where(r=>r.IsInstituteKind == true).ToArray());
                ResumeLayout(true);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (_registryOffices != null)
            {
                _registryOffices.Clear();
                _registryOffices = null;
            }
            base.Dispose(disposing);
        }

        public RegistryOffice SelectedRegistryOffice

        {
            get
            {
                return SelectedItem == null ? null : (RegistryOffice)SelectedItem;

            }
            set
            {
                if (value == null)
                {
                    SelectedIndex = -1;
                    return;
                }
                // The search runs over the full cached list, not only the items the current mode
                // shows; an ID absent from it throws ArgumentException.
                RegistryOffice selected = _registryOffices.Where(i => i.ID == value.ID).FirstOrDefault();
                if (selected != null)
                    SelectedItem = selected;
                else throw new ArgumentException("Brak danej wartości w kolekcji");

            }
        }
    }
}
