/*
 * A patient-entry form that checks what the user typed, saves a new patient through
 * PatientsManager.QuickAddPatient and then either announces the patient, opens a visit-booking
 * dialog or starts a visit at once. Each action path runs validate(), asks for confirmation, works
 * out sex and birth date from a valid PESEL, inserts the patient and calls clearData() on success.
 * A PESEL-keyed cache of eWUŚ responses, filled by ewusButton_Click, drives the eWUŚ button icon
 * and is passed into the insert for the PESEL being saved. The postal-code box fills the city list
 * from a code lookup, and the institute's AutoGeneratePatients setting decides whether a file
 * number is typed, checked and saved.
 */
using System;
using System.Collections.Generic;
using renneMex.Controls.Controls;
using System.Windows;
using renneMex.Controls.Dialogs;
using System.Windows.Controls;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.Staff;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using Validators_MP;
using GabinetModule.UI.Dialogs.Schedule;
using GabinetModule.Managers;
using GabinetDAO.UnitDataManagers;
using NfzeWUS;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetModule.UI.Dialogs.PatientDialogs;


namespace GabinetModule.UI.Controls.MainWindowControls
{
    /// <summary>
    /// Kontrolka tworząca nowego pacjenta
    /// </summary>
    public class NewPatient : UIControlBase
    {
        private System.ComponentModel.IContainer components;
        private DefaultPanel kryptonPanel1;
        private DefaultPanel kryptonPanel2;
        private DefaultTextBox nameTextBox;
        private DefaultLabel kryptonLabel10;
        private DefaultPanel kryptonPanel3;
        private DefaultTextBox surnameTextBox;
        private DefaultLabel kryptonLabel11;
        private DefaultPanel kryptonPanel4;
        private DefaultLabel kryptonLabel12;
        private DefaultPanel kryptonPanel5;
        private DefaultTextBox streetTextBox;
        private DefaultLabel kryptonLabel13;
        private DefaultLabel kryptonLabel15;
        private DefaultTextBox houseTextBox;
        private DefaultLabel kryptonLabel14;
        private DefaultTextBox flatTextBox;
        private DefaultPanel kryptonPanel7;
        private DefaultLabel kryptonLabel16;
        private DefaultLabel kryptonLabel17;
        private DefaultPanel kryptonPanel9;
        private DefaultLabel kryptonLabel18;
        private DefaultPanel kryptonPanel10;
        /// <summary>
        /// Under the 00-000 mask this box feeds codeMaskedTextBox_TextChanged, which reacts only to
        /// a complete code.
        /// </summary>
        private DefaultMaskedTextBox codeMaskedTextBox;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem dodajDoBazyPacjentówToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addRegisterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dodajIRozpocznijWizytęTerazToolStripMenuItem;
        private DefaultDropButton defaultDropButton1;
        private DefaultButton defaultButton1;
        /// <summary>
        /// Its text is the key into _ewusResponses and the source of sex and birth date at insert
        /// time.
        /// </summary>
        private ValidatingControls.PeselTextBox peselTextBox;
        private DefaultTextBox phoneTextBox;
        private DefaultLabel defaultLabel1;
        /// <summary>
        /// Holds the payer passed to the insert; it is preset to the institute default on setup and
        /// again after each successful save.
        /// </summary>
        private DictionaryControls.Payers payers1;

        /// <summary>
        /// Switched to DropDown in the constructor so a city outside the looked-up list can be
        /// typed or assigned as text.
        /// </summary>
        private DefaultComboBoxAutoComplete cityTextBox;
        /// <summary>
        /// Shown only when the institute does not auto-generate patient numbers; its text is then
        /// required and must be unused.
        /// </summary>
        private DefaultPanel fileIDPanel;
        private DefaultLabel defaultLabel2;
        private DefaultTextBox patientIDTextBox;
        private DefaultButton ewusButton;
        private DefaultLabel defaultLabel3;
        private DefaultPanel defaultPanel1;
        private DefaultTextBox tbEmail;
        private DefaultLabel defaultLabel5;
        /// <summary>
        /// Its Checked state is passed to QuickAddPatient with the phone number and drives the
        /// tooltip text in kryptonCheckButton1_Click.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kryptonCheckButton1;
        private System.Windows.Forms.ToolTip toolTip1;

        public NewPatient()
        {
            InitializeComponent();

            ewusButton.Values.Image = renneMex.Icons.MPIcons.ewusLogo;

            // Starting a visit at once needs a current staff cell, so that menu item stays
            // disabled without one.
            dodajIRozpocznijWizytęTerazToolStripMenuItem.Enabled = GabinetCurrent.CurrentStaffCell != null;

            fileIDPanel.Visible = !GabinetCurrent.CurrentInstitute.AutoGeneratePatients;
            if (!fileIDPanel.Visible)
            {
                // With the file-number panel hidden, the button panel moves up to its place so no
                // empty gap is left.
                kryptonPanel10.Top = fileIDPanel.Top;
            }


            defaultButton1.Visible = false;

            // The designer sets DropDownList, which accepts only list items; DropDown lets
            // codeMaskedTextBox_TextChanged set a free city text.
            cityTextBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
        }

        public override void CreateSettingsObject()
        {
            base.CreateSettingsObject();

            try
            {
                // Any failure to fetch the default payer is ignored, so the form still opens with
                // no payer selected.
                payers1.SelectedPayer = InstituteManager.GetDefaultPayer(GabinetCurrent.CurrentInstituteID);
            }
            catch (Exception)
            {
                
            }

            // F1 on the first-name box opens the help keyword index at the given keyword.
            GabinetModule.help.GabonetHelpProvider.Help.SetHelpNavigator(nameTextBox, System.Windows.Forms.HelpNavigator.KeywordIndex);
            GabinetModule.help.GabonetHelpProvider.Help.SetHelpKeyword(nameTextBox, "wyszukiwarka");
            help.GabonetHelpProvider.Help.SetShowHelp(nameTextBox, true);
        }

        public override bool HasAccess()
        {
            // The form is available to every user; no rights are checked.
            return true;
        }

        public override void SetAccess()
        {
            base.SetAccess();
        }

        private void codeMaskedTextBox_TextChanged(object sender, EventArgs e)
        {
            // The masked text includes the dash, so only a full code such as 12-345 (six
            // characters) starts a lookup; partial input returns at once.
            if (codeMaskedTextBox.Text.Length != 6)
                return;

            try
            {
                TransCodeResult res = GabinetDAO.DataManagers.DictionaresDataManagers.TransCodesManager.GetAddressesByCode(codeMaskedTextBox.Text);

                if (res == null)
                    return;

                // Rebinding the list replaces any cities from an earlier code.
                cityTextBox.DataSource = res.Cities;

                // One match fills in that city; several matches fall back to res.LastCity, and an
                // empty string when that is null.
                var city = res.Cities.Count == 1 ? res.Cities[0] : res.LastCity ?? string.Empty;

                // Clearing the selection first keeps the list binding from overriding the text set
                // on the next line.
                cityTextBox.SelectedIndex = -1;
                cityTextBox.Text = city;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Exception in AddressEdit.postalCodeTextBox_TextChanged()");
            }
        }

