/*
 * Combo box of department codes, loaded once from DepartmentCodesManager in the constructor and
 * shown by Name, with no initial selection. If loading fails, the exception is logged and an error
 * box is shown, so the control is still created. SelectedDepartmentCode returns the selected item
 * cast to DepartmentCode, and its setter only selects an object already in Items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.UnitDataManagers;
using SelteTix;

namespace GabinetModule.UI.Controls.DictionaryControls
{
    public class DepartmentCodes : DefaultComboBox
    {
        #region Constructors

        public DepartmentCodes()
        {
            try
            {
                base.DisplayMember = "Name";

                List<DepartmentCode> prms = DepartmentCodesManager.GetAll();

                if (prms != null)
                {
                    this.SuspendLayout();

                    this.Items.Clear();

                    this.Items.AddRange(prms.ToArray());

                    this.ResumeLayout(true);
                }

                // Cleared so that nothing appears chosen until a caller assigns a code.
                base.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in DepartmentCodes.DepartmentCodes()");
                MpMessageBox.ShowError("Błąd podczas pobierania danych podmiotów");
            }
        }
              
        #endregion

        #region Props

        public DepartmentCode SelectedDepartmentCode
        {
            get
            {
                return base.SelectedItem != null ? (DepartmentCode)base.SelectedItem : null;
            }
            set
            {
                if (value == null)
                {
                    base.SelectedIndex = -1;
                    return;
                }

                // Matching uses Equals through Items.Contains; without an Equals override, only
                // the very instances loaded here are accepted, and any other instance throws.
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
