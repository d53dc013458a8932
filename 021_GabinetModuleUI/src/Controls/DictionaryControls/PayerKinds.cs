/*
 * Combo box of payer kinds, shown by their CodeName, loaded from PayerKindsManager.GetAll in the
 * constructor and read or set through SelectedPayerKind. Load errors are logged and shown as a
 * message, leaving an empty control.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using SelteTix;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.UIObjects.Dictionaries;


namespace GabinetModule.UI.Controls.DictionaryControls
{
    public class PayerKinds : DefaultComboBox
    {
        public PayerKinds()
        {
            try
            {
                DisplayMember = "CodeName";
                // A null result from the manager leaves the list empty.
                List<PayerKind> items = PayerKindsManager.GetAll();
                if (items != null)
                {
                    // Layout is suspended around the clear and the bulk add, so it runs once after
                    // all items are in place.
                    SuspendLayout();
                    Items.Clear();
                    Items.AddRange(items.ToArray());
                    ResumeLayout(true);
                }
                SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in StaffTypes.GetAll()");
                MpMessageBox.ShowError("Błąd podczas pobierania listy płatników");
            }

        }
        public PayerKind SelectedPayerKind
        {
            get
            {
                // Returns null when nothing is chosen, including right after the constructor
                // resets the index.
                return SelectedItem == null ? null : (PayerKind)SelectedItem;
            }
            set
            {
                if (value == null)
                {
                    SelectedIndex = -1;
                    return;
                }
                // A value that Items.Contains does not find throws ArgumentException; null just
                // clears the selection.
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