        #region obsługa przycisków

        /// <summary>
        /// Dodaje nowego pacjenta i zaczyna wizytę
        /// </summary>
        private void addAndStartVisitNowTerazToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same flow as addPatient(), but on success it raises the start-visit event instead of
            // returning the patient.
            if (!validate())
                return;

            if(MpMessageBox.Show("Czy na pewno chcesz dodać pacjenta do bazy danych?", "Gabinet", System.Windows.Forms.MessageBoxButtons.YesNo)!=System.Windows.Forms.DialogResult.Yes)
                return;

            bool? isMale = null;

            DateTime? dateOfBirth = null;

            if (Validators_MP.PeselValidator.IsCorrectPeselNumber(peselTextBox.Text))
            {
                // IsCorrectPeselNumber passed, so the text holds eleven digits and the tenth
                // (index 9) parses; an even digit sets isMale to true.
                isMale = Int16.Parse(peselTextBox.Text.Substring(9, 1)) % 2 == 0;
                // GetDateFromPesel may give null, in which case dateOfBirth stays null and the
                // patient is saved without a birth date.
                var dob = CommonMethods.GetDateFromPesel(peselTextBox.Text);

                if (dob != null)
                    dateOfBirth = (DateTime)dob;
            }

            Sexes sex = null;

            // isMale true picks sex ID 3, false ID 2; when the PESEL gave no answer, ID 1 is used.
            if (isMale != null)
                sex = SexesManager.GetByID(isMale == true ? 3 : 2);
            else
                sex = SexesManager.GetByID(1);

            // A stored eWUŚ answer is attached only when the current PESEL is valid and was
            // checked earlier in this form; otherwise null is passed.
            NfzEwusResponse resp = Validators_MP.PeselValidator.IsCorrectPeselNumber(peselTextBox.Text) && _ewusResponses.ContainsKey(peselTextBox.Text) ? _ewusResponses[peselTextBox.Text] : null;

            // With AutoGeneratePatients on, an empty file number is sent whatever the hidden box
            // holds.
            PatientSearchResult insertedPatient = PatientsManager.QuickAddPatient(nameTextBox.Text, surnameTextBox.Text, peselTextBox.Text, cityTextBox.Text,
                                                                                    codeMaskedTextBox.Text, streetTextBox.Text, houseTextBox.Text, flatTextBox.Text,
                                                                                    payers1.SelectedPayer, sex, dateOfBirth,
                                                                                    phoneTextBox.Text, GabinetCurrent.CurrentInstitute.AutoGeneratePatients ? string.Empty : patientIDTextBox.Text, resp, kryptonCheckButton1.Checked, tbEmail.Text);

            if (insertedPatient != null)
            {
                // Fields are cleared before the event is raised, so the form is empty while the
                // visit opens.
                clearData();
                GabinetModule.Events.GlobalEvents.RaiseStartPatientVisitNow(insertedPatient);
            }
            else
                MpMessageBox.Show("Nie udało się dodać pacjenta");
        }

