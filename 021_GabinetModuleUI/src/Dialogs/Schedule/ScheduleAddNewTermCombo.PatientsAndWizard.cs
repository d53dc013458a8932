/*
 * Handles the patient and wizard side of the dialog that books a term: it picks or creates a
 * patient, validates and saves the patient's data, moves between the find-term, patient-data and
 * save steps, and writes the term. Every handler shares the _addObject instance, which carries the
 * chosen term, patient id, patient record, medical category and referrals until the final save.
 * The flags _newPatient, _patientDataChanged, _needNewPatient and _previousPat control whether
 * changing the patient selection prompts, reverts or reloads the patient panel. A save runs in
 * this order: ChangeStep(SaveData) validates, saves pending patient data, settles the NFZ queue
 * for a new or rescheduled term, and then calls TermsManager.AddTermNewWizzard.
 */
#region Using directives

using System;
using System.Windows.Forms;
using System.Linq;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.UIObjects.Schedule;
using GabinetDAO.UIObjects.Patients;
using GabinetModule.Managers;
using ComponentFactory.Krypton.Navigator;
using GabinetDAO.Common;
using renneMex.Controls.Dialogs;
using SelteTix;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.DataManagers.StafDataManagers;
using renneMex.Controls.Controls;
using renneMex.Controls;
using Validators_MP;
using GabinetDAO.UIObjects.UnitData;
using GabinetDAO.UIObjects.Nfz;
using GabinetDAO.DataManagers.Nfz;
using GabinetDAO.DataManagers;
using GabinetModule.Events;
using GabinetModule.UI.Dialogs.Patients;
using renneMex.Icons;
using GabinetModule.UI.Controls.PatientsControls;
using GabinetModule.UI.Controls;

#endregion

namespace GabinetModule.UI.Dialogs.Schedule
{
    /// <summary>
    /// Dialog used to add new term.
    /// </summary>
    public partial class ScheduleAddNewTermCombo : UIBaseDialog
    {

        #region Patients downloading

        private void cbMedicalCategories_SelectedIndexChanged(object sender, EventArgs e)
        {
            // _addObject is created here if it is still null, so selecting a category before
            // anything else has filled it does not throw.
            if (_addObject == null) _addObject = new ScheduleAddObject();
            if (cbMedicalCategories.SelectedItem != null)
                _addObject.MedicalCategory = (VisitMedicalCategory)cbMedicalCategories.SelectedItem;
            else
                _addObject.MedicalCategory = null;

            // Both refreshes read the category just stored in _addObject, so they must run after
            // the assignment above.
            LoadNextTermsForButton();
            UpdateSummary();
        }

        private void cbOnlyFree_CheckedChanged(object sender, EventArgs e)
        {
            // Re-runs the term search whenever the only-free filter is toggled.
            FindTerms();
        }

