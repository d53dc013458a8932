/*
 * A combo box of practice kinds, loaded once when it is constructed from
 * PracticeKindsManager.GetAll() and shown by each item's TextToDisplay. SelectedPracticeKind reads
 * the selection as a PracticeKind and selects a value by matching its ID against the cached list.
 * If loading fails, the error is logged and shown to the user, and the box is left without items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.UIObjects.Dictionaries;
using renneMex.Controls.Dialogs;
using SelteTix;
using renneMex.Controls.Controls;

namespace GabinetModule.UI.Controls.DictionaryControls
{
    public class PracticeKinds : DefaultComboBox
    {

        /// <summary>
        /// Cached result of GetAll(), kept so the SelectedPracticeKind setter can find the list
        /// instance that has a given ID; it is null if GetAll() returned null or threw.
        /// </summary>
        private List<PracticeKind> _practiceKinds;

        public PracticeKinds()
        {
            try
            {
                DisplayMember = "TextToDisplay";
                _practiceKinds = PracticeKindsManager.GetAll();
                if (_practiceKinds != null)
                {
                    SuspendLayout();
                    Items.Clear();                    
                    Items.AddRange(_practiceKinds.ToArray());
                    ResumeLayout(true);

                }
                // Starts with nothing selected by setting SelectedIndex to -1 through the
                // property's null branch.
                SelectedPracticeKind = null;

            }
            catch (Exception ex)
            {
                // The exception is caught here, so creating the control still succeeds, with an
                // empty list.
                SelteTix.SelteTix.LogError(ex, "Error in PracticeKinds.GetAll()");
                MpMessageBox.ShowError("Błąd podczas pobierania listy kindów praktyk zawodowych");

            }
        }
        protected override void Dispose(bool disposing)
        {
            if (_practiceKinds != null)
            {
                _practiceKinds.Clear();
                _practiceKinds = null;
            }
            base.Dispose(disposing);
        }

        public PracticeKind SelectedPracticeKind

        {
            get
            {
                // Items hold only PracticeKind objects, so the cast of a non-null selection is
                // direct.
                return SelectedItem == null ? null : (PracticeKind)SelectedItem;

            }
            set
            {
                if (value == null)
                {
                    SelectedIndex = -1;
                    return;
                }
                // Matching is by ID, not by reference, so a PracticeKind loaded elsewhere with ID
                // 5 selects the instance with ID 5 in this box; an ID absent from the list throws
                // ArgumentException.
                PracticeKind selected = _practiceKinds.Where(i => i.ID == value.ID).FirstOrDefault();
                if (selected != null)
                    SelectedItem = selected;
                else throw new ArgumentException("Brak danej wartości w kolekcji");

            }
        }
    }


}
