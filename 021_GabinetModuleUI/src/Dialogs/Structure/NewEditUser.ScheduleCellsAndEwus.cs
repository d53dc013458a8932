/*
 * Handles the add/edit user dialog's events for prescription printing, profession-group warnings,
 * online sharing of schedule rows, staff-cell assignment and print profiles, and eWUS account
 * editing and checking. Several handlers change collections on the shared _staff object
 * (PrescNrUsedList, ScheduleList) or flags on grid-bound objects, and then rebuild or refresh the
 * grids. The eWUS handlers share _currentAccount, the account for the selected institute. When the
 * institute changes, readCurrentAccount must run before displayEwusAccount, so that edits are
 * written into the old account before the controls show the new one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using renneMex.Controls;
using renneMex.Controls.Dialogs;
using renneMex.Icons;
using renneMex.Resources.Properties;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.UIObjects.Prescriptions;
using GabinetDAO.UIObjects.Staff;
using GabinetModule.UI.Dialogs.Settings;
using GabinetDAO.UIObjects;
using GabinetModule.UI.Dialogs.OnlineServices;
using NfzeWUS;
using Message = renneMex.Controls.Dialogs.MpMessageBox;
using Res = renneMex.Resources.Properties.Resources;

/// <summary>
/// GabinetModule.UI.Dialogs.Structure - logika interakcji dla okna dialogowego NewEditUser
/// </summary>
namespace GabinetModule.UI.Dialogs.Structure
{
    /// <summary>
    /// Klasa okna dialogowego dodawania i edycji użytkownika klasy
    /// UIBaseDialog
    /// </summary>
    public partial class NewEditUser : UIBaseDialog
    {
        /// <summary>
        /// Metoda drukuje zaznaczone recepty
        /// </summary>
        private void printPrescButton_Click(object sender, EventArgs e)
        {
            // Any exception, including the type checks on bound rows, is logged and shown as one
            // generic printing error and is not rethrown.
            try
            {
                if (prescsDataGridView.SelectedRows.Count == 0)
                {
                    Message.Show("Zaznacz numery, aby wydrukować recepty");
                    return;
                }

                // Only numbers not yet used go into the print list; selected rows whose number is
                // already used are skipped without a message.
                List<EmptyPrescriptionToPrint> presc = new List<EmptyPrescriptionToPrint>();

                foreach (DataGridViewRow row in prescsDataGridView.SelectedRows)
                {
                    PrescriptionNumber num = row.DataBoundItem as PrescriptionNumber;
                    // Every selected row must be bound to a PrescriptionNumber; any other bound
                    // item throws, and the catch below handles it.
                    if (num == null) throw new InvalidOperationException("PrescriptionNumber object was expected");
                    if (!num.IsUsed)
                        presc.Add(new EmptyPrescriptionToPrint
                        {
                            PrescNumber = num
                        });
                }

                // Shows the same prompt as an empty selection when every selected number was
                // already used.
                if (presc.Count == 0)
                {
                    Message.Show("Zaznacz numery, aby wydrukować recepty");
                    return;
                }

                //sortowanie po numerze recepty
                presc = presc.OrderBy(p => p.PrescNumber.Number).ToList();

                // Numbers are marked used only if the print dialog returns OK, so cancelling
                // leaves every selected number free to print again.
                if (PrintEmptyPrescriptions.ShowPrintDialog(presc, getUserToSave()) == DialogResult.OK)
                {
                    // Records that prescriptions were printed while this dialog was open.
                    _prescPrinted = true;
                    // Loops over the selected rows again and repeats the IsUsed filter, so numbers
                    // already used are not added a second time; for selected numbers 5 (used), 6
                    // and 7, only the IDs of 6 and 7 are added.
                    foreach (DataGridViewRow row in prescsDataGridView.SelectedRows)
                    {
                        PrescriptionNumber num = row.DataBoundItem as PrescriptionNumber;
                        if (num == null) throw new InvalidOperationException("PrescriptionNumber object was expected");
                        if (!num.IsUsed)
                        {
                            // Stores the ID on _staff and flags the bound object, so a later print
                            // in the same session skips this number.
                            _staff.PrescNrUsedList.Add(num.PrescriptionNumberID);
                            num.IsUsed = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewEditUser.printPrescButton_Click()");
                Message.ShowError("Wystąpił błąd podczas drukowania recept");
            }
        }

        /// <summary>
        /// Metoda drukuje puste recepty (nie zapisane wcześniej w bazie danych)
        /// </summary>
        private void printEmptyPrescsButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Prints blank prescriptions not tied to stored numbers; the dialog result is
                // ignored, so no number is marked used.
                PrintEmptyPrescriptions.ShowPrintDialog(getUserToSave());
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewEditUser.printEmptyPrescsButton_Click()");
                Message.ShowError("Wystąpił błąd podczas drukowania recept");
            }
        }

        /// <summary>
        /// kontrola widoczności wymagania re-aktywacji
        /// </summary>
        private void staffProfGroupComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // With no group selected, the re-activation warning button is hidden.
            if (staffProfGroupComboBox.SelectedItem == null)
            {
                buttonSpecAny1.Visible = false;
                return;
            }

            // SelectedItem is cast directly, so an item of another type throws
            // InvalidCastException, which this handler does not catch.
            StaffProfGroup staffProfGorup = (StaffProfGroup) staffProfGroupComboBox.SelectedItem;

            // The warning shows only when the chosen group is marked OutOfUse.
            buttonSpecAny1.Visible = staffProfGorup.OutOfUse;
        }

        /// <summary>
        ///     Sprawdzamy czy grupa zawodowa select jest jeszcze dostepna w grupach
        /// </summary>
        private void nurseProfGroupComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reads the staff profession group combo box; with no selection, buttonSpecAny3 is
            // hidden.
            if (staffProfGroupComboBox.SelectedItem == null)
            {
                buttonSpecAny3.Visible = false;
                return;
            }

            StaffProfGroup staffProfGorup = (StaffProfGroup)staffProfGroupComboBox.SelectedItem;

            // With a selection, buttonSpecAny4 shows or hides according to the group's OutOfUse
            // flag.
            buttonSpecAny4.Visible = staffProfGorup.OutOfUse;
        }


        #region Grafik

        /// <summary>
        ///     Malujemy ikonki w komórkach dodających online
        /// </summary>
        private void termsDataGridView_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Cell images and tooltips are rewritten only while _needRepaint is set; without
                // this gate, every paint of the grid would set cell values again.
                if (!_needRepaint) return;
                for (int currRow = 0; currRow < termsDataGridView.Rows.Count; currRow++)
                {
                    for (int currCell = 0; currCell < termsDataGridView.Columns.Count; currCell++)
                    {
                        // Only cells in the online column are filled; all other columns are
                        // skipped.
                        if (currCell != clIsOnline.Index || currRow < 0 || currRow >= termsDataGridView.Rows.Count) continue;
                        ScheduleToDisplay schedule = (ScheduleToDisplay)termsDataGridView.Rows[currRow].DataBoundItem;
                        // Three states: online rows get the online icon with a cancel tooltip,
                        // shareable rows that are not online get the export icon, and rows that
                        // cannot be shared get an empty image.
                        if (schedule.CanAddOnline)
                        {
                            if (schedule.IsOnlineSchedule)
                            {
                                termsDataGridView[currCell, currRow].Value = MPIcons.Window_Online;
                                termsDataGridView[currCell, currRow].ToolTipText = "Anuluj udostępnienie terminów w terminarzu online";
                            }
                            else
                            {
                                termsDataGridView[currCell, currRow].Value = MPIcons.Export;
                                termsDataGridView[currCell, currRow].ToolTipText = "Udostępnij terminy online";
                            }
                        }
                        else
                        {
                            termsDataGridView[currCell, currRow].Value = Res.empty;
                            termsDataGridView[currCell, currRow].ToolTipText = "Komórka nie umożliwia udostępniania terminów online";
                        }
                    }
                }
                // Cleared only after every row is filled, so an exception leaves the flag set and
                // the next paint tries again.
                _needRepaint = false;
            }
            catch (Exception ex)
            {
                // Only logged, with no message box, because paint events fire often.
                SelteTix.SelteTix.LogError(ex, "Error in NewEditUser.termsDataGridView_CellPainting");
            }
        }

        private void termsDataGridView_CellClick(Object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        ///     Zmiana widoczności terminu w terminarzu On-Line
        /// </summary>
        private void termsDataGridView_CellClick_1(Object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Reacts only to clicks on the online column; header clicks (row index -1) are
                // ignored.
                if (e.ColumnIndex == clIsOnline.Index && e.RowIndex >= 0)
                {
                    ScheduleToDisplay element = (ScheduleToDisplay)termsDataGridView.Rows[e.RowIndex].DataBoundItem;
                    // An already online row is switched back after confirmation, and loadSchedule
                    // rebuilds the grid from the changed flag.
                    if (element.IsOnlineSchedule)
                    {
                        if (Message.Show("Czy anulować udostępnienie terminu w terminarzu on-line?", "Gabinet",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            element.IsOnlineSchedule = false;
                            loadSchedule();
                        }
                    }
                    else
                    {
                        // The dialog lets the user share the whole schedule row or a date range
                        // within it.
                        using (var dialog = new ChangeTermsToOnline())
                        {
                            if (dialog.ShowChooseDialog(element) == DialogResult.OK)
                            {
                                if (dialog.WholeSchedule)
                                {
                                    // Sharing the whole row flags it online in place and sets
                                    // OriginalIsOnline to false.
                                    element.IsOnlineSchedule = true;
                                    element.OriginalIsOnline = false;
                                }
                                else
                                {
                                    //nawłaszcza wyliczamy daty
                                    if (element.FromDay == dialog.FromDate)
                                    {
                                        // A range that matches the row's start and end flags the
                                        // row online with no split.
                                        if (element.ToDay == dialog.ToDate)
                                        {
                                            element.IsOnlineSchedule = true;
                                        }
                                        else
                                        {
                                            // A range that starts at the row's start but ends
                                            // earlier splits the row: for a row spanning days 1–30
                                            // and a range of days 1–10, the row becomes days 10–30
                                            // with day 1 saved in OriginalFromDate, and a new
                                            // online row covers days 1–10 with the dialog's visit
                                            // duration.
                                            DateTime startTerm = element.FromDay;
                                            element.FromDay = dialog.ToDate;
                                            element.OriginalFromDate = startTerm;
                                            //tworzymy nowy wiersz z godzinami do startTerm
                                            ScheduleToDisplay sch = new ScheduleToDisplay();
                                            sch.FromDay = dialog.FromDate;
                                            sch.VisitDuration = dialog.VisitDuration;
                                            sch.ToDay = dialog.ToDate;
                                            sch.StaffCellID = element.StaffCellID;
                                            sch.CellName = element.CellName;
                                            sch.IsOnlineSchedule = true;
                                            _staff.ScheduleList.AddObject(sch);
                                        }
                                    }
                                    else if (element.ToDay == dialog.ToDate)
                                    {
                                        // A range that ends at the row's end trims the row: for
                                        // days 1–30 and a range of days 20–30, the row becomes
                                        // days 1–20 with day 30 saved in OriginalToDate, and a new
                                        // online row covers days 20–30.
                                        DateTime stopTerm = element.ToDay;
                                        element.ToDay = dialog.FromDate;
                                        element.OriginalToDate = stopTerm;
                                        //tworzymy nowy wiersz z godzinami do startTerm
                                        ScheduleToDisplay sch = new ScheduleToDisplay();
                                        sch.FromDay = dialog.FromDate;
                                        sch.VisitDuration = dialog.VisitDuration;
                                        sch.ToDay = dialog.ToDate;
                                        sch.StaffCellID = element.StaffCellID;
                                        sch.CellName = element.CellName;
                                        sch.IsOnlineSchedule = true;
                                        _staff.ScheduleList.AddObject(sch);
                                    }
                                    else
                                    {
                                        // A range inside the row makes three pieces: for days 1–30
                                        // and a range of days 10–20, the row becomes days 1–10, an
                                        // online row covers days 10–20, and an offline row covers
                                        // days 20–30.
                                        DateTime stopTerm = element.ToDay;
                                        element.ToDay = dialog.FromDate;
                                        element.OriginalToDate = stopTerm;
                                        //tworzymy nowy wiersz z godzinami do startTerm
                                        ScheduleToDisplay sch = new ScheduleToDisplay();
                                        sch.FromDay = dialog.FromDate;
                                        sch.VisitDuration = dialog.VisitDuration;
                                        sch.ToDay = dialog.ToDate;
                                        sch.StaffCellID = element.StaffCellID;
                                        sch.CellName = element.CellName;
                                        sch.IsOnlineSchedule = true;

                                        //tworzymy nowy wiersz od stopTerm
                                        ScheduleToDisplay liveSch = new ScheduleToDisplay();
                                        // The remaining offline part copies the original row's
                                        // visit duration and visit kind; the online rows take the
                                        // dialog's duration and get no visit kind.
                                        liveSch.FromDay = dialog.ToDate;
                                        liveSch.ToDay = stopTerm;
                                        liveSch.VisitDuration = element.VisitDuration;
                                        liveSch.VisitKindObject = element.VisitKindObject;
                                        liveSch.StaffCellID = element.StaffCellID;
                                        liveSch.CellName = element.CellName;
                                        liveSch.IsOnlineSchedule = false;
                                        // New rows only go into _staff.ScheduleList here; nothing
                                        // is written to storage in this handler.
                                        _staff.ScheduleList.AddObject(sch);
                                        _staff.ScheduleList.AddObject(liveSch);
                                    }
                                }
                                // Rebuilds the grid after any confirmed change; if the dialog is
                                // cancelled, nothing is changed.
                                loadSchedule();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged only; the user sees no message.
                SelteTix.SelteTix.LogError(ex, "Error in EditUserSchedule.termsDataGridView_CellClick");
            }

        }

        /// <summary>
        ///     Sprawdzamy status zaznaczeń wierszy w terminarzu
        /// </summary>
        private void termsDataGridView_SelectionChanged_1(Object sender, EventArgs e)
        {
            // ControlsManager enables or disables the delete button from the grid's current
            // selection.
            ControlsManager.SetEnableControl(termsDataGridView, deleteTermButton);
        }
        #endregion

        #region Komórki
        /// <summary>
        ///     Zasilanie komórki i drukarki dla przypisanych komórek
        /// </summary>
        /// <param name="sender">sender</param>
        private void cellsDataGridView_CellClick(Object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks are ignored before either column is checked.
                if (e.RowIndex < 0) return;
                // The assign column toggles StaffCell.Active; removing an assignment needs
                // confirmation, but adding one does not.
                if (e.ColumnIndex == cellAssignColumn.Index)
                {
                    GabinetDAO.UIObjects.Staff.StaffCell staffCell = (GabinetDAO.UIObjects.Staff.StaffCell)(cellsDataGridView.Rows[e.RowIndex].DataBoundItem);
                    if (staffCell.Active)
                    {
                        if (Message.Show("Czy napewno chcesz usunąć powiązanie lekarza z komórką?", "Gabinet", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            staffCell.Active = false;
                            // Redraws the cells grid so it shows the new assignment state.
                            refreshCells();
                        }
                    }
                    else
                    {
                        staffCell.Active = true;
                        refreshCells();
                    }
                }
                if (e.ColumnIndex == clChangePP.Index)
                {
                    GabinetDAO.UIObjects.Staff.StaffCell staffCell = (GabinetDAO.UIObjects.Staff.StaffCell)(cellsDataGridView.Rows[e.RowIndex].DataBoundItem);
                    using (ChooseDefaultPS dialog = new ChooseDefaultPS())
                    {
                        // The choice dialog is given only this cell's print profiles.
                        if (dialog.ShowChooseDialog(staffCell.PrintProfiles) == DialogResult.OK)
                        {
                            // On OK, the cell stores the chosen PrintSettingID, or -1 when nothing
                            // was chosen.
                            staffCell.DefaultPrintProfile = dialog.SelectedPS != null ? (int)dialog.SelectedPS.PrintSettingID : -1;
                            // Refresh only redraws the grid; the data source is not rebound.
                            cellsDataGridView.Refresh();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd programu");
            }
        }
        #endregion

        #region eWUS
        /// <summary>
        ///     Ładujemy informacje na temat instytucji wlasna/cudza
        /// </summary>
        private void displayEwusAccount()
        {
            // With no institute selected, the account fields are disabled and _currentAccount is
            // cleared, so readCurrentAccount then does nothing.
            if (ewusInstitutesComboBox.SelectedItem == null)
            {
                ewusPayersComboBox.Enabled = ewusInsCodeTextBox.Enabled = ewusLoginTextBox1.Enabled =
                ewusPasswordTextBox.Enabled = ewusTypesComboBox.Enabled = false;

                _currentAccount = null;

                return;
            }

            ewusPayersComboBox.Enabled = ewusInsCodeTextBox.Enabled = ewusLoginTextBox1.Enabled =
            ewusPasswordTextBox.Enabled = ewusTypesComboBox.Enabled = true;

            // The selected item is the institute account itself, so the controls below show and
            // later edit its Account.
            _currentAccount = (GabinetDAO.UIObjects.Staff.NfzEwusInsAccount)ewusInstitutesComboBox.SelectedItem;

            ewusLoginTextBox1.Text = _currentAccount.Account.Login;
            ewusPasswordTextBox.Text = _currentAccount.Account.Password;
            cbNewEwus.Checked = _currentAccount.Account.Ewus3;
            // The doctor identifier is loaded only for eWUS3 doctor accounts; in other cases the
            // text box keeps its previous text.
            if (cbNewEwus.Checked && _currentAccount.Account.AccountType==NfzeWUS.NfzEwusAccount.AccountTypes.Doctor)
                tbDocIdentifier.Text = _currentAccount.Account.DoctorIdentifier;

            // An empty payer code clears the payer selection.
            if (string.IsNullOrEmpty(_currentAccount.Account.PayerCode))
            {
                ewusPayersComboBox.SelectedIndex = -1;
            }
            else
            {
                // The payer is matched by trimmed NameAbbSH, the same form that readCurrentAccount
                // writes; if nothing matches, the previous payer selection stays.
                var payers = (List<Payer>)ewusPayersComboBox.DataSource;
                var payer = payers.FirstOrDefault(n => n.NameAbbSH.Trim() == _currentAccount.Account.PayerCode);
                if (payer != null)
                    ewusPayersComboBox.SelectedItem = payer;
            }

            // Index 0 means Institute and index 1 means any other account type; readCurrentAccount
            // and defaultButton1_Click read the index with the same mapping.
            ewusTypesComboBox.SelectedIndex = _currentAccount.Account.AccountType == NfzeWUS.NfzEwusAccount.AccountTypes.Institute ? 0 : 1;
            ewusInsCodeTextBox.Text = _currentAccount.Account.InstituteCode;
        }

        /// <summary>
        ///     Zmiana instytucji
        /// </summary>
        /// <param name="sender">combobox</param>
        /// <param name="e">event</param>
        private void ewusInstitutesComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Returns while the payer list has no data source, because displayEwusAccount
                // looks up payers in that list.
                if (ewusPayersComboBox.DataSource == null)
                    return;

                // Writes the controls into the account that is still current before the new
                // selection replaces it, so edits made for the previous institute are kept.
                readCurrentAccount();

                displayEwusAccount();
            }
            catch (Exception ex)
            {
                // Errors are logged only.
                SelteTix.SelteTix.LogError(ex);
            }
        }

        /// <summary>
        ///     Przepisuje z kontrolek do currentAccount
        /// </summary>
        private void readCurrentAccount()
        {
            // Null when no institute was selected, so there is nothing to write back.
            if (_currentAccount == null)
                return;

            _currentAccount.Account.AccountType = ewusTypesComboBox.SelectedIndex == 0 ?
            NfzeWUS.NfzEwusAccount.AccountTypes.Institute : NfzeWUS.NfzEwusAccount.AccountTypes.Doctor;

            _currentAccount.Account.Login = ewusLoginTextBox1.Text;
            _currentAccount.Account.Password = ewusPasswordTextBox.Text;
            // Stores an empty payer code when no payer is selected.
            _currentAccount.Account.PayerCode = ewusPayersComboBox.SelectedItem != null ?
                ((Payer)ewusPayersComboBox.SelectedItem).NameAbbSH.Trim() : string.Empty;
            // The institute code is kept only for Institute accounts; it is cleared for Doctor
            // accounts.
            _currentAccount.Account.InstituteCode = _currentAccount.Account.AccountType == NfzeWUS.NfzEwusAccount.AccountTypes.Institute ? ewusInsCodeTextBox.Text : string.Empty;
            _currentAccount.Account.Ewus3 = cbNewEwus.Checked;
            // The doctor identifier is kept only for eWUS3 accounts of the second type; otherwise
            // it is stored as an empty string.
            _currentAccount.Account.DoctorIdentifier = (!cbNewEwus.Checked || ewusTypesComboBox.SelectedIndex != 1) ? string.Empty : tbDocIdentifier.Text;


        }

        /// <summary>
        ///     Sprawdzenie poprawnosci konta
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        private void defaultButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // The check stops here if validateEuws returns false.
                if (!validateEuws())
                    return;

                // Builds a new account object from the controls, so checking does not change
                // _currentAccount or any stored account.
                NfzeWUS.NfzEwusAccount acc = new NfzeWUS.NfzEwusAccount();
                
                acc.AccountType = ewusTypesComboBox.SelectedIndex == 0 ? NfzeWUS.NfzEwusAccount.AccountTypes.Institute : NfzeWUS.NfzEwusAccount.AccountTypes.Doctor;
                acc.Login = ewusLoginTextBox1.Text;
                acc.Password = ewusPasswordTextBox.Text;
                // The selected payer is cast without a null check; with no payer selected, the
                // exception goes to CatchException below.
                acc.PayerCode = ((Payer) ewusPayersComboBox.SelectedItem).NameAbbSH.Trim();
                // Unlike readCurrentAccount, the institute code is sent for every account type.
                acc.InstituteCode = ewusInsCodeTextBox.Text;
                acc.Ewus3 = cbNewEwus.Checked;
                acc.DoctorIdentifier = (!cbNewEwus.Checked || ewusTypesComboBox.SelectedIndex != 1) ? string.Empty : tbDocIdentifier.Text;

                // The eWUS3 checkbox chooses EWus3Manager or EWusManager; both results are handled
                // the same way.
                if (cbNewEwus.Checked)
                {
                    var resp = EWus3Manager.CheckAccount(acc);
                    // Only UnknowkException, AuthenticationException and NaN show a message, and
                    // NaN is the one that reports a successful connection.
                    if (resp == NfzeWUS.NfzEwusResponse.Results.UnknowkException)
                        Message.ShowError("Wystąpił błąd podczas weryfikacji danych");
                    if (resp == NfzeWUS.NfzEwusResponse.Results.AuthenticationException)
                        Message.ShowError("Podane dane są nieprawidłowe");
                    if (resp == NfzeWUS.NfzEwusResponse.Results.NaN)
                        Message.Show("Udało połączyć się z systemem eWUŚ");
                }
                else
                {
                    var resp = EWusManager.CheckAccount(acc);
                    if (resp == NfzeWUS.NfzEwusResponse.Results.UnknowkException)
                        Message.ShowError("Wystąpił błąd podczas weryfikacji danych");
                    if (resp == NfzeWUS.NfzEwusResponse.Results.AuthenticationException)
                        Message.ShowError("Podane dane są nieprawidłowe");
                    if (resp == NfzeWUS.NfzEwusResponse.Results.NaN)
                        Message.Show("Udało połączyć się z systemem eWUŚ");
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas sprawdzania konta eWUŚ");
            }
        }

        private bool validateEuws()
        {
            return true;
        }

        /// <summary>
        ///     Ukrywanie podakcji instytucji requierd
        /// </summary>
        private void ewusTypesComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The institute code is required and enabled only for index 0; the doctor identifier
            // only for index 1 with eWUS3 checked.
            ewusInsCodeTextBox.IsRequired = ewusInsCodeTextBox.Enabled = ewusTypesComboBox.SelectedIndex == 0;
            tbDocIdentifier.IsRequired = tbDocIdentifier.Enabled = ewusTypesComboBox.SelectedIndex == 1 && cbNewEwus.Checked;
        }



        /// <summary>
        ///     Obsługa nowego eWUSa
        /// </summary>
        private void cbNewEwus_CheckedChanged(object sender, EventArgs e)
        {
            // Applies the same doctor-identifier rule as the type handler, so it stays consistent
            // whichever control changes last.
            tbDocIdentifier.IsRequired = tbDocIdentifier.Enabled = ewusTypesComboBox.SelectedIndex == 1 && cbNewEwus.Checked;
        }
        #endregion

        /// <summary>
        ///     Zwalnianie zasobów
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Standard Dispose pattern: designer components are disposed only when called with
            // disposing true, then the base class disposes itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
