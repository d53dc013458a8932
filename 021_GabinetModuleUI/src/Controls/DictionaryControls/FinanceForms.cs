/*
 * Combo box listing every finance form from FinanceFormManager, shown by Name, filled once at
 * construction and starting without a selection. A load exception is logged and shown in an error
 * box, so the constructor does not throw. SelectedFinanceForm returns the selected item cast to
 * FinanceForm; assigning null clears the selection, and assigning an object not in Items throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DictionaresDataManagers;
using SelteTix;

namespace GabinetModule.UI.Controls.DictionaryControls
{
    public class FinanceForms : DefaultComboBox
    {
        #region Constructors

        public FinanceForms()
        {
            try
            {
                base.DisplayMember = "Name";

                List<FinanceForm> forms = FinanceFormManager.GetAll();

                if (forms != null)
                {
                    this.SuspendLayout();

                    this.Items.Clear();

                    this.Items.AddRange(forms.ToArray());

                    this.ResumeLayout(true);
                }

                // -1 keeps the combo unselected after loading.
                base.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in StaffTypes.GetAll()");
                MpMessageBox.ShowError("Błąd podczas pobierania listy stanowisk");
            }
        }

        #endregion

        #region Props

        public FinanceForm SelectedFinanceForm
        {
            get
            {
                return base.SelectedItem != null ? (FinanceForm)base.SelectedItem : null;
            }
            set
            {
                if (value == null)
                {
                    base.SelectedIndex = -1;
                    return;
                }

                // Contains uses FinanceForm's Equals, so an equal-looking instance from elsewhere
                // is accepted only if Equals is overridden.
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
