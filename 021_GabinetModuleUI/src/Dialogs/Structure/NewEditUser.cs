/*
 * Runs the modal dialog that edits an existing staff member: each ShowEditDialog overload reloads
 * the person's record by ID, attaches the staff-wide print settings to every cell, resets the
 * dialog's access settings, hooks the rights preview and fills the controls before ShowDialog is
 * called. The loaded record is kept in _staff and shared by all later handlers. Changes of user
 * type raised by the rights preview are confirmed and applied to _staff, then saved at once
 * through the same routine as the OK button. Other handlers change passwords, toggle the
 * correspondence address and reload the schedule when the selected cell changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using renneMex.Icons;
using renneMex.Resources.Properties;
using renneMex.Resources;

using GabinetDAO;
using GabinetDAO.UIObjects;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.UIObjects.Prescriptions;
using GabinetDAO.DataManagers.UnitDataManagers;
using AlneLin.Data;
using GabinetModule.UI.Controls.ConfigurationControls;
using GabinetModule.UI.Dialogs.Login;
using GabinetDAO.UIObjects.UnitData;
using GabinetModule.UI.Controls.ValidatingControls;
using GabinetDAO.UIObjects.Staff;

namespace GabinetModule.UI.Dialogs.Structure
{
    /// <summary>
    /// Okno do edycji i dodawania nowych użytkowników
    /// </summary>
    public partial class NewEditUser : UIBaseDialog
    {
        #region Private fields
        bool _mpDataChanged = false;
        /// <summary>
        /// Record being edited, replaced on every ShowEditDialog call; every handler below reads or
        /// changes this object, so none of them can run before a successful load.
        /// </summary>
        UserToEdit _staff;
        bool _loaded;
        bool _isSerieLoaded;
        bool _prescPrinted;
        bool _needRepaint;
        private NfzEwusInsAccount _currentAccount;
        /// <summary>
        /// Pole informujące o tym czy zmienił sią zakres numerów recept, realizowany przez lekarza
        /// </summary>
        private bool _prescriptionsNumberUpdated = false;
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components;
        private DefaultNavigator kryptonNavigator1;
        private ComponentFactory.Krypton.Navigator.KryptonPage basePage;
        private ComponentFactory.Krypton.Navigator.KryptonPage specsPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage prescsPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage schedulePage;
        private ComponentFactory.Krypton.Navigator.KryptonPage rightsPage;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private DefaultRadioButton manRadioButton;
        private DefaultRadioButton womanRadioButton;
        private DefaultTextBox surnameTextBox;
        private DefaultTextBox firstNameTextBox;
        private DefaultButton changePasswordButton;
        private DefaultTextBox loginTextBox;
        private DefaultCheckBox copyFormAddressCheckBox;
        private AddressEdit addressForwEdit;
        private AddressEdit addressEdit;
        private DefaultTextBox emailTextBox;
        private DefaultTextBox phone2TextBox;
        private DefaultTextBox phoneTextBox;
        private DefaultButton deleteRecButton;
        private DefaultButton addRecButton;
        private DefaultDataGridView prescsDataGridView;
        private DefaultDataGridView specsDataGridView;
        private DefaultButton deleteButton;
        private DefaultButton addButton;
        private DefaultButton deleteContractButton;
        private DefaultButton addMedContractButton;
        private DefaultDataGridView contractsDataGridView;
        private DefaultDateTimePicker doctorworkFromDateTimePicker;
        private DefaultComboBox doctorVisitTimeComboBox;
        private DefaultNumericUpDown doctorHoursNumericUpDown;
        private DefaultRadioButton doctorZozRadioButton;
        private DefaultRadioButton doctorTypeSpecRadioButton;
        private DefaultTextBox doctorWorkNumberTextBox;
        private DefaultButton deleteTermButton;
        private DefaultButton addTermButton;
        private DefaultComboBox cellsTermComboBox;
        private DefaultComboBox prescStaffCellComboBox;
        private DefaultCheckBox prescAllCheckBox;
        private System.Windows.Forms.BindingSource scheduleToDisplayBindingSource;
        private DefaultLabel defaultLabel1;
        private ComponentFactory.Krypton.Navigator.KryptonPage nursePage;
        private DefaultDateTimePicker nurseBeginDateTimePicker;
        private DefaultComboBox nurseVisitTimeComboBox;
        private DefaultNumericUpDown nurseHoursNumericUpDown;
        private DefaultRadioButton nurseTypeNurseMidRadioButton;
        private DefaultRadioButton nurseTypeNurseMidAmbRadioButton;
        private DefaultRadioButton nurseTypeNurseRadioButton;
        private DefaultRadioButton nurseTypeNurseAmbRadioButton;
        private DefaultLabel kryptonLabel23;
        private DefaultLabel kryptonLabel22;
        private DefaultTextBox nurseWorkNumberTextBox;
        private DefaultLabel kryptonLabel21;
        private System.Windows.Forms.BindingSource staffSpecsBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn specNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn levelNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn specDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn specLevelDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource medContractBindingSource;
        private System.Windows.Forms.BindingSource prescNumberToDisplayBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn Number;
        private System.Windows.Forms.DataGridViewTextBoxColumn Seria;
        private System.Windows.Forms.DataGridViewTextBoxColumn CellName;
        private System.Windows.Forms.DataGridViewTextBoxColumn UsedText;
        private System.Windows.Forms.DataGridViewTextBoxColumn numberDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn serieDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cellNameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn usedTextDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn usedDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn prescNumberDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn staffCellDataGridViewTextBoxColumn;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup2;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup3;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup4;
        private ComponentFactory.Krypton.Navigator.KryptonPage cellsPage;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel cellsOwnPanel;
        private DefaultLabel kryptonLabel19;
        private System.Windows.Forms.BindingSource cellsBindingSource1;
        private System.Windows.Forms.BindingSource cellsBindingSource;
        private DefaultComboBox prescSerieComboBox;
        private DefaultLabel defaultLabel3;
        private StaffAccessPreviewNew staffAccessPreview;
        private System.Windows.Forms.DataGridViewTextBoxColumn scheduleDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn staffCellDataGridViewTextBoxColumn1;
        private PeselTextBox peselTextBox;
        private DefaultRadioButton defaultStampButton;
        private DefaultRadioButton defaultRadioButton1;
        private DefaultTextBox stampTextBox3;
        private DefaultTextBox stampTextBox2;
        private DefaultTextBox stampTextBox1;
        private DefaultTextBox mpPasswordTextBox;
        private DefaultTextBox mpLoginTextBox;
        private DefaultButton mpVerifyButton;
        private ComponentFactory.Krypton.Navigator.KryptonPage recCardPage;
        private GabinetModule.UI.Controls.StaffControls.RecomendationCardStaffSetting recomendationCardStaffSetting1;
        private DefaultPanel defaultPanel1;
        private DefaultLabel defaultLabel6;
        private DefaultComboBox recCardStaffCellsComboBox;
        private DefaultComboBox staffProfGroupComboBox;
        private DefaultComboBox nurseProfGroupComboBox;
        private DefaultLabel defaultLabel7;
        private DefaultLabel defaultLabel8;
        private DefaultButton printEmptyPrescsButton;
        private DefaultButton printPrescButton;
        /// <summary>
        /// The four button specs are hidden markers for the professional group combo boxes: 1 and 3
        /// carry the error image and handler, 2 and 4 the information image and handler; all are
        /// set up in the constructor.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny buttonSpecAny1;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny buttonSpecAny2;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny buttonSpecAny3;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny buttonSpecAny4;
        private DefaultComboBox prefixTitleComboBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn numberDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn validToDataGridViewTextBoxColumn;
        private DefaultLabel defaultLabel10;
        private DefaultTextBox tbAdditionalLine;
        private DefaultDataGridView termsDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dates;
        private System.Windows.Forms.DataGridViewTextBoxColumn Hours;
        private System.Windows.Forms.DataGridViewTextBoxColumn VisitKind;
        private System.Windows.Forms.DataGridViewTextBoxColumn cellNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn VisitDuration;
        private System.Windows.Forms.DataGridViewImageColumn clIsOnline;
        /// <summary>
        /// Column shown only when CommonGabinetSettings.UseNfzQueues is on, as set in the
        /// constructor.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn StablePercentage;
        private System.Windows.Forms.DataGridViewTextBoxColumn fromDayDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn toDayDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn visitKindDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn hoursDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn datesDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dayDataGridViewTextBoxColumn;
        private DefaultCheckBox showOldCheckBox;
        private DefaultDataGridView cellsDataGridView;
        private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage1;
        private DefaultComboBox ewusInstitutesComboBox;
        private DefaultLabel defaultLabel11;
        private DefaultButton defaultButton1;
        private DefaultComboBox ewusPayersComboBox;
        private DefaultLabel defaultLabel12;
        private DefaultTextBox ewusInsCodeTextBox;
        private DefaultLabel defaultLabel13;
        private DefaultTextBox ewusPasswordTextBox;
        private DefaultLabel passwordLabel;
        private DefaultTextBox ewusLoginTextBox1;
        private DefaultLabel defaultLabel14;
        private DefaultComboBox ewusTypesComboBox;
        private DefaultLabel defaultLabel15;
        private System.Windows.Forms.DataGridViewImageColumn cellAssignColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cellNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cellPrintSettingsColumn;
        private System.Windows.Forms.DataGridViewImageColumn clChangePP;
        private DefaultTextBox tbDocIdentifier;
        private DefaultLabel defaultLabel16;
        private DefaultCheckBox cbNewEwus;
        private DefaultTooltipButton defaultTooltipButton1;
        private DefaultCheckBox proSeniorCheckBox;
        #endregion

        #region Constructors
        /// <summary>
        /// Konstruktor inicjalizujący dialog do edycji lekarzy
        /// </summary>
        public NewEditUser()
        {

            // Must run first, because every following line reads or changes controls and columns
            // that it creates.
            InitializeComponent();
            // The OK button's save routine is attached here; staffAccessPreview_ForceSaveStaff
            // also calls it directly to save a change of user type without waiting for OK.
            OnOKButtonClicked += EditUser_OnOKButtonClicked;
            // Runs after InitializeComponent so that the shared control setup sees the full
            // control tree.
            renneMex.Controls.ControlsManager.InitializeControls(this);
            // Both error markers share one image and one click handler, and both information
            // markers share another, so each kind gives the same message whichever combo box it
            // sits on.
            buttonSpecAny1.Image = renneMex.Resources.Properties.Resources.error_symbol;
            buttonSpecAny1.Visible = false;
            buttonSpecAny1.Click += buttonSpecAny1_Click;
            buttonSpecAny2.Image = MPIcons.Symbol_Information;
            buttonSpecAny2.Visible = false;
            buttonSpecAny2.Click += buttonSpecAny2_Click;
            buttonSpecAny3.Image = renneMex.Resources.Properties.Resources.error_symbol;
            buttonSpecAny3.Visible = false;
            buttonSpecAny3.Click += buttonSpecAny1_Click;
            buttonSpecAny4.Image = MPIcons.Symbol_Information;
            buttonSpecAny4.Visible = false;
            buttonSpecAny4.Click += buttonSpecAny2_Click;

            // Chained assignment: both professional group labels and both combo boxes get the same
            // value, so all four are shown only when UseNfz is on.
            defaultLabel7.Visible = staffProfGroupComboBox.Visible = defaultLabel8.Visible = nurseProfGroupComboBox.Visible = GabinetDAO.Common.CommonGabinetSettings.UseNfz;
            StablePercentage.Visible = CommonGabinetSettings.UseNfzQueues;

            // Images for the cell assignment and print profile edit columns are set here in code.
            cellAssignColumn.Image = MPIcons.Symbol_Check16_16;
            clChangePP.Image = MPIcons.Edit_Pen;
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Wyświetla okno do edycji użytkownika
        /// </summary>
        /// <param name="staffId">Identyfikator użytkownika do edycji</param>
        /// <returns>DialogResult określający czy dane użytkownika zostały zmienione</returns>
        public DialogResult ShowEditDialog(int staffId)
        {
            // A staff ID of zero or less is rejected before anything is loaded; for example,
            // ShowEditDialog(0) returns Abort and no window is shown.
            if (staffId <= 0)
            {
                return DialogResult.Abort;
            }
            try
            {
                // Paired with RaiseFinishedTask in the finally block, so the wait task is finished
                // after a normal load, after a caught error and after the return inside catch.
                WaitCursorsManager.RaiseAddTask();
                // The navigator is set back to the base page on each call, so a reused dialog does
                // not open on the page left open last time.
                kryptonNavigator1.SelectedPage = basePage;


                // The record is loaded fresh from StaffManager on every call; nothing from an
                // earlier load is kept.
                _staff = StaffManager.LoadStaffToEdit(staffId);


                // Print settings are fetched once for the whole staff member, and the one returned
                // value is assigned to every cell's PrintProfiles; if the staff member has no
                // cells, the loop does nothing.
                var printSettings = PrinterSettingsManager.GetPrintSettings(staffId, true);
                foreach (var cell in _staff.StaffCells)
                {
                    cell.PrintProfiles = printSettings;
                }
                // Rebuilt on every load; the override below replaces the access rights list with a
                // single entry.
                CreateSettingsObject();
                // ForceSaveStaff is attached again only after ClearEvents on each load; += on its
                // own would add one more handler each time the dialog is shown again.
                staffAccessPreview.ClearEvents();
                staffAccessPreview.ForceSaveStaff += staffAccessPreview_ForceSaveStaff;
                // Runs last, after _staff and the print profiles of its cells are set.
                loadStaff();
            }
            catch (Exception err)
            {
                // Any failure while loading is logged, an error message is shown, and Abort is
                // returned, so the dialog is never shown with part of the data loaded.
                SelteTix.SelteTix.LogError(err, "Error in NewEditUser.ShowEditDialog()");
                MpMessageBox.ShowError("Błąd podczas pobierania danych");
                return DialogResult.Abort;
            }
            finally
            {
                WaitCursorsManager.RaiseFinishedTask();
            }

            // Reached only after a complete load; the modal result is returned to the caller.
            return ShowDialog();
        }

        /// <summary>
        /// Wyświetla okno do edycji użytkownika
        /// </summary>
        /// <param name="staff">Użytkownik do edycji</param>
        /// <param name="rightPage">Czy po otwarciu pokazać stronę uprawnień</param>
        /// <returns>DialogResult określający czy dane użytkownika zostały zmienione</returns>
        public DialogResult ShowEditDialog(Staff staff, bool rightPage)
        {
            // A null staff object returns Abort without showing the dialog.
            if (staff == null)
            {
                return DialogResult.Abort;
            }
            try
            {
                WaitCursorsManager.RaiseAddTask();
                kryptonNavigator1.SelectedPage = basePage;


                // Only StaffID is taken from the given object; the rest of the record is reloaded
                // from StaffManager, so edits held in the passed object are not used.
                _staff = StaffManager.LoadStaffToEdit(staff.StaffID);


                var printSettings = PrinterSettingsManager.GetPrintSettings(staff.StaffID, true);
                foreach (var cell in _staff.StaffCells)
                {
                    cell.PrintProfiles = printSettings;
                }
                CreateSettingsObject();
                staffAccessPreview.ClearEvents();
                staffAccessPreview.ForceSaveStaff += staffAccessPreview_ForceSaveStaff;
                loadStaff();
                // Overrides the base page chosen above, after loadStaff, so the dialog opens on
                // the rights page.
                if (rightPage)
                    kryptonNavigator1.SelectedPage = rightsPage;
            }
            catch (Exception err)
            {
                SelteTix.SelteTix.LogError(err, "Error in NewEditUser.ShowEditDialog()");
                MpMessageBox.ShowError("Błąd podczas pobierania danych");
                return DialogResult.Abort;
            }
            finally
            {
                WaitCursorsManager.RaiseFinishedTask();
            }

            return ShowDialog();
        }
        #endregion

        #region Events and Eventhandlers
        /// <summary>
        /// Calls the base implementation first, then replaces AccessAction1Rights with a new list
        /// holding only the "(20)" entry, so any list set by the base is dropped.
        /// </summary>
        public override void CreateSettingsObject()
        {
            base.CreateSettingsObject();
            ControlSettingsObject.AccessAction1Rights = new List<string>();
            ControlSettingsObject.AccessAction1Rights.Add("(20)");
        }

        /// <summary>
        /// Static handler for the information markers (buttonSpecAny2 and 4): it tells the user
        /// that the earlier professional group code has been replaced by a newer one.
        /// </summary>
        static void buttonSpecAny2_Click(object sender, EventArgs e)
        {
            MpMessageBox.Show("Poprzedni kod grupy zawodowej został zamieniony przez nowszy");
        }

        /// <summary>
        /// Static handler for the error markers (buttonSpecAny1 and 3): it tells the user that the
        /// selected professional group code is no longer valid and another must be chosen.
        /// </summary>
        static void buttonSpecAny1_Click(object sender, EventArgs e)
        {
            MpMessageBox.Show("Wybrany kod grupy zawodowej nie jest już obowiązujący. Wybierz inną wartość");
        }

        /// <summary>
        /// Metoda wykonywana przy zmianie uprawnień edytowanego użytkownika
        /// </summary>
        void staffAccessPreview_ForceSaveStaff(ChangeEnum changeType)
        {
            // Every type change needs a Yes first; if the user answers No, _staff is not changed
            // and nothing is saved.
            if (MpMessageBox.Show("Zmiana typu użytkownika. Czy na pewno chcesz kontynuować?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Adding the doctor role requires at least one cell assignment: the cells dialog
                // must return OK before the cells are replaced, the grid is refreshed, the type is
                // set to code "97" and the record is saved. If that dialog is cancelled, only a
                // warning is shown and _staff stays as it was.
                if (changeType == ChangeEnum.AddDoctor)
                {

                    var cellsDialog = new EditUserCells();

                    if (cellsDialog.ShowEditDialog(_staff.StaffID) == DialogResult.OK)
                    {
                        // The cell list is replaced with a new AdvancedList built from the
                        // dialog's Cells, so the earlier StaffCells collection is no longer used
                        // by _staff.
                        _staff.StaffCells = new AdvancedList<GabinetDAO.UIObjects.Staff.StaffCell>(cellsDialog.Cells);
                        refreshCells();
                        _staff.StaffType = StaffTypesManager.GetByCode("97");
                        MpMessageBox.Show("Zmiany zostaną zastosowane przy ponownym zalogowaniu do gabinetu.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        EditUser_OnOKButtonClicked();
                    }
                    else
                    {
                        MpMessageBox.Show("Nie można zmienić typu uzytkownika nie przypisując go do żadnej komórki.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                // The type is set to code "97" in memory before AddAdminRights is called; if that
                // call returns false, an error is shown and the method returns before the save.
                if (changeType == ChangeEnum.AddAdmin)
                {
                    _staff.StaffType = StaffTypesManager.GetByCode("97");
                    if (DatabaseUsersManager.AddAdminRights(_staff.Login) == false)
                    {
                        MpMessageBox.ShowError("Błąd podczas dodawania uprawnień administracujnych");
                        return;
                    }
                    MpMessageBox.Show("Zmiany zostaną zastosowane przy ponownym zalogowaniu do gabinetu.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    EditUser_OnOKButtonClicked();
                }
                // The last administrator cannot lose the role: for example, if
                // GetAdministratorsCount returns 1, a message is shown and the method returns with
                // the type unchanged; with 2 the type becomes code "01" and the record is saved.
                if (changeType == ChangeEnum.RemoveAdmin)
                {
                    if (StaffManager.GetAdministratorsCount() <= 1)
                    {
                        MpMessageBox.Show("Edytowany użytkownik jest ostatnim administratorem w Gabinecie. Nie można pozbawić go praw administratora.");
                        return;
                    }
                    _staff.StaffType = StaffTypesManager.GetByCode("01");
                    MpMessageBox.Show("Zmiany zostaną zastosowane przy ponownym zalogowaniu użytkownika do gabinetu.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    EditUser_OnOKButtonClicked();
                }
                // Removing the doctor role sets type code "99" and saves right away; the cell list
                // is left as it is.
                if (changeType == ChangeEnum.RemoveDoctor)
                {
                    _staff.StaffType = StaffTypesManager.GetByCode("99");
                    MpMessageBox.Show("Zmiany zostaną zastosowane przy ponownym zalogowaniu użytkownika do gabinetu.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    EditUser_OnOKButtonClicked();
                }
            }
        }

        /// <summary>
        /// Zmiana hasła użytkownika
        /// </summary>
        private void changePasswordButton_Click(object sender, EventArgs e)
        {
            // Users editing their own account get ChangePassword; for anyone else
            // ChangeStaffPassword is used. Both dialogs get the same StaffID, and a confirmation
            // is shown only when the result is OK.
            if (_staff.StaffID == GabinetCurrent.CurrentStaffID)
            {
                var changeDialog = new ChangePassword();
                if (changeDialog.ShowEditDialog(_staff.StaffID) == DialogResult.OK)
                {
                    MpMessageBox.Show("Hasło zostało zmienione");
                }
                return;
            }
            else
            {
                var changeDialog = new ChangeStaffPassword();
                if (changeDialog.ShowEditDialog(_staff.StaffID) == DialogResult.OK)
                {
                    MpMessageBox.Show("Hasło zostało zmienione");
                }
            }
        }

        /// <summary>
        /// Włączenie lub wyłączenie edycji adresu korespondencyjnego
        /// </summary>
        private void copyFormAddressCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // While the box is checked, the correspondence address editor is disabled; unchecking
            // it allows that address to be edited again.
            addressForwEdit.Enabled = !copyFormAddressCheckBox.Checked;
        }

        private void cellsTermComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The schedule is reloaded each time another cell is picked in the term combo box.
            loadSchedule();
        }
        #endregion
    }
}
