/*
 * Lists the current staff member's referral templates in a grid and lets the user add, edit and
 * delete them in memory, writing them back only after OK. ShowCustomReferralsDialog loads the
 * templates into an AddRemoveList, and the grid's binding source reads that list's CurrentList.
 * The add, edit and delete handlers work on that list or its items, then reset the bindings so the
 * grid repaints. After the modal dialog returns OK, OKButtonClicked decides whether to save. Its
 * result in anyOfCustomChanged drives the global change event and the return value.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using renneMex.Controls.Dialogs;
using renneMex.Icons;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.UnitDataManagers;
using GabinetDAO.UIObjects.UnitData;
using GabinetModule.Events;
using SelteTix;
using AlneLin.Data;

namespace GabinetModule.UI.Dialogs.Settings
{
    public partial class CustomRefferals : UIBaseDialog
    {
        #region ====  Zmienne lokalne  ====
        private CustomReferralRepository _repository = new CustomReferralRepository();
        /// <summary>
        /// Created in ShowCustomReferralsDialog before the dialog is shown, so every button handler
        /// can rely on it being set.
        /// </summary>
        private AddRemoveList<CustomReferral> _customReferralList;

        /// <summary>
        /// Set only in OKButtonClicked and never cleared, so it stays false when the user cancels
        /// or confirms without changes.
        /// </summary>
        bool anyOfCustomChanged = false;
        #endregion ----  Zmienne lokalne  ----


        #region ====  Konstruktor  ====

        public CustomRefferals()
        {
            InitializeComponent();
        }

        #endregion ----  Konstruktor  ----


        #region ====  Publiczne metody  ====

        public bool ShowCustomReferralsDialog(int cellId)
        {
            // Ustawienie odpowiedniej ikony w obszarze dialogu
            mainPicture.Image = MPIcons.Printer_Laser72;


            // A zero or negative cellId ends the call at once with an error and false; no
            // templates are loaded and the dialog is not shown.
            if (cellId <= 0)
            {
                // Jeżeli nie udało się pobrać listy druków to komunikat o błędzie
                MpMessageBox.ShowError("Błąd podczas pobierania listy druków");
                return false;
            }

            // The templates are chosen by the current staff member, not by cellId.
            var templateTypesForStaff = _repository.GetCustomReferralsByStaffId(GabinetCurrent.CurrentStaffID);

            _customReferralList = new AddRemoveList<CustomReferral>(templateTypesForStaff);
            // Deleted items are tracked in the list's DeletedList, which OKButtonClicked checks
            // separately from CurrentList.
            customPrintsBindingSource.DataSource = _customReferralList.CurrentList;

            // Jeżeli wybrano OK...
            if (this.ShowDialog() == DialogResult.OK)
            {
                // Obsługa wybrania OK
                OKButtonClicked();
            }

            this.Close();
            // The change event and a true result happen only after OK, and only when
            // OKButtonClicked saved the list because of IsListChanged or an added or deleted item.
            if (anyOfCustomChanged)
            {
                GlobalEvents.RaiseCustomPrintsListChanged();
                return true;
            }

            return false;

        }


        #endregion ----  Publiczne metody  ----


        #region ====  Prywatne metody  ====

        /// <summary>
        /// Saves at most once. Example: with one added template and IsListChanged false, the first
        /// loop sets the flag and the else branch saves; with IsListChanged true it saves whatever
        /// the loops found. A failed save only shows a message, so the flag stays set and the
        /// change event still fires.
        /// </summary>
        private void OKButtonClicked()
        {
            // Each scan stops at its first match, because one hit is enough to require a save.
            foreach (var currentItem in _customReferralList.CurrentList)
                if (currentItem.ItemStatus == ItemStatuses.New)
                {
                    anyOfCustomChanged = true;
                    break;
                }
            foreach (var currentItem in _customReferralList.DeletedList)
                if (currentItem.ItemStatus == ItemStatuses.Deleted)
                {
                    anyOfCustomChanged = true;
                    break;
                }
            if (_customReferralList.IsListChanged)
            {
                SaveCustomPrintsList(_customReferralList);
                anyOfCustomChanged = true;
            }
            else
            {
                if (anyOfCustomChanged)
                {
                    SaveCustomPrintsList(_customReferralList);
                }
            }

        }

        private void SaveCustomPrintsList(AddRemoveList<CustomReferral> prints)
        {
            // Errors reach only the user; OKButtonClicked gets no result back.
            if (!_repository.SaveCustomReferrals(prints))
                MpMessageBox.ShowError("Błąd podczas zapisywania danych");
        }


        #endregion ---- Prywatne metody  ----


        #region ====  Obsługa zdarzeń  ====

        private void addCPButton_Click(object sender, EventArgs e)
        {
            // dodanie nowego druku
            var editDialog = new EditCustomReferralDialog();
            // The new template is already owned by the current staff member; if the user cancels,
            // nothing is added.
            if (editDialog.ShowAddDialog(new CustomReferral() { OwnerStaffId = GabinetCurrent.CurrentStaffID }) == DialogResult.OK)
            {
                // The dialog's NewReferral joins the list, not the object passed in.
                _customReferralList.AddObject(editDialog.NewReferral);
                // Passing false re-reads the item values only, not the column layout.
                customPrintsBindingSource.ResetBindings(false);
            }
        }

        private void customPrintsDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            // Edit and delete stay disabled while there is no current row.
            if (customPrintsDataGridView.CurrentRow == null)
            {
                deleteCPButton.Enabled = false;
                editCPButton.Enabled = false;

                return;
            }

            deleteCPButton.Enabled = true;
            editCPButton.Enabled = true;
        }

        private void deleteCPButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Guards against a click that arrives with no current row.
                if (customPrintsDataGridView.CurrentRow == null)
                {
                    deleteCPButton.Enabled = false;

                    return;
                }


                // Zapytanie czy kasować
                if (MpMessageBox.Show("Czy napewno chcesz usunąć druk?", "Gabinet", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }

                // Usuwanie wybranego druku
                _customReferralList.DeleteObject((CustomReferral)customPrintsDataGridView.CurrentRow.DataBoundItem);
                customPrintsBindingSource.ResetBindings(false);
            }
            catch (Exception ex)
            {
                // Logowanie
                SelteTix.SelteTix.LogError(ex, "Error in Settings.CustomPrints.deleteServiceButton_Click()");

                // Komunikat o błędzie
                MpMessageBox.ShowError("Błąd podczas usuwania druku własnego");
            }
        }

        private void editCPButton_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (customPrintsDataGridView.CurrentRow == null)
                {
                    deleteCPButton.Enabled = false;

                    return;
                }

                // Edytowanie wybranego druku z listy
                var itemToEdit = (CustomReferral)customPrintsDataGridView.CurrentRow.DataBoundItem;

                var dial = new EditCustomReferralDialog();
                // The selected object itself is passed, with true as the second argument. On OK
                // the list is not touched and only the grid is refreshed, so any change travels in
                // that object.
                if (dial.ShowAddDialog(itemToEdit, true) == DialogResult.OK)
                {
                    customPrintsBindingSource.ResetBindings(false);
                }
            }
            catch (Exception ex)
            {
                // Logowanie
                SelteTix.SelteTix.LogError(ex, "Error in Settings.CustomReferrals.editServiceButton_Click()");

                // Komunikat o błędzie
                MpMessageBox.ShowError("Błąd podczas edycji szablony skierowania");
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog and makes ShowDialog in
            // ShowCustomReferralsDialog return OK.
            DialogResult = DialogResult.OK;
        }

        #endregion ---- Obsługa zdarzeń  ----
    }
}
