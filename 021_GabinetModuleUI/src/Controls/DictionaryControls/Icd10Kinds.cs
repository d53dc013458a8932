/*
 * Combo box of ICD-10 kinds taken from ICD10KindsManager.GetAllForAdvancedSearch, shown by
 * NameForSearch with Icd10KindID as value. The items are loaded in the constructor with no initial
 * selection; on failure the error is logged and an error box is shown instead of throwing.
 * SelectedIcd10Kind casts the selected item, and its setter accepts null to clear the selection or
 * an object already held in Items.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;

using GabinetDAO.DataManagers.Dictionaries;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetObjects.Base;
using SelteTix;
using GabinetDAO.DataManagers.DictionaresDataManagers;

namespace GabinetModule.UI.Controls.DictionaryControls
{
    public class Icd10Kinds : DefaultComboBox
    {
        #region Constructors

        public Icd10Kinds()
        {
            try
            {
                base.DisplayMember = "NameForSearch";
                base.ValueMember = "Icd10KindID";

                List<Icd10Kind> kinds = ICD10KindsManager.GetAllForAdvancedSearch();

                if (kinds != null)
                {
                    this.SuspendLayout();

                    this.Items.Clear();

                    this.Items.AddRange(kinds.ToArray());

                    this.ResumeLayout(true);
                }

                // Starting at -1 means no kind is preselected for the search.
                base.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in Icd10Kinds.GetAll()");
                MpMessageBox.ShowError("Błąd podczas pobierania typów rozpoznań ");
            }
        }

        #endregion

        #region Props

        public Icd10Kind SelectedIcd10Kind
        {
            get
            {
                return base.SelectedItem != null ? (Icd10Kind)base.SelectedItem : null;
            }
            set
            {
                if (value == null)
                {
                    base.SelectedIndex = -1;
                    return;
                }

                // Items.Contains uses Icd10Kind's Equals, so a kind that is not already in the
                // list, or a separate instance that Equals does not match, raises
                // ArgumentException.
                if (base.Items.Contains(value))
                {
                    base.SelectedItem = value;
                }
                else
                {
                    throw new ArgumentException("Brak danej wartości w kolekcji");
                }
            }
        }

        #endregion
    }
}