        /// <summary>
        /// Saving patient data in new patient instance. It will be saved with term.
        /// </summary>
        /// <returns></returns>
        private bool SavePatientData(bool reloadPatients)
        {
            // Returns true only when every check passes and the patient record is stored.
            // Validation failures show one warning box and return false before any database write.
            // Exceptions are logged and also give false.
            try
            {
                // Holds the message shown to the user. The first missing field gives its own
                // message. Any further missing or duplicate field replaces it with the general
                // 'complete the data' text. PESEL problems are appended on a new line instead.
                // Example: with an empty name, an empty surname and a bad PESEL, the box shows the
                // general text, a line break, then the PESEL message.
                string errors = string.Empty;

                // Each check also toggles its warning icon and tooltip, so icons from an earlier
                // failed attempt are hidden again once the field is filled.
                if (string.IsNullOrEmpty(tbName.Text))
                {
                    wnName.Visible = true;
                    toolTip1.SetToolTip(wnName, "Uzupełnij imię pacjenta.");
                    errors = "Uzupełnij imię pacjenta.";
                }
                else
                {
                    wnName.Visible = false;
                }
                if (string.IsNullOrEmpty(tbSurname.Text))
                {
                    wnSurname.Visible = true;
                    toolTip1.SetToolTip(wnSurname, "Uzupełnij nazwisko pacjenta.");
                    if (string.IsNullOrEmpty(errors))
                        errors = "Uzupełnij nazwisko pacjenta.";
                    else
                        errors = "Uzupełnij dane pacjenta.";
                }
                else
                {
                    wnSurname.Visible = false;
                }
                // The file-number field is checked only while it is visible. When it is hidden, a
                // number is generated further down instead.
                if (tbDataNumber.Visible)
                {
                    if (string.IsNullOrEmpty(tbDataNumber.Text))
                    {
                        wnDocumentation.Visible = true;
                        toolTip1.SetToolTip(wnDocumentation, "Uzupełnij numer kartoteki pacjenta.");
                        if (string.IsNullOrEmpty(errors))
                            errors = "Uzupełnij numer kartoteki pacjenta.";
                        else
                            errors = "Uzupełnij dane pacjenta.";
                    }
                    else
                    {
                        // The current patient id is passed along with the typed number and the
                        // institute, so the duplicate test knows which patient is being saved.
                        if (PatientsManager.ExisitsFileID(tbDataNumber.Text, GabinetCurrent.CurrentInstituteID, _addObject.PatientId))
                        {
                            wnDocumentation.Visible = true;
                            toolTip1.SetToolTip(wnDocumentation, "Podany numer kartoteki istnieje w bazie danych.");
                            if (string.IsNullOrEmpty(errors))
                                errors = "Podany numer kartoteki istnieje w bazie danych.";
                            else
                                errors = "Uzupełnij dane pacjenta.";
                        }
                        else
                        {
                            wnDocumentation.Visible = false;
                        }
                    }
                }
                else
                {
                    wnDocumentation.Visible = false;
                }

                // Checks the PESEL format first. The duplicate test below runs only for a
                // well-formed number.
                if (!PeselValidator.IsCorrectPeselNumber(tbPesel.Text, true))
                {
                    if (string.IsNullOrEmpty(errors))
                        errors = "Niepoprawny numer PESEL.";
                    else
                        errors += "\r\n" + "Niepoprawny numer PESEL.";
                } // new patient && correct pesel but patient exists
                else if ((_addObject.PatientId == 0 && !PatientsManager.IsCorrectNewPesel(tbPesel.Text)) ||
                    // or exisitng patient & diffrent pesel & correct pesel but patient exists
                    (_addObject.PatientId != 0 && _addObject.Patient.Pesel != tbPesel.Text
                    && !PatientsManager.IsCorrectNewPesel(tbPesel.Text)))
                {
                    if (string.IsNullOrEmpty(errors))
                        errors = "Podany pesel istnieje już w bazie danych.";
                    else
                        errors += "\r\n" + "Podany pesel istnieje już w bazie danych.";
                }


                if (!string.IsNullOrEmpty(errors))
                {
                    MpMessageBox.Show(errors, "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                // Starts the wait-cursor task for the database work. The finally block signals
                // that the task has finished on every exit from the try block.
                WaitCursorsManager.RaiseAddTask();
                // The values are written straight into the PatientToEdit held by _addObject, so
                // the same record later travels with the term.
                PatientToEdit pat = _addObject.Patient;
                pat.Name = tbName.Text;
                pat.Surname = tbSurname.Text;
                pat.Pesel = tbPesel.Text;
                // When the field is visible, the empty case was already rejected above, so a typed
                // number always replaces FileID. When it is hidden, a new file id is created on
                // every call.
                if (tbDataNumber.Visible == true)
                { if (tbDataNumber.Text != "") pat.FileID = tbDataNumber.Text; }
                else
                {
                    pat.FileID = PatientsManager.CreateNewPatientFileId(GabinetCurrent.CurrentInstituteID);
                }
                pat.Phone = tbPhone.Text;
                pat.CellPhone = tbMobilePhone.Text;
                pat.Email = tbMail.Text;

                bool? sex = null;
                DateTime? birthDate = null;
                // jeśli pesel nie jest pusty i jest prawidłowy / (wymaganie logiczne: bo nie może być prawidłowy i być pustym ciągiem znaków)
                if (!string.IsNullOrEmpty(tbPesel.Text) && PeselValidator.IsCorrectPeselNumber(tbPesel.Text, false))
                {
                    // In the PESEL standard the tenth digit (index 9) encodes sex. An even digit
                    // gives true and an odd digit gives false. Example: digit 4 gives 4 % 2 = 0,
                    // so true and sex id 3. Digit 7 gives false and sex id 2.
                    sex = (short.Parse(tbPesel.Text.Substring(9, 1)) % 2) == 0 ? true : false;
                    DateTime? tempBirthday = CommonMethods.GetDateFromPesel(tbPesel.Text);

                    // The birth date is set only when GetDateFromPesel returns a value, so an
                    // unusable date part leaves BirthDate untouched.
                    if (tempBirthday != null)
                    {
                        pat.BirthDate = tempBirthday.Value;
                    }
                }
                if (sex != null)
                {
                    pat.Sex = SexesManager.GetByID((bool)sex ? 3 : 2);
                }

                pat.IsActive = true;

                // Each dictionary combo with no selection stores null rather than keeping an older
                // value on the record.
                pat.Country = (cbCountries.SelectedItem != null) ? (Country)cbCountries.SelectedItem : null;
                pat.Street = tbStreet.Text;
                pat.FlatNumber = tbFlat.Text;
                pat.HouseNumber = tbHouse.Text;
                pat.TransCode = tbPostCode.Text;
                pat.City = cbCity.Text;

                pat.OneAddress = true;
                pat.County = (cbCounty.SelectedItem != null) ? (GabinetDAO.UIObjects.Dictionaries.County)cbCounty.SelectedItem : null;
                pat.State = (cbState.SelectedItem != null) ? (GabinetDAO.UIObjects.Dictionaries.States)cbState.SelectedItem : null;
                pat.Commune = (cbCommune.SelectedItem != null) ? (GabinetDAO.UIObjects.Dictionaries.Commons)cbCommune.SelectedItem : null;


                // The returned id replaces PatientId, so a newly created patient has a real id
                // before the term is written.
                _addObject.PatientId = PatientsManager.SavePatientAndGetId(pat);
                // Clears the unsaved-changes indicator, flag and button, so the selection handler
                // and the save step no longer treat the data as pending.
                lbPatChanged.Visible = pbPatientDataChanged.Visible = false;
                _patientDataChanged = false;
                btSavePatientData.Enabled = false;
                // Callers pass true when the patient list must show the record just saved. The
                // save step passes false because the dialog closes afterwards.
                if (reloadPatients) cbPatients.LoadData((GabinetDAO.UIObjects.Patients.PatientSearchResult)null);

                return true;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in ScheduleAddNewTermCombo.SavePatientData");
                return false;
            }
            finally
            {
                WaitCursorsManager.RaiseFinishedTask();
            }
        }

        #endregion

        #region Events

        private void cbPatients_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The unsaved-data prompts apply only after a patient was selected earlier or while a
            // new patient is being entered. The very first selection goes straight to loading.
            if (_previousPat != null || _newPatient == true)
            {
                // Restoring _previousPat below raises this event again. This equality check ends
                // that second call before it prompts a second time.
                if (_previousPat == (PatientSearchResult)cbPatients.SelectedItem) return;
                else
                {
                    if (_newPatient == true)
                    {
                        // Yes saves and accepts the new selection, but if the save fails the old
                        // selection is restored. Cancel restores the old selection. No has no
                        // case, so it falls through and the typed data is dropped when the flags
                        // are cleared at the end.
                        var res = MpMessageBox.Show("Dane nowego pacjenta nie zostały zapisane. Czy zapisać wprowadzone zmiany?", "Gabinet", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                        switch (res)
                        {
                            case DialogResult.Yes:
                                {
                                    if (SavePatientData(true) == false)
                                    {
                                        // _isTextUpdating is raised only while the previous item
                                        // is put back, then lowered again.
                                        cbPatients._isTextUpdating = true;
                                        cbPatients.SelectedItem = _previousPat;
                                        cbPatients._isTextUpdating = false;
                                        return;
                                    }
                                    break;
                                }
                            case DialogResult.Cancel:
                                {
                                    cbPatients._isTextUpdating = true;
                                    cbPatients.SelectedItem = _previousPat;
                                    cbPatients._isTextUpdating = false;
                                    return;
                                }
                        }

                    }
                    else if (_patientDataChanged)
                    {
                        // Same three-way choice as for a new patient, applied to unsaved edits of
                        // an existing patient.
                        var res = MpMessageBox.Show("Wprowadzone zmiany nie zostały zapisane, czy zrobić to teraz?", "Gabinet", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                        switch (res)
                        {
                            case DialogResult.Yes:
                                {
                                    if (SavePatientData(true) == false)
                                    {
                                        cbPatients._isTextUpdating = true;
                                        cbPatients.SelectedItem = _previousPat;
                                        cbPatients._isTextUpdating = false;
                                        return;
                                    }
                                    break;
                                }
                            case DialogResult.Cancel:
                                {
                                    cbPatients._isTextUpdating = true;
                                    cbPatients.SelectedItem = _previousPat;
                                    cbPatients._isTextUpdating = false;
                                    return;
                                }
                        }
                    }
                }
            }

            // Reached once the change is accepted: the new item becomes the reference for the next
            // comparison, and the warning icons and collapsed panel start clean.
            _previousPat = (PatientSearchResult)cbPatients.SelectedItem;
            wnDocumentation.Visible = wnName.Visible = wnSurname.Visible = false;
            hgPatientData.Collapsed = true;
            pgPatientData.Refresh();

            if (cbPatients.SelectedItem != null)
            {
                // The patient id comes from the search result. Clearing the selection sets it to
                // 0, which ValidateDataBeforeSaving rejects unless a new patient is being entered.
                _addObject.PatientId = ((PatientSearchResult)cbPatients.SelectedItem).PatientID;
                btAddRefferal.Enabled = true;
                hgPatientData.Enabled = true;
            }
            else
            {
                _addObject.PatientId = 0;
                btAddRefferal.Enabled = false;
                // The panel stays enabled when the selection was cleared in order to enter a new
                // patient.
                if (!_needNewPatient) hgPatientData.Enabled = false;
            }

            // _needNewPatient is set only around the clearing done by defaultButton1_Click. Here
            // it loads an empty record (-1) into the panel, opens it and focuses the name box.
            if (_needNewPatient == true)
            {
                ReloadPatientData(-1);
                btAddRefferal.Enabled = true;
                hgPatientData.Enabled = true;
                hgPatientData.Collapsed = false;
                tbName.Focus();
            }


            // Any referral status shown for the previous patient is reset to the default text.
            lbReferralStatus.Text = "brak";

            UpdateWarnings();

            // The flags are cleared last, so a caller that needs _newPatient must set it after
            // changing the selection, as defaultButton1_Click does.
            _patientDataLoaded = false;
            _newPatient = false;
            _patientDataChanged = false;
        }

        private void cbPatients_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        private void cbStaff_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While _cbCellChanged is true, a staff change does nothing here.
            if (!_cbCellChanged)
            {
                lbNoTerms.Visible = true;
                dgTerms.Visible = false;
                lbNfzQueues.Text = "Kolejki oczekujących NFZ";
                // The staff combo is disabled and re-enabled by a one-second timer. A new timer is
                // created on every change, and its tick handler disposes it.
                cbStaff.Enabled = false;
                var timer = new Timer();
                timer.Interval = 1000;
                timer.Tick += cbStaffTimer_Tick;
                timer.Start();
                // The term list, the next-terms button and the free-term view are all rebuilt for
                // the newly chosen staff member.
                FindTerms();
                LoadNextTermsForButton();
                showFreeTerms();
            }
        }

        void cbStaffTimer_Tick(object sender, EventArgs e)
        {
            cbStaff.Enabled = true;
            // The sender is the timer created in cbStaff_SelectedIndexChanged. Stopping and
            // disposing it makes the re-enable happen only once.
            var tm = (Timer)sender;
            tm.Stop();
            tm.Dispose();
        }

        #region Wizzard events

        /// <summary>
        /// Checks run in order and stop at the first failure, each showing its own message: a
        /// patient must be chosen unless a new one is being entered, a term must be set, and the
        /// end hour must be picked when its combo is shown. A new patient is then saved without
        /// reloading the list.
        /// </summary>
        private bool ValidateDataBeforeSaving()
        {
            try
            {
                if (_newPatient == false && _addObject.PatientId <= 0)
                {
                    MpMessageBox.Show("Przed dodaniem terminu wybierz pacjenta.", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                if (_addObject.Term == null)
                {
                    MpMessageBox.Show("Wybierz termin, na jaki zapisać pacjenta.", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
                if (cbTermEndOptionWithTerm.Visible && cbTermEndOptionWithTerm.SelectedItem == null)
                {
                    MpMessageBox.Show("Wybierz godzinę zakończenia wizyty", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

                if (_newPatient == true)
                {

                    if (!SavePatientData(false))
                    {
                        // Opens the patient panel again so the warning icons set by
                        // SavePatientData are visible.
                        hgPatientData.Enabled = true;
                        hgPatientData.Collapsed = false;
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in ScheduleAddNewTermCombo.ValidateDataBeforeSaving");
                return true;
            }
        }



        /// <summary>
        /// Moves the wizard to the requested step. A guard that fails returns before _currentStep
        /// changes, so the dialog stays on the current step. Exceptions are logged and leave the
        /// step unchanged.
        /// </summary>
        private void ChangeStep(WizzardStep stepToGo)
        {
            try
            {
                if (stepToGo == WizzardStep.PatientData)
                {
                    //Check if term is selected.
                    if (_addObject == null || _addObject.Term == null)
                    {
                        MpMessageBox.Show("Przed przejściem do kolejnego kroku wybierz termin.", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // The category is required only when its combo is visible.
                    if (cbMedicalCategories.Visible && cbMedicalCategories.SelectedItem == null)
                    {
                        MpMessageBox.Show("Przed przejściem do kolejnego kroku wybierz kategorię medyczną wizyty.", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    // The separate end-hour combo is shown only in with-term mode, and only for a
                    // term that does not start in hour 23. In every other case the end is taken
                    // from cbToHour, or the term is marked as having no hour.
                    if (_isWithTerm && _addObject.Term.TermStart.Hour != 23)
                    {
                        lbTermToLabel.Visible = cbTermEndOptionWithTerm.Visible = true;
                    }
                    else
                    {
                        lbTermToLabel.Visible = cbTermEndOptionWithTerm.Visible = false;

                        TimeSpan ts = new TimeSpan();
                        if (cbToHour.Visible)
                        {
                            if (TimeSpan.TryParse(cbToHour.SelectedItem.ToString(), out ts))
                            {
                                // The end keeps the start's day and takes hours and minutes from
                                // the combo, with seconds set to 0. Example: a start of 10:00 and
                                // a combo value of "10:45" give an end at 10:45 on the same day.
                                _addObject.Term.TermEnd = new DateTime(_addObject.Term.TermStart.Year, _addObject.Term.TermStart.Month, _addObject.Term.TermStart.Day, ts.Hours, ts.Minutes, 0);
                            }
                            else
                            {
                                MpMessageBox.Show("Przed przejściem do kolejnego kroku wybierz godzinę zakończenia wizyty");
                            }
                        }
                        else
                        {
                            _addObject.Term.HasHour = false;
                        }
                    }
                    // Turns the main button into the confirm button and enables the back button as
                    // 'change term' for the patient step.
                    okButton.Text = "Zatwierdź";
                    UpdateSummary();
                    nvMain.SelectedPage = pgPatientData;
                    kryptonButton1.Enabled = true;
                    kryptonButton1.Text = "Zmień termin";
                }
                else if (stepToGo == WizzardStep.FindTerm)
                {
                    okButton.Text = "Dalej";
                    nvMain.SelectedPage = pgFindTerm;
                    kryptonButton1.Enabled = false;
                    kryptonButton1.Text = "Wstecz";
                }
                else if (stepToGo == WizzardStep.SaveData)
                {
                    // The checks above can save a new patient, so a patient's id is set before the
                    // term is linked to it below.
                    if (ValidateDataBeforeSaving() == false) return;

                    // This save runs after ValidateDataBeforeSaving, and the term is not written
                    // when it fails.
                    if (_patientDataChanged && !SavePatientData(false)) return;

                    // The term takes the patient id, the notes and the first-visit flag from the
                    // current controls just before it is written.
                    _addObject.Term.PatientIDX = _addObject.PatientId;
                    _addObject.Term.Commentary = rtbNotes.Text;
                    _addObject.Term.IsFirst = isFirstCheckBox.Checked;
                    if (_isWithTerm == true)
                    {
                        TimeSpan ts = new TimeSpan();
                        if (cbTermEndOptionWithTerm.Visible)
                        {
                            // The end time is built on the start's day, in the same way as in the
                            // PatientData step, from the with-term end combo.
                            if (TimeSpan.TryParse(cbTermEndOptionWithTerm.SelectedItem.ToString(), out ts))
                            {
                                _addObject.Term.TermEnd = new DateTime(_addObject.Term.TermStart.Year, _addObject.Term.TermStart.Month, _addObject.Term.TermStart.Day, ts.Hours, ts.Minutes, 0);
                            }
                            else
                            {
                                MpMessageBox.Show("Przed zapisaniem do kolejnego kroku wybierz godzinę zakończenia wizyty");
                            }
                        }
                        else
                        {
                            _addObject.Term.HasHour = false;
                        }
                    }

                    // The selected cell decides the StaffCell id, the NFZ queue id and the
                    // first-term lookups below.
                    var cell = (CellBase)cbCells.SelectedItem;

                    _addObject.StaffCell.CellId = cell.CellID;
                    if (cbHouseVisit.Checked)
                    {
                        _addObject.Term.VisitKindSetter = (short)VisitPlace.DomowaWizyta;
                    }

                    // Both values stay -1 unless a branch below assigns them, and are passed to
                    // AddTermNewWizzard as they stand.
                    int nfzQueueId = -1;
                    long termIdToMove = -1;

                    if (CommonGabinetSettings.UseNfz)
                    {
                        // firstTerm stays MinValue when no category is set or its code is neither
                        // "01" nor "02". The date comparisons below then never match a real term
                        // date.
                        DateTime firstTerm = DateTime.MinValue;
                        if (_addObject.MedicalCategory != null && _addObject.MedicalCategory.Code == "01")
                        {
                            // Code "01" looks up the first stable empty term from now. Code "02"
                            // first finds the last urgent term and then the first empty term from
                            // that point.
                            firstTerm = TermsManager.FirstEmptyStableTermForCell(cell.CellID, DateTime.Now);
                        }
                        else if (_addObject.MedicalCategory != null && _addObject.MedicalCategory.Code == "02")
                        {
                            firstTerm = TermsManager.LastUrgentTermForCell(cell.CellID, DateTime.Now);
                            firstTerm = TermsManager.FirstEmptyTermForCell(cell.CellID, firstTerm);
                        }

                        // When a term is being rescheduled (_oldTerm set), the old term is removed
                        // here and the NFZ handling depends on the change reason. A new booking
                        // joins the cell's queue only when it falls on the same day as firstTerm.
                        if (_oldTerm != null)
                        {
                            if ((firstTerm.Date == _addObject.Term.TermStart.Date || _changeReason != null))
                            {
                                // A patient reason that is not medical takes the old term out of
                                // the NFZ queue with the patient-quit reason. The new term joins
                                // the cell's queue with the chosen category.
                                if (_changeReason.IsPatientReason && !_changeReason.IsMedical)
                                {
                                    var nfzReason = NfzDeleteTermReasonsManager.GetPatientQuitReason();
                                    NfzQueuesManager.RemoveFromQueue(_oldTerm, nfzReason);
                                    nfzQueueId = cell.NfzQueueId;
                                    _addObject.Term.MedicalCategory = _addObject.MedicalCategory;
                                    TermsManager.RemoveTerm(_oldTerm);
                                }
                                else if (((_changeReason.IsPatientReason && _changeReason.IsMedical) && _addObject.Term.TermStart.Date >= _oldTerm.TermStart.Date) || (!_changeReason.IsPatientReason))
                                {
                                    nfzQueueId = cell.NfzQueueId;
                                    _addObject.Term.MedicalCategory = _addObject.MedicalCategory;
                                    termIdToMove = _oldTerm.TermID;
                                    TermsManager.RemoveTerm(_oldTerm);
                                }
                                else if (_changeReason.IsPatientReason && _changeReason.IsMedical)
                                {
                                    // A medical patient reason moving to an earlier date leaves
                                    // the queue with a reason picked by whether the new term is
                                    // today. The new term is then forced to the category with code
                                    // "02".
                                    if (_addObject.Term.TermStart.Date < _oldTerm.TermStart.Date)
                                    {
                                        NfzDeleteTermReason nfzReason = null;
                                        if (_addObject.Term.TermStart.Date == DateTime.Now.Date)
                                        {
                                            nfzReason = NfzDeleteTermReasonsManager.GetOtherReason();
                                        }
                                        else
                                        {
                                            // for future terms
                                            nfzReason = NfzDeleteTermReasonsManager.GetChangeForUrgentReason();
                                        }
                                        NfzQueuesManager.RemoveFromQueue(_oldTerm, nfzReason);
                                        TermsManager.RemoveTerm(_oldTerm);
                                        nfzQueueId = cell.NfzQueueId;
                                        _addObject.Term.MedicalCategory = VisitMedicalCategoriesManager.GetByCode("02");
                                    }
                                }
                            }
                        }
                        else if (firstTerm.Date == _addObject.Term.TermStart.Date)
                        {
                            nfzQueueId = cell.NfzQueueId;
                            _addObject.Term.MedicalCategory = _addObject.MedicalCategory;
                        }
                    }

                    // Writes the term with the queue id, the id to move, the reason, the cell and
                    // the referral data. Only a true result closes the dialog with OK, after
                    // raising the event that clears the schedule's medical category.
                    var addTerm = TermsManager.AddTermNewWizzard(_addObject.Term, nfzQueueId, termIdToMove, _changeReason, cell.CellID, _addObject.RefferalId, _addObject.NewRefferals);
                    if (addTerm == false)
                    {
                        MpMessageBox.ShowError("Bład podczas dodawania terminu");
                        return;
                    }
                    else
                    {
                        GlobalEvents.RaiseScheduleMedCategoryClear();
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                        Close();
                    }
                }
                // Reached after every step branch that did not return early, including the
                // PatientData branch when the end hour failed to parse.
                _currentStep = stepToGo;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in ScheduleAddNewTermCombo.ChangeStep");
            }
        }
        #endregion

        private void clDate_DateChanged(object sender, DateRangeEventArgs e)
        {

            // Applies only when rescheduling an old term with code "01" for a medical reason. A
            // date after the old term's day sets category GetAll()[0], and the old day or an
            // earlier one sets GetAll()[1]. The label and summary are updated to match.
            if (_oldTerm != null && _changeReason != null && _changeReason.IsMedical && _oldTerm.VisitCategoryCode == "01")
            {
                var oldDate = _oldTerm.TermStart;
                if (oldDate.Date < clDate.SelectionStart)
                {
                    lbMedicalCategory.Text = "przypadek stabilny";
                    _addObject.MedicalCategory = VisitMedicalCategoriesManager.GetAll()[0];
                    UpdateSummary();
                }
                else
                {
                    lbMedicalCategory.Text = "przypadek pilny";
                    _addObject.MedicalCategory = VisitMedicalCategoriesManager.GetAll()[1];
                    UpdateSummary();
                }
            }

            // The free-term view is rebuilt only when the month or year changes. Example: moving
            // within month 3 only re-runs FindTerms, while moving into month 4 also calls
            // showFreeTerms.
            if (_previousSelectedDate.Month != e.Start.Month || _previousSelectedDate.Year != e.Start.Year)
            {
                showFreeTerms();
            }
            FindTerms();
            // The previous date is stored after the comparison, so the next change is compared
            // with this selection.
            _previousSelectedDate = clDate.SelectionStart;
        }

        private void defaultButton1_Click(object sender, EventArgs e)
        {
            // _needNewPatient is true only while the list is reloaded and cleared, so the
            // selection handler opens an empty record. _newPatient is set after that handler has
            // reset it, so later selections prompt about unsaved new-patient data.
            _needNewPatient = true;
            cbPatients.loadItems(String.Empty);
            cbPatients.SelectedPatient = null;
            _needNewPatient = false;
            _newPatient = true;
            // When the panel is still disabled after clearing, it is opened and emptied here.
            if (hgPatientData.Enabled == false)
            {
                hgPatientData.Enabled = true;
                hgPatientData.Collapsed = false;
                ReloadPatientData(-1);
                btAddRefferal.Enabled = true;
            }
            // A fresh record replaces any loaded patient, so SavePatientData fills a new
            // PatientToEdit.
            _addObject.Patient = new PatientToEdit();
        }

        private void dgTerms_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Run on row select changed
            // Work only if clicked across cells
            try
            {
                // A negative RowIndex comes from a header click, which does not change the term
                // selection.
                if (e.RowIndex >= 0)
                    UpdateTermSelectionChanged(e.RowIndex);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in ScheduleAddNewTermCombo. dgTerms_CellClick");
            }
        }

        private void dgTerms_SelectionChanged(object sender, EventArgs e)
        {
            if (dgTerms.SelectedRows.Count > 0)
            {
                UpdateTermSelectionChanged(dgTerms.SelectedRows[0].Index);
            }
            else
            {
                // Passes -1 when no row is selected.
                UpdateTermSelectionChanged(-1);
            }

        }
        #endregion


        #region Enum

        /// <summary>
        /// Enum used to determine current step in wizzard.
        /// </summary>
        public enum WizzardStep
        {
            /// <summary>
            /// The first member and so the default value of a WizzardStep field.
            /// </summary>
            None,
            /// <summary>
            /// Finding date and hour of term.
            /// </summary>
            FindTerm,
            /// <summary>
            /// Choosing patient.
            /// </summary>
            PatientData,
            /// <summary>
            /// Saving picked data.
            /// </summary>
            SaveData,
            /// <summary>
            /// An alias with the same value as FindTerm, so comparing against either name matches
            /// the same step.
            /// </summary>
            Term = FindTerm
        };
        #endregion
    }
}