        /// <summary>
        /// Dodaje pacjenta do bazy pacjentów
        /// </summary>
        private GabinetDAO.UIObjects.Patients.PatientSearchResult addPatient()
        {
            // Returns null when validation fails, the user declines, or the insert gives no
            // patient; callers act only on a non-null result.
            if (!validate())
                return null;

            if (MpMessageBox.Show("Czy na pewno chcesz dodać pacjenta do bazy danych?", "Gabinet", System.Windows.Forms.MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes)
                return null;
            
            bool? isMale = null;

            DateTime? dateOfBirth = null;

            if (Validators_MP.PeselValidator.IsCorrectPeselNumber(peselTextBox.Text))
            {
                isMale = Int16.Parse(peselTextBox.Text.Substring(9, 1)) % 2 == 0;
                var dob = CommonMethods.GetDateFromPesel(peselTextBox.Text);

                if (dob != null)
                    dateOfBirth = dob.Value;
            }

            Sexes sex = null;

            if (isMale != null)
                sex = SexesManager.GetByID(isMale == true ? 3 : 2);
            else
                sex = SexesManager.GetByID(1);

            // Same cache rule as in the start-visit path: a response is used only for a valid
            // PESEL already checked here.
            NfzEwusResponse resp = Validators_MP.PeselValidator.IsCorrectPeselNumber(peselTextBox.Text) && _ewusResponses.ContainsKey(peselTextBox.Text) ? _ewusResponses[peselTextBox.Text] : null;

            PatientSearchResult insertedPatient = PatientsManager.QuickAddPatient(nameTextBox.Text, surnameTextBox.Text, peselTextBox.Text, cityTextBox.Text,
                                                                                    codeMaskedTextBox.Text, streetTextBox.Text, houseTextBox.Text, flatTextBox.Text,
                                                                                    payers1.SelectedPayer, sex, dateOfBirth,
                                                                                    phoneTextBox.Text, GabinetCurrent.CurrentInstitute.AutoGeneratePatients ? string.Empty : patientIDTextBox.Text, resp, kryptonCheckButton1.Checked,tbEmail.Text);

            if (insertedPatient != null)
            {
                // Clearing the PESEL box fires peselTextBox_TextChanged, which disables the eWUŚ
                // button and restores its default icon; the cached responses stay.
                clearData();
            }

            else
                MpMessageBox.Show("Nie udało się dodać pacjenta");

            return insertedPatient;
        }

        /// <summary>
        /// Dodaje nowego pacjenta
        /// </summary>
        private void addButton_Click(object sender, EventArgs e)
        {
            // Used by both the drop button and the Dodaj do bazy pacjentów menu item.
            var insertedPatient = addPatient();

            if (insertedPatient != null)
                GabinetModule.Events.GlobalEvents.RaiseSearchPatient(insertedPatient);
        }

        /// <summary>
        /// Sprawdza poprawność wpisanych danych
        /// </summary>
        private bool validate()
        {
            // Checks run in a fixed order and stop at the first failure with a message, so the
            // user sees one problem at a time.
            if (String.IsNullOrEmpty(nameTextBox.Text))
            {
                MpMessageBox.Show("Należy podać imię pacjenta");
                return false;
            }

            if (String.IsNullOrEmpty(surnameTextBox.Text))
            {
                MpMessageBox.Show("Należy podać nazwisko pacjenta");
                return false;
            }

            // Unlike the other PESEL checks in this class, this call passes true as a second
            // argument; on failure the box is also marked invalid.
            if (!PeselValidator.IsCorrectPeselNumber(peselTextBox.Text, true))
            {
                peselTextBox.InValidateControl();
                MpMessageBox.Show("Niepoprawny numer PESEL");
                return false;
            }

            if (!GabinetCurrent.CurrentInstitute.AutoGeneratePatients)
            {
                if (string.IsNullOrEmpty(patientIDTextBox.Text))
                {
                    MpMessageBox.Show("Niepoprawny numer kartoteki");
                    return false;
                }

                // The file number must be unused in the current institute; the third argument is 0
                // here.
                if (PatientsManager.ExisitsFileID(patientIDTextBox.Text, GabinetCurrent.CurrentInstituteID, 0))
                {
                    MpMessageBox.Show("Podany numer kartoteki istnieje już w bazie");
                    return false;
                }
            }

            // A PESEL already in the database is only a warning: the save goes on unless the user
            // answers No.
            if (!PatientsManager.IsCorrectNewPesel(peselTextBox.Text))
            {
                if (MpMessageBox.Show("Podany pesel istnieje już w bazie danych, czy chcesz kontynuować?", "eMPendium", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Czyści wszystkie pola
        /// </summary>
        private void clearData()
        {
            nameTextBox.Text = String.Empty;
            surnameTextBox.Text = String.Empty;
            peselTextBox.Text = String.Empty;
            cityTextBox.Text = String.Empty;
            codeMaskedTextBox.Text = String.Empty;
            streetTextBox.Text = String.Empty;
            houseTextBox.Text = String.Empty;
            flatTextBox.Text = String.Empty;
            // The payer returns to the institute default rather than to empty.
            payers1.SelectedPayer = InstituteManager.GetDefaultPayer(GabinetCurrent.CurrentInstituteID);
            phoneTextBox.Text = String.Empty;
            patientIDTextBox.Text = string.Empty;
            tbEmail.Text = string.Empty;
            // Unchecking resets the phone type, but the tooltip keeps whatever text the last click
            // set.
            kryptonCheckButton1.Checked = false;
        }

        private void addRegisterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The patient is saved first, so later failures in this method never undo the insert.
            var insertedPatient = addPatient();

            if (insertedPatient != null)
            {
                try
                {
                    StaffCell cell = null;

                    if (GabinetCurrent.CurrentStaffCell != null)
                    {
                        // Only staff groups "1" and "5" have their own staff cell preselected in
                        // the booking dialog; everyone else gets -1, meaning no cell.
                        if (GabinetCurrent.CurrentStaffType.StaffGroup == "1" || GabinetCurrent.CurrentStaffType.StaffGroup == "5")
                            cell = GabinetCurrent.CurrentStaffCell;
                    }

                    ScheduleAddNewTermCombo combo = new ScheduleAddNewTermCombo();

                    // OK refreshes the schedule; any other result still tells the user the patient
                    // was saved, because only the booking was skipped.
                    if (combo.ShowAddDialog(cell == null ? -1 : cell.StaffCellID, insertedPatient.PatientID, null, -1, false) == System.Windows.Forms.DialogResult.OK)
                    {
                        GabinetModule.Events.GlobalEvents.RaiseRefreshTerms();
                    }
                    else
                    {
                        MpMessageBox.Show("Pacjent został dodany do bazy danych");
                    }
                }
                catch (Exception)
                {
                    // Any exception while booking is reported with the note that the patient is
                    // already in the database.
                    MpMessageBox.ShowError("Błąd podczas rejestrowania wizyty, pacjent został dodany do bazy danych");
                }
            }
        }

        #endregion

        #region ewus

        /// <summary>
        /// Keyed by PESEL and kept for the life of the control; clearData() does not empty it, so a
        /// PESEL checked once is not sent to eWUŚ again.
        /// </summary>
        Dictionary<string, NfzEwusResponse> _ewusResponses = new Dictionary<string, NfzEwusResponse>();
        private void ewusButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is enabled only for a valid PESEL, yet the check repeats here and
                // returns quietly if it fails.
                if (!PeselValidator.IsCorrectPeselNumber(peselTextBox.Text))
                    return;


                // A cached answer is shown again without a new eWUŚ query; the return skips
                // showCurrentEwus(), since the icon already matches the cache.
                if (_ewusResponses.ContainsKey(peselTextBox.Text))
                {
                    var response = _ewusResponses[peselTextBox.Text];

                    // An answer not found in CWU is reported as cancelled or unknown before any
                    // insurance result is looked at.
                    if (response.ExistsInCwu == false)
                        if (response.PeselCanceled)
                            MpMessageBox.Show("Podany numer PESEL został anulowany");
                        else
                            MpMessageBox.Show("Podany numer nie znajduje się w bazie eWUŚ");
                    else if (response.Result == NfzEwusResponse.Results.Insured)
                        PatientEwusInsuredDialog.ShowPreviewDialog(response, 0);
                    else
                        MpMessageBox.Show("System eWUŚ nie potwierdził ubezpieczenia dla podanego numeru PESEL");

                    return;
                }
                else
                {
                    // A fresh query for a PESEL that has no cached answer yet.
                    NfzEwusResponse response = UIEwusManager.CheckPesel(peselTextBox.Text, null);

                    // For PasswordExpired, UnknowkException, Cancel and InputException nothing is cached and the
                    // icon is left as it was; Cancel ends silently.
                    if (response.Result == NfzEwusResponse.Results.PasswordExpired)
                    {
                        MpMessageBox.ShowError("Brak możliwości zalogowania do konta eWUŚ - konto wymaga zmiany hasła");
                        return;
                    }
                    if (response.Result == NfzEwusResponse.Results.UnknowkException)
                    {
                        MpMessageBox.ShowError("Wystąpił błąd podczas sprawdzania danych w systemie eWUŚ");
                        return;
                    }

                    if (response.Result == NfzEwusResponse.Results.Cancel)
                        return;

                    if (response.Result == NfzEwusResponse.Results.InputException)
                    {
                        MpMessageBox.Show("Niepoprawny numer PESEL");
                        return;
                    }

                    // An answer is cached only when it has a request ID; without one the error is
                    // shown, but the result below is still reported.
                    if (!String.IsNullOrEmpty(response.RequestId))
                        _ewusResponses.Add(response.Pesel, response);
                    else
                        MpMessageBox.ShowError("Wystąpił błąd podczas weryfikowania konta ewuś");

                    // Not found in CWU: the message is shown and the return skips the icon update,
                    // leaving the default logo.
                    if (response.ExistsInCwu == false)
                    {
                        if (response.PeselCanceled)
                            MpMessageBox.Show("Podany numer PESEL został anulowany");
                        else
                            MpMessageBox.Show("Podany numer nie znajduje się w bazie eWUŚ");
                        return;
                    }

                    if (response.Result == NfzEwusResponse.Results.Insured)
                        PatientEwusInsuredDialog.ShowPreviewDialog(response, 0);
                    else
                        MpMessageBox.Show("System eWUŚ nie potwierdził ubezpieczenia dla podanego numeru PESEL");
                }


                // Reached only after a new answer was reported, so the icon shows that result when
                // it was cached.
                showCurrentEwus();
            }
            catch (Exception ex)
            {
                renneMex.Controls.ControlsManager.CatchException(ex, "Wystąpił błąd podczas sprawdzania danych w systemie eWUŚ");
            }
            finally
            {
                // Runs on every path, including the early returns and exceptions, to reset the
                // wait-cursor tasks.
                WaitCursorsManager.ResetTasks();
            }
        }

        /// <summary>
        /// Sprawdza czy jest już cache'owana odpowiedź ewus i wyświetla odpowiednią ikonę
        /// </summary>
        private void showCurrentEwus()
        {
            // Shows the result icon for a valid PESEL with a cached answer; every other case shows
            // the plain eWUŚ logo.
            try
            {
                var pesel = this.peselTextBox.Text;

                if (PeselValidator.IsCorrectPeselNumber(pesel))
                {
                    if (_ewusResponses.ContainsKey(pesel))
                        ewusButton.Values.Image = NfzEwusResponse.GetImageByResult(_ewusResponses[pesel].Result);
                    else
                        ewusButton.Values.Image = renneMex.Icons.MPIcons.ewusLogo;
                }
                else
                    ewusButton.Values.Image = renneMex.Icons.MPIcons.ewusLogo;
            }
            catch (Exception ex)
            {
                // Icon errors are only logged, so typing in the PESEL box is never interrupted.
                SelteTix.SelteTix.LogError(ex);
            }
        }

        private void peselTextBox_TextChanged(object sender, EventArgs e)
        {
            // The button starts disabled and is enabled only for a valid PESEL; the icon follows
            // the cached answer for the current number.
            ewusButton.Enabled = PeselValidator.IsCorrectPeselNumber(peselTextBox.Text);
            showCurrentEwus();
        }

        #endregion

        private void kryptonCheckButton1_Click(object sender, EventArgs e)
        {
            // Runs after the click has toggled Checked, so the tooltip describes the new state:
            // unchecked saves a landline, checked saves a mobile number.
            if(!kryptonCheckButton1.Checked)
                toolTip1.SetToolTip(kryptonCheckButton1, "Numer zostanie zapisy jako numer stacjonarny. Kliknij na ikonę telefonu aby zapisać jako komórkowy.");
            else
                toolTip1.SetToolTip(kryptonCheckButton1, "Numer zostanie zapisy jako numer komórkowy. Kliknij na ikonę telefonu aby zapisać jako stacjonarny.");
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the tooltip and context menu owned by the components container.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree; the event wiring lives here too: the drop button and the first
        /// menu item both call addButton_Click, the PESEL and postal-code boxes hook their
        /// TextChanged handlers, and the eWUŚ button starts disabled.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewPatient));
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            kryptonPanel1 = new DefaultPanel();
            defaultPanel1 = new DefaultPanel();
            tbEmail = new DefaultTextBox();
            defaultLabel5 = new DefaultLabel();
            fileIDPanel = new DefaultPanel();
            patientIDTextBox = new DefaultTextBox();
            defaultLabel2 = new DefaultLabel();
            kryptonPanel10 = new DefaultPanel();
            defaultButton1 = new DefaultButton();
            defaultDropButton1 = new DefaultDropButton();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            dodajDoBazyPacjentówToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            addRegisterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dodajIRozpocznijWizytęTerazToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            kryptonPanel9 = new DefaultPanel();
            defaultLabel3 = new DefaultLabel();
            ewusButton = new DefaultButton();
            payers1 = new DictionaryControls.Payers();
            kryptonLabel18 = new DefaultLabel();
            kryptonPanel7 = new DefaultPanel();
            cityTextBox = new DefaultComboBoxAutoComplete();
            codeMaskedTextBox = new DefaultMaskedTextBox();
            kryptonLabel17 = new DefaultLabel();
            kryptonLabel16 = new DefaultLabel();
            kryptonPanel5 = new DefaultPanel();
            flatTextBox = new DefaultTextBox();
            streetTextBox = new DefaultTextBox();
            kryptonLabel15 = new DefaultLabel();
            kryptonLabel13 = new DefaultLabel();
            houseTextBox = new DefaultTextBox();
            kryptonLabel14 = new DefaultLabel();
            kryptonPanel4 = new DefaultPanel();
            kryptonCheckButton1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            phoneTextBox = new DefaultTextBox();
            defaultLabel1 = new DefaultLabel();
            peselTextBox = new ValidatingControls.PeselTextBox();
            kryptonLabel12 = new DefaultLabel();
            kryptonPanel3 = new DefaultPanel();
            surnameTextBox = new DefaultTextBox();
            kryptonLabel11 = new DefaultLabel();
            kryptonPanel2 = new DefaultPanel();
            nameTextBox = new DefaultTextBox();
            kryptonLabel10 = new DefaultLabel();
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            ((System.ComponentModel.ISupportInitialize)kryptonPanel1).BeginInit();
            kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)defaultPanel1).BeginInit();
            defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)fileIDPanel).BeginInit();
            fileIDPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)kryptonPanel10).BeginInit();
            kryptonPanel10.SuspendLayout();
            contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)kryptonPanel9).BeginInit();
            kryptonPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)payers1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kryptonPanel7).BeginInit();
            kryptonPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cityTextBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kryptonPanel5).BeginInit();
            kryptonPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)kryptonPanel4).BeginInit();
            kryptonPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)kryptonPanel3).BeginInit();
            kryptonPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)kryptonPanel2).BeginInit();
            kryptonPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            kryptonPanel1.AutoScroll = true;
            kryptonPanel1.AutoSize = true;
            kryptonPanel1.Controls.Add(defaultPanel1);
            kryptonPanel1.Controls.Add(fileIDPanel);
            kryptonPanel1.Controls.Add(kryptonPanel10);
            kryptonPanel1.Controls.Add(kryptonPanel9);
            kryptonPanel1.Controls.Add(kryptonPanel7);
            kryptonPanel1.Controls.Add(kryptonPanel5);
            kryptonPanel1.Controls.Add(kryptonPanel4);
            kryptonPanel1.Controls.Add(kryptonPanel3);
            kryptonPanel1.Controls.Add(kryptonPanel2);
            kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            kryptonPanel1.Name = "kryptonPanel1";
            kryptonPanel1.Size = new System.Drawing.Size(277, 454);
            kryptonPanel1.StateCommon.Color1 = System.Drawing.Color.White;
            kryptonPanel1.TabIndex = 0;
            // 
            // defaultPanel1
            // 
            defaultPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            defaultPanel1.Controls.Add(tbEmail);
            defaultPanel1.Controls.Add(defaultLabel5);
            defaultPanel1.Location = new System.Drawing.Point(3, 158);
            defaultPanel1.Name = "defaultPanel1";
            defaultPanel1.Size = new System.Drawing.Size(271, 45);
            defaultPanel1.StateCommon.Color1 = System.Drawing.Color.Transparent;
            defaultPanel1.TabIndex = 3;
            // 
            // tbEmail
            // 
            tbEmail.AlwaysActive = false;
            tbEmail.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tbEmail.ControlCode = null;
            tbEmail.IsRequired = false;
            tbEmail.Location = new System.Drawing.Point(4, 21);
            tbEmail.MaxLength = 100;
            tbEmail.Name = "tbEmail";
            tbEmail.Size = new System.Drawing.Size(264, 22);
            tbEmail.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            tbEmail.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            tbEmail.StateCommon.Back.Color1 = System.Drawing.Color.White;
            tbEmail.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            tbEmail.StateCommon.Border.Rounding = 2;
            tbEmail.StateCommon.Border.Width = 1;
            tbEmail.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            tbEmail.TabIndex = 18;
            tbEmail.ToolTip = "";
            // 
            // defaultLabel5
            // 
            defaultLabel5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            defaultLabel5.ControlCode = null;
            defaultLabel5.Location = new System.Drawing.Point(3, 3);
            defaultLabel5.Name = "defaultLabel5";
            defaultLabel5.Size = new System.Drawing.Size(82, 20);
            defaultLabel5.TabIndex = 14;
            defaultLabel5.Values.Text = "Adres e-mail:";
            // 
            // fileIDPanel
            // 
            fileIDPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            fileIDPanel.Controls.Add(patientIDTextBox);
            fileIDPanel.Controls.Add(defaultLabel2);
            fileIDPanel.Location = new System.Drawing.Point(3, 351);
            fileIDPanel.Name = "fileIDPanel";
            fileIDPanel.Size = new System.Drawing.Size(271, 49);
            fileIDPanel.StateCommon.Color1 = System.Drawing.Color.Transparent;
            fileIDPanel.TabIndex = 7;
            // 
            // patientIDTextBox
            // 
            patientIDTextBox.AlwaysActive = false;
            patientIDTextBox.ControlCode = null;
            patientIDTextBox.IsRequired = true;
            patientIDTextBox.Location = new System.Drawing.Point(3, 21);
            patientIDTextBox.MaxLength = 50;
            patientIDTextBox.MinimumSize = new System.Drawing.Size(0, 25);
            patientIDTextBox.Name = "patientIDTextBox";
            patientIDTextBox.ShortcutsEnabled = false;
            patientIDTextBox.Size = new System.Drawing.Size(117, 25);
            patientIDTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            patientIDTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            patientIDTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            patientIDTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            patientIDTextBox.StateCommon.Border.Rounding = 2;
            patientIDTextBox.StateCommon.Border.Width = 2;
            patientIDTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            patientIDTextBox.TabIndex = 30;
            patientIDTextBox.ToolTip = "";
            // 
            // defaultLabel2
            // 
            defaultLabel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            defaultLabel2.ControlCode = null;
            defaultLabel2.Location = new System.Drawing.Point(3, 3);
            defaultLabel2.Name = "defaultLabel2";
            defaultLabel2.Size = new System.Drawing.Size(102, 20);
            defaultLabel2.TabIndex = 29;
            defaultLabel2.Values.Text = "Numer kartoteki:";
            // 
            // kryptonPanel10
            // 
            kryptonPanel10.Controls.Add(defaultButton1);
            kryptonPanel10.Controls.Add(defaultDropButton1);
            kryptonPanel10.Location = new System.Drawing.Point(3, 399);
            kryptonPanel10.Name = "kryptonPanel10";
            kryptonPanel10.Size = new System.Drawing.Size(271, 44);
            kryptonPanel10.StateCommon.Color1 = System.Drawing.Color.Transparent;
            kryptonPanel10.TabIndex = 6;
            // 
            // defaultButton1
            // 
            defaultButton1.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            defaultButton1.ControlCode = null;
            defaultButton1.Location = new System.Drawing.Point(5, 10);
            defaultButton1.Name = "defaultButton1";
            defaultButton1.Size = new System.Drawing.Size(79, 25);
            defaultButton1.TabIndex = 1;
            defaultButton1.Values.Text = "Pełne dane";
            // 
            // defaultDropButton1
            // 
            defaultDropButton1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            defaultDropButton1.ContextMenuStrip = contextMenuStrip1;
            defaultDropButton1.Location = new System.Drawing.Point(90, 10);
            defaultDropButton1.Name = "defaultDropButton1";
            defaultDropButton1.Size = new System.Drawing.Size(178, 25);
            defaultDropButton1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            defaultDropButton1.StateCommon.Border.Rounding = 2;
            defaultDropButton1.TabIndex = 0;
            defaultDropButton1.Values.Text = "Dodaj nowego pacjenta";
            defaultDropButton1.Click += new System.EventHandler(addButton_Click);
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            dodajDoBazyPacjentówToolStripMenuItem,
            addRegisterToolStripMenuItem,
            dodajIRozpocznijWizytęTerazToolStripMenuItem});
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new System.Drawing.Size(233, 70);
            // 
            // dodajDoBazyPacjentówToolStripMenuItem
            // 
            dodajDoBazyPacjentówToolStripMenuItem.Name = "dodajDoBazyPacjentówToolStripMenuItem";
            dodajDoBazyPacjentówToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            dodajDoBazyPacjentówToolStripMenuItem.Text = "Dodaj do bazy pacjentów";
            dodajDoBazyPacjentówToolStripMenuItem.Click += new System.EventHandler(addButton_Click);
            // 
            // addRegisterToolStripMenuItem
            // 
            addRegisterToolStripMenuItem.Name = "addRegisterToolStripMenuItem";
            addRegisterToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            addRegisterToolStripMenuItem.Text = "Dodaj i rejestruj";
            addRegisterToolStripMenuItem.Click += new System.EventHandler(addRegisterToolStripMenuItem_Click);
            // 
            // dodajIRozpocznijWizytęTerazToolStripMenuItem
            // 
            dodajIRozpocznijWizytęTerazToolStripMenuItem.Name = "dodajIRozpocznijWizytęTerazToolStripMenuItem";
            dodajIRozpocznijWizytęTerazToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            dodajIRozpocznijWizytęTerazToolStripMenuItem.Text = "Dodaj i rozpocznij wizytę teraz";
            dodajIRozpocznijWizytęTerazToolStripMenuItem.Click += new System.EventHandler(addAndStartVisitNowTerazToolStripMenuItem_Click);
            // 
            // kryptonPanel9
            // 
            kryptonPanel9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            kryptonPanel9.Controls.Add(defaultLabel3);
            kryptonPanel9.Controls.Add(ewusButton);
            kryptonPanel9.Controls.Add(payers1);
            kryptonPanel9.Controls.Add(kryptonLabel18);
            kryptonPanel9.Location = new System.Drawing.Point(3, 297);
            kryptonPanel9.Name = "kryptonPanel9";
            kryptonPanel9.Size = new System.Drawing.Size(271, 55);
            kryptonPanel9.StateCommon.Color1 = System.Drawing.Color.Transparent;
            kryptonPanel9.TabIndex = 6;
            // 
            // defaultLabel3
            // 
            defaultLabel3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            defaultLabel3.ControlCode = null;
            defaultLabel3.Location = new System.Drawing.Point(151, 7);
            defaultLabel3.Name = "defaultLabel3";
            defaultLabel3.Size = new System.Drawing.Size(83, 20);
            defaultLabel3.TabIndex = 32;
            defaultLabel3.Values.Text = "Status eWUŚ:";
            // 
            // ewusButton
            // 
            ewusButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            ewusButton.ControlCode = null;
            ewusButton.Enabled = false;
            ewusButton.Location = new System.Drawing.Point(236, 2);
            ewusButton.Name = "ewusButton";
            ewusButton.Size = new System.Drawing.Size(34, 25);
            ewusButton.TabIndex = 31;
            ewusButton.Values.Text = "";
            ewusButton.Click += new System.EventHandler(ewusButton_Click);
            // 
            // payers1
            // 
            payers1.AllowNull = true;
            payers1.AllowTextEditing = false;
            payers1.AlwaysActive = false;
            payers1.ControlCode = null;
            payers1.DisplayMember = "CodeName";
            payers1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            payers1.DropDownWidth = 261;
            payers1.IsRequired = false;
            payers1.Location = new System.Drawing.Point(4, 27);
            payers1.Name = "payers1";
            payers1.SelectedPayer = null;
            payers1.ShowClearButton = true;
            payers1.Size = new System.Drawing.Size(232, 23);
            payers1.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            payers1.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            payers1.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            payers1.StateCommon.ComboBox.Border.Rounding = 2;
            payers1.StateCommon.ComboBox.Border.Width = 1;
            payers1.TabIndex = 30;
            payers1.ToolTip = "";
            // 
            // kryptonLabel18
            // 
            kryptonLabel18.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            kryptonLabel18.ControlCode = null;
            kryptonLabel18.Location = new System.Drawing.Point(3, 7);
            kryptonLabel18.Name = "kryptonLabel18";
            kryptonLabel18.Size = new System.Drawing.Size(81, 20);
            kryptonLabel18.TabIndex = 29;
            kryptonLabel18.Values.Text = "Oddział NFZ:";
            // 
            // kryptonPanel7
            // 
            kryptonPanel7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            kryptonPanel7.Controls.Add(cityTextBox);
            kryptonPanel7.Controls.Add(codeMaskedTextBox);
            kryptonPanel7.Controls.Add(kryptonLabel17);
            kryptonPanel7.Controls.Add(kryptonLabel16);
            kryptonPanel7.Location = new System.Drawing.Point(3, 250);
            kryptonPanel7.Name = "kryptonPanel7";
            kryptonPanel7.Size = new System.Drawing.Size(271, 49);
            kryptonPanel7.StateCommon.Color1 = System.Drawing.Color.Transparent;
            kryptonPanel7.TabIndex = 5;
            // 
            // cityTextBox
            // 
            cityTextBox.AllowNull = true;
            cityTextBox.AlwaysActive = false;
            cityTextBox.ControlCode = null;
            cityTextBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cityTextBox.DropDownWidth = 498;
            cityTextBox.IsRequired = false;
            cityTextBox.Location = new System.Drawing.Point(86, 19);
            cityTextBox.Name = "cityTextBox";
            cityTextBox.Size = new System.Drawing.Size(176, 23);
            cityTextBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            cityTextBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            cityTextBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            cityTextBox.StateCommon.ComboBox.Border.Rounding = 2;
            cityTextBox.StateCommon.ComboBox.Border.Width = 1;
            cityTextBox.TabIndex = 87;
            // 
            // codeMaskedTextBox
            // 
            codeMaskedTextBox.AlwaysActive = false;
            codeMaskedTextBox.ControlCode = null;
            codeMaskedTextBox.HidePromptOnLeave = true;
            codeMaskedTextBox.IsRequired = false;
            codeMaskedTextBox.Location = new System.Drawing.Point(3, 20);
            codeMaskedTextBox.Mask = "00-000";
            codeMaskedTextBox.Name = "codeMaskedTextBox";
            codeMaskedTextBox.Size = new System.Drawing.Size(47, 22);
            codeMaskedTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            codeMaskedTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            codeMaskedTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            codeMaskedTextBox.StateCommon.Border.Rounding = 2;
            codeMaskedTextBox.StateCommon.Border.Width = 1;
            codeMaskedTextBox.TabIndex = 0;
            codeMaskedTextBox.Text = "  -";
            codeMaskedTextBox.TextChanged += new System.EventHandler(codeMaskedTextBox_TextChanged);
            // 
            // kryptonLabel17
            // 
            kryptonLabel17.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            kryptonLabel17.ControlCode = null;
            kryptonLabel17.Location = new System.Drawing.Point(3, 3);
            kryptonLabel17.Name = "kryptonLabel17";
            kryptonLabel17.Size = new System.Drawing.Size(88, 20);
            kryptonLabel17.TabIndex = 14;
            kryptonLabel17.Values.Text = "Kod pocztowy";
            // 
            // kryptonLabel16
            // 
            kryptonLabel16.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            kryptonLabel16.ControlCode = null;
            kryptonLabel16.Location = new System.Drawing.Point(86, 3);
            kryptonLabel16.Name = "kryptonLabel16";
            kryptonLabel16.Size = new System.Drawing.Size(79, 20);
            kryptonLabel16.TabIndex = 14;
            kryptonLabel16.Values.Text = "Miejscowość";
            // 
            // kryptonPanel5
            // 
            kryptonPanel5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            kryptonPanel5.Controls.Add(flatTextBox);
            kryptonPanel5.Controls.Add(streetTextBox);
            kryptonPanel5.Controls.Add(kryptonLabel15);
            kryptonPanel5.Controls.Add(kryptonLabel13);
            kryptonPanel5.Controls.Add(houseTextBox);
            kryptonPanel5.Controls.Add(kryptonLabel14);
            kryptonPanel5.Location = new System.Drawing.Point(3, 201);
            kryptonPanel5.Name = "kryptonPanel5";
            kryptonPanel5.Size = new System.Drawing.Size(271, 49);
            kryptonPanel5.StateCommon.Color1 = System.Drawing.Color.Transparent;
            kryptonPanel5.TabIndex = 4;
            // 
            // flatTextBox
            // 
            flatTextBox.AlwaysActive = false;
            flatTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            flatTextBox.ControlCode = null;
            flatTextBox.IsRequired = false;
            flatTextBox.Location = new System.Drawing.Point(226, 20);
            flatTextBox.MaxLength = 50;
            flatTextBox.Name = "flatTextBox";
            flatTextBox.Size = new System.Drawing.Size(36, 22);
            flatTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            flatTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            flatTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            flatTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            flatTextBox.StateCommon.Border.Rounding = 2;
            flatTextBox.StateCommon.Border.Width = 1;
            flatTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            flatTextBox.TabIndex = 2;
            flatTextBox.ToolTip = "";
            // 
            // streetTextBox
            // 
            streetTextBox.AlwaysActive = false;
            streetTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            streetTextBox.ControlCode = null;
            streetTextBox.IsRequired = false;
            streetTextBox.Location = new System.Drawing.Point(3, 20);
            streetTextBox.MaxLength = 50;
            streetTextBox.Name = "streetTextBox";
            streetTextBox.Size = new System.Drawing.Size(159, 22);
            streetTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            streetTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            streetTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            streetTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            streetTextBox.StateCommon.Border.Rounding = 2;
            streetTextBox.StateCommon.Border.Width = 1;
            streetTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            streetTextBox.TabIndex = 0;
            streetTextBox.ToolTip = "";
            // 
            // kryptonLabel15
            // 
            kryptonLabel15.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            kryptonLabel15.ControlCode = null;
            kryptonLabel15.Location = new System.Drawing.Point(209, 23);
            kryptonLabel15.Name = "kryptonLabel15";
            kryptonLabel15.Size = new System.Drawing.Size(15, 20);
            kryptonLabel15.TabIndex = 16;
            kryptonLabel15.Values.Text = "/";
            // 
            // kryptonLabel13
            // 
            kryptonLabel13.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            kryptonLabel13.ControlCode = null;
            kryptonLabel13.Location = new System.Drawing.Point(3, 3);
            kryptonLabel13.Name = "kryptonLabel13";
            kryptonLabel13.Size = new System.Drawing.Size(37, 20);
            kryptonLabel13.TabIndex = 14;
            kryptonLabel13.Values.Text = "Ulica";
            // 
            // houseTextBox
            // 
            houseTextBox.AlwaysActive = false;
            houseTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            houseTextBox.ControlCode = null;
            houseTextBox.IsRequired = false;
            houseTextBox.Location = new System.Drawing.Point(173, 20);
            houseTextBox.MaxLength = 50;
            houseTextBox.Name = "houseTextBox";
            houseTextBox.Size = new System.Drawing.Size(36, 22);
            houseTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            houseTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            houseTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            houseTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            houseTextBox.StateCommon.Border.Rounding = 2;
            houseTextBox.StateCommon.Border.Width = 1;
            houseTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            houseTextBox.TabIndex = 1;
            houseTextBox.ToolTip = "";
            // 
            // kryptonLabel14
            // 
            kryptonLabel14.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            kryptonLabel14.ControlCode = null;
            kryptonLabel14.Location = new System.Drawing.Point(173, 3);
            kryptonLabel14.Name = "kryptonLabel14";
            kryptonLabel14.Size = new System.Drawing.Size(87, 20);
            kryptonLabel14.TabIndex = 14;
            kryptonLabel14.Values.Text = "dom / mieszk.";
            // 
            // kryptonPanel4
            // 
            kryptonPanel4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            kryptonPanel4.Controls.Add(kryptonCheckButton1);
            kryptonPanel4.Controls.Add(phoneTextBox);
            kryptonPanel4.Controls.Add(defaultLabel1);
            kryptonPanel4.Controls.Add(peselTextBox);
            kryptonPanel4.Controls.Add(kryptonLabel12);
            kryptonPanel4.Location = new System.Drawing.Point(3, 113);
            kryptonPanel4.Name = "kryptonPanel4";
            kryptonPanel4.Size = new System.Drawing.Size(271, 49);
            kryptonPanel4.StateCommon.Color1 = System.Drawing.Color.Transparent;
            kryptonPanel4.TabIndex = 2;
            // 
            // kryptonCheckButton1
            // 
            kryptonCheckButton1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            kryptonCheckButton1.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            kryptonCheckButton1.Location = new System.Drawing.Point(246, 21);
            kryptonCheckButton1.Name = "kryptonCheckButton1";
            kryptonCheckButton1.Size = new System.Drawing.Size(23, 22);
            kryptonCheckButton1.TabIndex = 18;
            toolTip1.SetToolTip(kryptonCheckButton1, "Numer zostanie zapisy jako numer stacjonarny. Kliknij na ikonę telefonu aby zapisać jako komórkowy.");
            kryptonCheckButton1.Values.Image = (System.Drawing.Image)resources.GetObject("kryptonCheckButton1.Values.Image");
            kryptonCheckButton1.Values.ImageStates.ImageCheckedNormal = (System.Drawing.Image)resources.GetObject("kryptonCheckButton1.Values.ImageStates.ImageCheckedNormal");
            kryptonCheckButton1.Values.ImageStates.ImageCheckedPressed = (System.Drawing.Image)resources.GetObject("kryptonCheckButton1.Values.ImageStates.ImageCheckedPressed");
            kryptonCheckButton1.Values.ImageStates.ImageCheckedTracking = (System.Drawing.Image)resources.GetObject("kryptonCheckButton1.Values.ImageStates.ImageCheckedTracking");
            kryptonCheckButton1.Values.Text = "";
            kryptonCheckButton1.Click += new System.EventHandler(kryptonCheckButton1_Click);
            // 
            // phoneTextBox
            // 
            phoneTextBox.AlwaysActive = false;
            phoneTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            phoneTextBox.ControlCode = null;
            phoneTextBox.IsRequired = false;
            phoneTextBox.Location = new System.Drawing.Point(133, 21);
            phoneTextBox.MaxLength = 50;
            phoneTextBox.Name = "phoneTextBox";
            phoneTextBox.Size = new System.Drawing.Size(112, 22);
            phoneTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            phoneTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            phoneTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            phoneTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            phoneTextBox.StateCommon.Border.Rounding = 2;
            phoneTextBox.StateCommon.Border.Width = 1;
            phoneTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            phoneTextBox.TabIndex = 17;
            phoneTextBox.ToolTip = "";
            // 
            // defaultLabel1
            // 
            defaultLabel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            defaultLabel1.ControlCode = null;
            defaultLabel1.Location = new System.Drawing.Point(141, 3);
            defaultLabel1.Name = "defaultLabel1";
            defaultLabel1.Size = new System.Drawing.Size(54, 20);
            defaultLabel1.TabIndex = 16;
            defaultLabel1.Values.Text = "Telefon:";
            // 
            // peselTextBox
            // 
            peselTextBox.AllowButtonSpecToolTips = true;
            peselTextBox.AlwaysActive = false;
            peselTextBox.ControlCode = null;
            peselTextBox.HidePromptOnLeave = true;
            peselTextBox.IsRequired = false;
            peselTextBox.Location = new System.Drawing.Point(3, 21);
            peselTextBox.Mask = "99999999999";
            peselTextBox.Name = "peselTextBox";
            peselTextBox.Size = new System.Drawing.Size(127, 22);
            peselTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            peselTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            peselTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            peselTextBox.StateCommon.Border.Rounding = 2;
            peselTextBox.StateCommon.Border.Width = 1;
            peselTextBox.TabIndex = 15;
            peselTextBox.TextChanged += new System.EventHandler(peselTextBox_TextChanged);
            // 
            // kryptonLabel12
            // 
            kryptonLabel12.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            kryptonLabel12.ControlCode = null;
            kryptonLabel12.Location = new System.Drawing.Point(3, 3);
            kryptonLabel12.Name = "kryptonLabel12";
            kryptonLabel12.Size = new System.Drawing.Size(45, 20);
            kryptonLabel12.TabIndex = 14;
            kryptonLabel12.Values.Text = "PESEL:";
            // 
            // kryptonPanel3
            // 
            kryptonPanel3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            kryptonPanel3.Controls.Add(surnameTextBox);
            kryptonPanel3.Controls.Add(kryptonLabel11);
            kryptonPanel3.Location = new System.Drawing.Point(3, 58);
            kryptonPanel3.Name = "kryptonPanel3";
            kryptonPanel3.Size = new System.Drawing.Size(271, 49);
            kryptonPanel3.StateCommon.Color1 = System.Drawing.Color.Transparent;
            kryptonPanel3.TabIndex = 1;
            // 
            // surnameTextBox
            // 
            surnameTextBox.AllowButtonSpecToolTips = true;
            surnameTextBox.AlwaysActive = false;
            surnameTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            surnameTextBox.ControlCode = null;
            surnameTextBox.IsRequired = true;
            surnameTextBox.Location = new System.Drawing.Point(4, 20);
            surnameTextBox.Name = "surnameTextBox";
            surnameTextBox.Size = new System.Drawing.Size(264, 24);
            surnameTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            surnameTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            surnameTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            surnameTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            surnameTextBox.StateCommon.Border.Rounding = 2;
            surnameTextBox.StateCommon.Border.Width = 2;
            surnameTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            surnameTextBox.TabIndex = 0;
            surnameTextBox.ToolTip = "Nazwisko dwuczłonowe wpisz z łącznikiem, np. Nowak-Kowalski";
            // 
            // kryptonLabel11
            // 
            kryptonLabel11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            kryptonLabel11.ControlCode = null;
            kryptonLabel11.Location = new System.Drawing.Point(3, 3);
            kryptonLabel11.Name = "kryptonLabel11";
            kryptonLabel11.Size = new System.Drawing.Size(65, 20);
            kryptonLabel11.TabIndex = 14;
            kryptonLabel11.Values.Text = "Nazwisko:";
            // 
            // kryptonPanel2
            // 
            kryptonPanel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            kryptonPanel2.Controls.Add(nameTextBox);
            kryptonPanel2.Controls.Add(kryptonLabel10);
            kryptonPanel2.Location = new System.Drawing.Point(3, 3);
            kryptonPanel2.Name = "kryptonPanel2";
            kryptonPanel2.Size = new System.Drawing.Size(271, 49);
            kryptonPanel2.StateCommon.Color1 = System.Drawing.Color.Transparent;
            kryptonPanel2.TabIndex = 0;
            // 
            // nameTextBox
            // 
            nameTextBox.AllowButtonSpecToolTips = true;
            nameTextBox.AlwaysActive = false;
            nameTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            nameTextBox.ControlCode = null;
            nameTextBox.IsRequired = true;
            nameTextBox.Location = new System.Drawing.Point(4, 20);
            nameTextBox.MaxLength = 128;
            nameTextBox.Name = "nameTextBox";
            nameTextBox.Size = new System.Drawing.Size(264, 24);
            nameTextBox.StateActive.Border.Color1 = System.Drawing.Color.FromArgb(255, 128, 0);
            nameTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            nameTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            nameTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            nameTextBox.StateCommon.Border.Rounding = 2;
            nameTextBox.StateCommon.Border.Width = 2;
            nameTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            nameTextBox.TabIndex = 0;
            nameTextBox.ToolTip = "Jeśli pacjent posługuje się dwoma imionami wpisz je rozdzielone spacją, np. Jan Stanisław";
            // 
            // kryptonLabel10
            // 
            kryptonLabel10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            kryptonLabel10.ControlCode = null;
            kryptonLabel10.Location = new System.Drawing.Point(3, 3);
            kryptonLabel10.Name = "kryptonLabel10";
            kryptonLabel10.Size = new System.Drawing.Size(85, 20);
            kryptonLabel10.TabIndex = 14;
            kryptonLabel10.Values.Text = "Imię (Imiona):";
            // 
            // NewPatient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(kryptonPanel1);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            ControlSettingsObject = controlSettings1;
            this.Name = "NewPatient";
            this.Size = new System.Drawing.Size(277, 454);
            ((System.ComponentModel.ISupportInitialize)kryptonPanel1).EndInit();
            kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)defaultPanel1).EndInit();
            defaultPanel1.ResumeLayout(false);
            defaultPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)fileIDPanel).EndInit();
            fileIDPanel.ResumeLayout(false);
            fileIDPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)kryptonPanel10).EndInit();
            kryptonPanel10.ResumeLayout(false);
            contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)kryptonPanel9).EndInit();
            kryptonPanel9.ResumeLayout(false);
            kryptonPanel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)payers1).EndInit();
            ((System.ComponentModel.ISupportInitialize)kryptonPanel7).EndInit();
            kryptonPanel7.ResumeLayout(false);
            kryptonPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cityTextBox).EndInit();
            ((System.ComponentModel.ISupportInitialize)kryptonPanel5).EndInit();
            kryptonPanel5.ResumeLayout(false);
            kryptonPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)kryptonPanel4).EndInit();
            kryptonPanel4.ResumeLayout(false);
            kryptonPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)kryptonPanel3).EndInit();
            kryptonPanel3.ResumeLayout(false);
            kryptonPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)kryptonPanel2).EndInit();
            kryptonPanel2.ResumeLayout(false);
            kryptonPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
