/*
 * Combo box of payers shown by CodeName and fed by PayersManager.GetAllPayers with a boolean flag.
 * The two constructors load once and route any error to the log and an error message, while
 * BindData reloads on demand, replacing the current items, and lets exceptions reach its caller.
 * SelectedPayer reads or sets the chosen payer from whatever list is loaded at the time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using SelteTix;
using GabinetDAO.PatientDataManagers;
using GabinetDAO.UIObjects.Dictionaries;


namespace GabinetModule.UI.Controls.DictionaryControls
{
    public class Payers : DefaultComboBox
    {
        public Payers()
        {
            try
            {
                DisplayMember = "CodeName";
                // The parameterless form passes true, so it loads the same list as Payers(true).
                List<Payer> items = PayersManager.GetAllPayers(true);
                if (items != null)
                    foreach (var item in items)
                        Items.Add(item);

                SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in StaffTypes.GetAll()");
                MpMessageBox.ShowError("Błąd podczas pobierania listy płatników");
            }
        }

        public Payers (bool onlyPolish)
        {
            try
            {
                DisplayMember = "CodeName";
                // Items are added one at a time without clearing first; a newly created control
                // starts with no items, so nothing is duplicated.
                List<Payer> items = PayersManager.GetAllPayers(onlyPolish);
                if (items != null)
                    foreach (var item in items)
                        Items.Add(item);

                SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in StaffTypes.GetAll()");
                MpMessageBox.ShowError("Błąd podczas pobierania listy płatników");
            }

        }

        public void BindData (bool onlyPolish)
        {
			DisplayMember = "CodeName";
			List<Payer> items = PayersManager.GetAllPayers(onlyPolish);
			if (items != null)
			{
                SuspendLayout();
				// Clearing first makes repeated calls replace the list; for example,
				// BindData(false) after construction with true swaps in the whole new set. If the
				// manager returns null, the old items stay, but the selection is still reset
				// below.
				Items.Clear();
				Items.AddRange(items.ToArray());
				ResumeLayout(true);
			}
			SelectedIndex = -1;
        }

        public Payer SelectedPayer
        {
            get
            {
                return SelectedItem == null ? null : (Payer)SelectedItem;
            }
            set
            {
                if (value == null)
                {
                    SelectedIndex = -1;
                    return;
                }
                if (Items.Contains(value))
                {
                    SelectedItem = value;
                    return;
                }
                throw new ArgumentException("Brak danej wartości w kolekcji");
            }
        }
    }
}
