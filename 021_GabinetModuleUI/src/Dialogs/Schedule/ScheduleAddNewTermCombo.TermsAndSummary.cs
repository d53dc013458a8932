/*
 * Fills a grid with schedule terms for the chosen staff member or cell and day, stores the picked
 * term in the shared _addObject and mirrors it in the summary labels. Patient details are loaded
 * into the form's fields on first use, with edits flagged through PatientDataChanged and postcode
 * lookups feeding the state, county, commune and city controls. Buttons step the wizard between
 * the Term, PatientData and SaveData steps and move the calendar to a nearby day with an empty
 * term, while showFreeTerms bolds the days that have free terms. FindTerms calls
 * UpdateTermSelectionChanged, which calls UpdateSummary and, through it, UpdateWarnings. These
 * methods share _addObject, _patientLoading, _patientDataChanged and _trResult.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using GabinetDAO;
using GabinetDAO.DataManagers;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.Schedule;
using GabinetDAO.UIObjects.Staff;
using GabinetDAO.UIObjects.UnitData;
using renneMex.Resources;

namespace GabinetModule.UI.Dialogs.Schedule
{
    public partial class ScheduleAddNewTermCombo : UIBaseDialog
    {
        #region ========================= FindTerms & view =============================================
        /// <summary>
        /// Szuka terminów dla ustawionych parametrów (dzień, pracownik lub komórka)
        /// </summary>
        private void FindTerms()
        {
            // Any exception is logged and swallowed, so the grid is left as far as it was filled.
            try
            {
                // Semi-transparent colours: every name cell gets mainColor as its background. When
                // selected, booked rows keep mainColor, while free rows and every hour cell turn
                // freeTermColor.
                Color mainColor = Color.FromArgb(65, 100, 149, 237);
                Color clickableColor = Color.FromArgb(85, 90, 149, 237);
                Color freeTermColor = Color.FromArgb(100, 255, 215, 0);
                Color availableColor = Color.FromArgb(100, 34, 139, 34);

                // selected counts the grid rows before the row to preselect and stops growing once
                // hasSelection is set. selectedNewOnlineIndex is set only when a row matches
                // _term, and -1 means no row did.
                List<Term> terms = null;
                int selected = 0;
                bool hasSelection = false;

                int selectedNewOnlineIndex = -1;

                // For a day before today the grid is disabled. The loop below also skips every
                // term for such a day, so the grid ends empty and the no-terms label is shown.
                if (clDate.SelectionStart.Date < DateTime.Now.Date)
                {
                    dgTerms.Enabled = false;
                }
                else
                {
                    dgTerms.Enabled = true;
                }

                // Rows are cleared before the source is chosen, so the early return taken when
                // neither staff nor cell is set still leaves an empty grid.
                this.dgTerms.Rows.Clear();

                //Mamy zaznaczonego pracownika
                if (StaffCellId >= 0)
                {
                    // A staff member wins over a cell when both ids are set, and an id below zero
                    // counts as not set.
                    terms = TermsManager.GetAll(StaffCellId, clDate.SelectionStart, false);
                }
                //Mamy zaznaczoną komórkę
                else if (CellId >= 0)
                {
                    terms = TermsManager.GetAllForCell(CellId, clDate.SelectionStart, false);
                }
                else
                {
                    //doctorId/cellId nie są zaznaczone
                    return;
                }


                foreach (Term term in terms)
                {
                    // A term with a positive TermID is booked and is left out while the only-free
                    // box is checked. A TermID of zero or below marks a free slot.
                    if (cbOnlyFree.Checked && term.TermID > 0)
                    {
                        continue;
                    }

                    if (clDate.SelectionStart.Date < DateTime.Now.Date)
                        continue;


                    // A row is added only after the filters pass, so the counter selected stays
                    // equal to the index of the row being added.
                    this.dgTerms.Rows.Add();

                    // When _term is given, the row with the same staff cell and start time is
                    // preselected; otherwise the first free row is. Example: without _term, rows
                    // with TermID 5, 7 and 0 raise selected to 2, so row 2 is marked.
                    if (_term != null)
                    {
                        if (_term != null && _term.StaffCellIDX == term.StaffCellIDX && _term.TermStart == term.TermStart)
                        {
                            selectedNewOnlineIndex = selected;
                            hasSelection = true;
                        }
                        else if (!hasSelection)
                        {
                            selected++;
                        }


                    }
                    else
                    {
                        if (term.TermID <= 0 && !hasSelection)
                        {
                            hasSelection = true;
                        }
                        else if (!hasSelection)
                        {
                            selected++;
                        }

                    }

                    // The new row is always the last one. Its Tag keeps the Term so that the
                    // selection handlers can read it back.
                    var row = this.dgTerms.Rows[this.dgTerms.Rows.Count - 1];
                    row.Cells[this.clStaffName.Index].Value = term.TitleShort;
                    row.Cells[this.clStaffName.Index].Style.BackColor = mainColor;
                    row.Cells[this.clStaffName.Index].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    if (term.TermID > 0)
                    {
                        row.Cells[this.clStaffName.Index].Style.SelectionBackColor = mainColor;
                    }
                    else
                    {
                        row.Cells[this.clStaffName.Index].Style.SelectionBackColor = freeTermColor;
                    }
                    // An hour of 23 stands for an out-of-order visit and is shown as text instead
                    // of a time. UpdateSummary and UpdateTermSelectionChanged make the same test.
                    if (term.TermStart.Hour != 23)
                        row.Cells[this.clHour.Index].Value = term.TermStart.ToString("HH:mm");
                    else row.Cells[this.clHour.Index].Value = "poza kolejnością";

                    row.Cells[this.clHour.Index].Style.SelectionBackColor = freeTermColor;
                    row.Tag = term;
                }

                // With no rows, the grid is swapped for the label and the stored term is cleared,
                // so no term from an earlier day stays chosen.
                if (this.dgTerms.Rows.Count == 0)
                {
                    lbNoTerms.Visible = true;
                    dgTerms.Visible = false;
                    lbNoTerms.Text = "Nie znaleziono terminów.";
                    _addObject.Term = null;
                }
                else
                {
                    lbNoTerms.Visible = false;
                    dgTerms.Visible = true;
                }

                // A match with _term takes priority, then the first free row, then row 0. Only the
                // first two cases update the term details and summary through
                // UpdateTermSelectionChanged.
                if (selectedNewOnlineIndex >= 0)
                {
                    dgTerms.Rows[selectedNewOnlineIndex].Selected = true;
                    UpdateTermSelectionChanged(selectedNewOnlineIndex);

                    // The grid scrolls to the matched row only when its index lies beyond the
                    // first displayed row plus the grid height divided by 22.
                    if (dgTerms.FirstDisplayedScrollingRowIndex + dgTerms.Height / 22 < selectedNewOnlineIndex)
                    {
                        dgTerms.FirstDisplayedScrollingRowIndex = selectedNewOnlineIndex;
                    }
                }
                else if (hasSelection)
                {
                    this.dgTerms.Rows[selected].Selected = true;
                    UpdateTermSelectionChanged(selected);
                }
                else if (this.dgTerms.Rows.Count > 0)
                {
                    // Row 0 is selected without calling UpdateTermSelectionChanged, so _addObject
                    // keeps the term it held before.
                    this.dgTerms.Rows[0].Selected = true;
                    this.dgTerms.FirstDisplayedScrollingRowIndex = 0;
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in ScheduleAddNewTermCombo.FindTerms");
            }
        }

        #endregion

        /// <summary>
        /// Loads patient details the first time the group is opened, and the loaded flag stops
        /// later toggles from reloading and overwriting edits. The patient picked in cbPatients
        /// wins over _patientId. With neither set, ReloadPatientData(-1) clears the fields.
        /// </summary>
        private void hgPatientData_Click(object sender, EventArgs e)
        {
            if (hgPatientData.Collapsed && !_patientDataLoaded)
            {
                if (cbPatients.SelectedItem != null)
                {

                    PatientSearchResult res = (PatientSearchResult)cbPatients.SelectedItem;
                    ReloadPatientData(res.PatientID);
                }
                else if (_patientId >= 0)
                {
                    ReloadPatientData(_patientId);
                }
                else
                {
                    ReloadPatientData(-1);
                }

                _patientDataLoaded = true;
            }

            // The toggle comes after loading, so Collapsed being true in the test above means the
            // group is about to open.
            hgPatientData.Collapsed = !hgPatientData.Collapsed;
        }

        /// <summary>
        /// Goes back from the patient step to the term step; in any other step the click does
        /// nothing.
        /// </summary>
        private void kryptonButton1_Click(object sender, EventArgs e)
        {
            if (_currentStep == WizzardStep.PatientData)
            {
                ChangeStep(WizzardStep.Term);
            }
        }

        /// <summary>
        /// Moves the calendar to the first empty term the manager reports from the day after the
        /// selected one, searching by staff member or, failing that, by cell.
        /// </summary>
        private void nextDayButton_Click(object sender, EventArgs e)
        {
            var termDate = DateTime.MinValue;

            if (StaffCellId >= 0)
            {
                termDate = TermsManager.FirstEmptyTerm(StaffCellId, clDate.SelectionStart.AddDays(1));
            }
            else if (CellId >= 0)
            {
                termDate = TermsManager.FirstEmptyTermForCell(CellId, clDate.SelectionStart.AddDays(1));
            }

            // DateTime.MinValue means no staff or cell was set, or nothing was found. A date on or
            // before the current day is rejected as well, and in both cases the calendar stays
            // unchanged.
            if (termDate == DateTime.MinValue || termDate.Date <= clDate.SelectionStart.Date || termDate.Date == clDate.SelectionStart)
            {
                MpMessageBox.Show("Nie znaleziono wolnego terminu.", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Start and end are set together so that the calendar selects a single day.
            clDate.SelectionStart = clDate.SelectionEnd = termDate;
        }

        /// <summary>
        /// Moves the wizard forward one step: from Term to PatientData, and from PatientData to
        /// SaveData.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            if (_currentStep == WizzardStep.Term)
            {
                ChangeStep(WizzardStep.PatientData);
            }
            else if (_currentStep == WizzardStep.PatientData)
            {
                ChangeStep(WizzardStep.SaveData);
            }
        }

        /// <summary>
        /// Shared handler for every patient field: it marks the data as edited, shows the change
        /// indicator and enables saving. The message wording differs for a new patient.
        /// </summary>
        private void PatientDataChanged(object sender, EventArgs e)
        {
            _patientDataChanged = true;

            pbPatientDataChanged.Visible = true;
            lbPatChanged.Visible = true;
            btSavePatientData.Enabled = true;

            if (!_newPatient)
                lbPatChanged.Text = "dane pacjenta uległy zmianie, w celu zapisania zmian kliknij przycisk \"zapisz\"";
            else lbPatChanged.Text = "dane nowego pacjenta uległy zmianie, w celu zapisania zmian kliknij przycisk \"zapisz\"";

        }

        /// <summary>
        /// Searches backwards from the selected day itself, so unlike the next-day button it
        /// accepts a result on the current day. Only a later date or MinValue is rejected.
        /// </summary>
        private void previousDayButton_Click(object sender, EventArgs e)
        {
            var termDate = DateTime.MinValue;

            if (StaffCellId >= 0)
            {
                termDate = TermsManager.LastEmptyTerm(StaffCellId, clDate.SelectionStart);
            }
            else if (CellId >= 0)
            {
                termDate = TermsManager.LastEmptyTermForCell(CellId, clDate.SelectionStart);
            }

            if (termDate == DateTime.MinValue || termDate.Date > clDate.SelectionStart.Date)
            {
                MpMessageBox.Show("Nie znaleziono wolnego terminu.", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            clDate.SelectionStart = clDate.SelectionEnd = termDate;
        }

        /// <summary>
        /// Fills the patient fields from the database for a non-negative id, or resets them to
        /// empty defaults for -1. _patientLoading is raised during the fill so that
        /// tbPostCode_TextChanged skips its own lookup while fields are being set.
        /// </summary>
        private void ReloadPatientData(int patientId)
        {
            _patientLoading = true;

            if (patientId >= 0)
            {
                try
                {
                    // The wait-cursor task is closed in finally, which also runs when the patient
                    // is not found and the method returns early.
                    WaitCursorsManager.RaiseAddTask();
                    hgPatientData.Enabled = true;

                    TransCodeResult res = null;

                    PatientToEdit patient = GabinetDAO.DataManagers.PatientDataManagers.PatientsManager.GetPatientBaseDataWithAddress(patientId);

                    if (patient == null)
                        return;

                    // The loaded patient is stored on _addObject before any field is filled.
                    _addObject.Patient = patient;

                    // Exactly one current entitlement shows its entity's name, and none or a null
                    // list shows the uninsured text. With more than one, the label keeps its
                    // previous text.
                    var activePatientEntitlements = patient.PatientEntitlements.CurrentList;
                    if (activePatientEntitlements != null)
                    {
                        if (activePatientEntitlements.Count == 1)
                        {
                            lbEntitlementStatus.Text = string.Format("Pacjent ubezpieczony w {0}", activePatientEntitlements.First().EntityName);
                        }
                        else if (activePatientEntitlements.Count == 0)
                        {
                            lbEntitlementStatus.Text = "Pacjent nieubezpieczony.";
                        }
                    }
                    else
                    {
                        lbEntitlementStatus.Text = "Pacjent nieubezpieczony.";
                    }

                    // When all three consents are allowed, only the combined box is checked and
                    // the three single boxes are cleared. Otherwise each single box mirrors its
                    // own flag.
                    if (cmOnlineAll != null)
                    {
                        if (patient.AllowMails && patient.AllowSchedule && patient.AllowSms)
                        {
                            cmOnlineAll.Checked = true;
                            cmOnlineBooking.Checked = cmOnlineMail.Checked = cmOnlineSms.Checked = false;
                        }
                        else
                        {
                            cmOnlineAll.Checked = false;
                            cmOnlineBooking.Checked = patient.AllowSchedule;
                            cmOnlineMail.Checked = patient.AllowMails;
                            cmOnlineSms.Checked = patient.AllowSms;
                        }

                    }

                    //Dane personalne
                    tbName.Text = patient.Name;
                    tbSurname.Text = patient.Surname;
                    tbPesel.Text = patient.Pesel;
                    tbDataNumber.Text = patient.FileID;
                    tbPhone.Text = patient.Phone;
                    tbMobilePhone.Text = patient.CellPhone;
                    tbMail.Text = patient.Email;

                    //Dane adresowe
                    cbCountries.BindData(patient.Country);

                    tbStreet.Text = patient.Street;
                    tbFlat.Text = patient.FlatNumber;
                    tbHouse.Text = patient.HouseNumber;

                    // The country has already been bound above, so IsSelectedPoland can decide
                    // here. Only a Polish postcode of exactly six characters is looked up; for
                    // other lengths or countries res stays null and the dependent combos get no
                    // hints.
                    if (cbCountries.IsSelectedPoland)
                    {
                        tbPostCode.Text = patient.TransCode;
                        if (tbPostCode.Text.Length != 6)
                        {
                            res = null;
                        }
                        else
                        {
                            res = TransCodesManager.GetAddressesByCode(tbPostCode.Text);
                        }
                    }
                    else
                    {
                        tbPostCode.Text = patient.TransCode;
                    }

                    cbCity.Text = patient.City;

                    // State, county and commune are bound in this order because each later combo
                    // is filtered by the selection in the ones before it.
                    cbState.BindData(patient.State, res == null || res.States == null ? null : res.States);

                    cbCounty.BindData(patient.County, res == null || res.Counties == null ? null : res.Counties, cbState.SelectedState);
                    cbCommune.BindData(cbState.SelectedState, cbCounty.SelectedCounty, res == null || res.Commons == null ? null : res.Commons, patient.Commune);
                }
                finally
                {
                    WaitCursorsManager.RaiseFinishedTask();
                }
            }
            else
            {
                // Without a patient, the group is disabled and collapsed unless a new patient is
                // being entered. Every field returns to empty, with Poland as the country and the
                // dependent combos reset in the same order.
                if (!_newPatient)
                {
                    hgPatientData.Enabled = false;
                    hgPatientData.Collapsed = true;
                }


                tbName.Text = tbSurname.Text = tbPesel.Text = tbDataNumber.Text = tbPhone.Text = tbMobilePhone.Text = tbMail.Text = cbCity.Text = tbStreet.Text = tbHouse.Text = tbFlat.Text = tbPostCode.Text = cbCity.Text = string.Empty;
                lbEntitlementStatus.Text = "brak";

                cbCountries.BindData(CountriesManager.GetPoland());
                cbState.BindData(null, null);
                cbCounty.BindData(null, null, cbState.SelectedState);
                cbCommune.BindData(cbState.SelectedState, cbCounty.SelectedCounty, null, null);
            }

            // Filling the fields fires any subscribed change handlers, so the edited flag, save
            // button and indicator are reset only after all fields are set.
            _patientDataChanged = false;
            btSavePatientData.Enabled = false;
            pbPatientDataChanged.Visible = lbPatChanged.Visible = false;

            _patientLoading = false;
        }

        /// <summary>
        /// Toggles only the indicator icon and label; the edited flag and the save button are left
        /// as they are.
        /// </summary>
        private void SetPatientDataChanged(bool isChanged)
        {
            pbPatientDataChanged.Visible = isChanged;
            lbPatChanged.Visible = isChanged;
        }

        /// <summary>
        /// Bolds the calendar days with free terms over 31 days starting from the first of the
        /// selected month, passing -1 for the id that is not in use. Example: a selection on 14
        /// March searches from 1 March. A null result leaves the bolded dates unchanged.
        /// </summary>
        private void showFreeTerms()
        {
            DateTime firstDay = new DateTime(clDate.SelectionStart.Year, clDate.SelectionStart.Month, 1);
            List<DateTime> freeTerms = new List<DateTime>();
            if (StaffCellId >= 0)
            {
                freeTerms = TermsManager.SearchEmptyDates(StaffCellId, -1, firstDay, 31);
            }
            else if (CellId >= 0)
            {
                freeTerms = TermsManager.SearchEmptyDates(-1, CellId, firstDay, 31);
            }

            if (freeTerms != null)
            {
                clDate.BoldedDates = freeTerms.ToArray();
            }
        }

        /// <summary>
        /// Routes every personal and address field to PatientDataChanged, so any edit shows the
        /// unsaved-change indicator. The medical category combo gets its own handler.
        /// </summary>
        private void SubscribePatientControlsEvents()
        {
            tbName.TextChanged += PatientDataChanged;
            tbSurname.TextChanged += PatientDataChanged;
            tbPesel.TextChanged += PatientDataChanged;
            tbDataNumber.TextChanged += PatientDataChanged;
            tbPhone.TextChanged += PatientDataChanged;
            tbMobilePhone.TextChanged += PatientDataChanged;
            tbMail.TextChanged += PatientDataChanged;
            cbCity.TextChanged += PatientDataChanged;
            tbStreet.TextChanged += PatientDataChanged;
            tbHouse.TextChanged += PatientDataChanged;
            tbFlat.TextChanged += PatientDataChanged;
            tbPostCode.TextChanged += PatientDataChanged;
            cbCountries.SelectedIndexChanged += PatientDataChanged;
            cbCommune.SelectedIndexChanged += PatientDataChanged;
            cbState.SelectedIndexChanged += PatientDataChanged;
            cbCounty.SelectedIndexChanged += PatientDataChanged;
            cbMedicalCategories.SelectedIndexChanged += cbMedicalCategories_SelectedIndexChanged;
        }

        /// <summary>
        /// Recomputes two pairs of warning icons for an existing patient in a queue category once a
        /// cell is chosen. All four icons are hidden first, so each call starts from a clean state.
        /// </summary>
        private void UpdateWarnings()
        {
            try
            {

                pbStableWarningTERM2.Visible = pbStableWarningPT2.Visible = pbStableWarningPT.Visible = pbStableWarningTERM.Visible = false;

                if (_addObject != null && _addObject.PatientId > 0 && _addObject.MedicalCategory != null && _addObject.MedicalCategory.ForQueue && cbCells.SelectedItem != null)
                {
                    var selectedCell = (CellBase)cbCells.SelectedItem;
                    var sameCell = GabinetDAO.DataManagers.PatientDataManagers.PatientsManager.CountVisitsInCell(_addObject.PatientId, selectedCell.CellID);
                    if (sameCell > 0)
                    {
                        pbStableWarningTERM.Visible = pbStableWarningPT.Visible = true;
                        string s = "wizytę";
                        // The noun follows Polish plural forms: 1 takes wizytę, 2 to 4 take
                        // wizyty, and 5 or more take wizyt. Example: 3 visits give wizyty.
                        if (sameCell > 1)
                            s = "wizyty";
                        if (sameCell > 4)
                            s = "wizyt";


                        toolTip1.SetToolTip(pbStableWarningPT, string.Format("Wybrany pacjent w ciągu ostatnich 6 miesięcy odbył {0} {1} w komórce {2}. Upewnij się, że osoba nie jest objęta planem leczenia.", sameCell, s, selectedCell.Name));
                        toolTip1.SetToolTip(pbStableWarningTERM, string.Format("Wybrany pacjent w ciągu ostatnich 6 miesięcy odbył {0} {1} w komórce {2}. Upewnij się, że osoba nie jest objęta planem leczenia.", sameCell, s, selectedCell.Name));
                    }

                    // The second pair is shown when the manager reports that the patient already
                    // has a term in the selected cell.
                    var checkTerms = GabinetDAO.DataManagers.PatientDataManagers.PatientsManager.CheckTermsInCell(_addObject.PatientId, selectedCell.CellID);
                    if (checkTerms)
                    {
                        pbStableWarningTERM2.Visible = pbStableWarningPT2.Visible = true;
                        toolTip2.SetToolTip(pbStableWarningPT2, string.Format("Wybrany pacjent jest już zarejestrowany na wizytę w komórce {0}. Upewnij się, czy osoba powinna trafić na listę oczekujących.", selectedCell.Name));
                        toolTip2.SetToolTip(pbStableWarningTERM2, string.Format("Wybrany pacjent jest już zarejestrowany na wizytę w komórce {0}. Upewnij się, czy osoba powinna trafić na listę oczekujących.", selectedCell.Name));
                    }
                }

                else
                {
                    pbStableWarningTERM2.Visible = pbStableWarningPT2.Visible = pbStableWarningPT.Visible = pbStableWarningTERM.Visible = false;
                }

            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in ScheduleAddTermCombo.UpdateWarnings");
            }
        }

        /// <summary>
        /// Copies the term, staff, cell and category from _addObject into the summary labels. A
        /// null part leaves its label as it was, except the category, which then shows brak.
        /// </summary>
        private void UpdateSummary()
        {
            if (_addObject != null && _addObject.Term != null)
            {
                // Three term formats are used: hour 23 shows the date with the out-of-order text,
                // _isWithTerm shows the date and start time, and otherwise the date with start and
                // end times.
                if (_addObject.Term.TermStart.Hour == 23)
                    lbSummaryTerm.Text = string.Format("{0}, poza kolejnością", _addObject.Term.TermStart.ToString("dd.MM.yyyy"));
                else if (_isWithTerm)
                {
                    lbSummaryTerm.Text = string.Format("{0}, godzina: {1}", _addObject.Term.TermStart.ToString("dd.MM.yyyy"), _addObject.Term.TermStart.ToString("HH:mm"));
                }
                else
                {
                    lbSummaryTerm.Text = string.Format("{0}, godzina: {1}-{2}", _addObject.Term.TermStart.ToString("dd.MM.yyyy"), _addObject.Term.TermStart.ToString("HH:mm"),_addObject.Term.TermEnd.ToString("HH:mm"));
                }
            }

            if (_addObject != null && _addObject.StaffCell != null)
            {
                lbSummaryStaff.Text = _addObject.StaffCell.DoctorName;
                lbSummaryCell.Text = _addObject.StaffCell.CellName;
            }

            if (_addObject != null)
            {

                if (_addObject.MedicalCategory != null)
                {
                    lbSummaryCategory.Text = _addObject.MedicalCategory.Name;
                    // Warnings are refreshed only when a category is set, because UpdateWarnings
                    // checks the category's ForQueue flag.
                    UpdateWarnings();
                }
                else
                {
                    lbSummaryCategory.Text = "brak";
                }
            }

        }

        /// <summary>
        /// Applies the grid row at dgSelectedIndex to _addObject and, for a free term, fills the
        /// time panel with its start and the possible end times. An index of -1 only hides the
        /// panel.
        /// </summary>
        private void UpdateTermSelectionChanged(int dgSelectedIndex)
        {
            if (dgSelectedIndex == -1)
            {
                pnTerm.Visible = false;
                return;
            }

            if (_isWithTerm)
            {

                pnTerm.Visible = false;
            }

            var term = dgTerms.Rows[dgSelectedIndex].Tag as Term;

            if (term == null)
                return;

            if (_addObject != null)
            {
                _addObject.Term = term;
                // The staff-cell data is rebuilt from the term. The doctor name comes from the
                // staff combo when one is picked and from the term's DoctorText otherwise; the
                // cell name stays empty when no cell is chosen.
                _addObject.StaffCellId = term.StaffCellIDX;
                var cellName = String.Empty;
                if (cbCells.SelectedItem != null)
                {
                    cellName = ((CellBase)cbCells.SelectedItem).Name;
                }

                var staffCell = cbStaff.SelectedItem as StaffCell;


                _addObject.StaffCell = new ScheduleAddObject.StaffCellData
                {
                    Id = term.StaffCellIDX,
                    DoctorName = staffCell == null ? term.DoctorText : staffCell.StaffFullNamename,
                    CellName = cellName
                };
            }

            if (term == null)
                return;

            // Booked terms only update _addObject and the summary, and the time panel is hidden
            // for them.
            if (term.TermID > 0)
            {
                pnTerm.Visible = false;
            }
            else
            {
                pnTerm.Visible = !_isWithTerm;
                lbSelectedDate.Text = term.TermStart.ToString("dd.MM.yyyy");

                if (term.TermStart.Hour != 23) //wizyty w trybie "poza kolejnością" mają godzinę 23
                {
                    this.lbFrom.Text = term.TermStart.ToString("HH:mm");


                    // End-time options start with the selected term's own end. They extend through
                    // the following rows while each is free, belongs to the same staff cell and
                    // starts where the previous row ends. Example: selecting free 10:00-10:15,
                    // followed by free 10:15-10:30 and booked 10:30-10:45, yields 10:15 and 10:30.
                    List<OnlineDateTime> toHourItems = new List<OnlineDateTime>();
                    toHourItems.Add(new OnlineDateTime(term.TermEnd, term.IsOnlineTerm, term.TermID));
                    for (int i = dgSelectedIndex + 1; i < this.dgTerms.Rows.Count; i++)
                    {
                        var t = this.dgTerms.Rows[i].Tag as Term;
                        Term pT = null;

                        if (i >= 1)
                            pT = this.dgTerms.Rows[i - 1].Tag as Term;

                        if (t.StaffCellIDX != term.StaffCellIDX)
                            break;
                        if (t.TermID > 0)
                            break;
                        if (pT == null)
                            break;
                        if (pT.StaffCellIDX != t.StaffCellIDX)
                            break;

                        if (pT.TermEnd == t.TermStart)
                            toHourItems.Add(new OnlineDateTime(t.TermEnd, term.IsOnlineTerm, term.TermID));
                        else
                            break;
                    }

                    // In _isWithTerm mode the same options also feed cbTermEndOptionWithTerm, and
                    // the panel stays hidden.
                    cbToHour.DataSource = toHourItems;

                    if (_isWithTerm)
                    {
                        cbTermEndOptionWithTerm.DataSource = toHourItems;
                        pnTerm.Visible = false;
                    }
                    else pnTerm.Visible = true;

                    cbToHour.Visible = true;
                    kryptonLabel4.Visible = true;
                }
                else
                {
                    // Out-of-order terms have no time range, so the end-time combo and its label
                    // are hidden.
                    lbFrom.Text = "poza kolejnością";
                    cbToHour.Visible = false;
                    kryptonLabel4.Visible = false;
                }
            }

            UpdateSummary();
        }

        private void btSavePatientData_Click(object sender, EventArgs e)
        {
            SavePatientData(false);
        }

        /// <summary>
        /// Collects online slots up to the chosen end-time index. At index 0, an online first
        /// option gives a slot from the term start. At each later index, an online option gives a
        /// slot from the previous option's EndTime to its own StartTime. With no selection the
        /// index is -1 and nothing is collected.
        /// </summary>
        private void cbToHour_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (_addObject == null || _addObject.Term == null)
                    return;

                var index = cbToHour.SelectedIndex;

                var cbTerms = new List<OnlineDateTime>();

                if (index == 0)
                {
                    var firstOption = (OnlineDateTime)cbToHour.Items[0];

                    if (firstOption.IsAvailableOnline)
                    {
                        var otm = new OnlineDateTime(_addObject.Term.TermStart, firstOption.StartTime, true, firstOption.ScheduleId);
                        cbTerms.Add(otm);
                    }

                }

                for (var i = 1; i <= index; i++)
                {
                    var prevOption = (OnlineDateTime)cbToHour.Items[i - 1];
                    var option = (OnlineDateTime)cbToHour.Items[i];
                    if (option.IsAvailableOnline)
                    {
                        cbTerms.Add(new OnlineDateTime(prevOption.EndTime, option.StartTime, true, option.ScheduleId));
                    }
                }
            }
            catch (Exception exc)
            {
                SelteTix.SelteTix.LogError(exc, "Error in ScheduleAddNewTermCombo.toComboBox_selectedIndexChanged");
            }
        }

        private void cbTermEndOptionWithTerm_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Applies the postcode lookup held in _trResult to the address combos, so _trResult must
        /// not be null. A selection the user already made is kept, and the lookup's last value only
        /// fills a combo that is empty.
        /// </summary>
        private void setResultFromTranscodes()
        {
            cbState.SetHints(_trResult.States);

            if (cbState.SelectedState == null && _trResult.LastState != null)
            {
                cbState.SelectedState = _trResult.LastState;
            }

            // Each filter is set from the combo above it before its hints are loaded, so counties
            // and communes match the chosen state and county.
            cbCounty.StateFilter = cbState.SelectedState;

            cbCounty.SetHints(_trResult.Counties);

            if (cbCounty.SelectedCounty == null && _trResult.LastCounty != null)
            {
                cbCounty.SelectedCounty = _trResult.LastCounty;
            }

            cbCommune.SetFilter(cbState.SelectedState, cbCounty.SelectedCounty);
            cbCommune.SetHints(_trResult.Commons);

            if (cbCommune.SelectedCommon == null && _trResult.LastCommon != null)
            {
                cbCommune.SelectedCommon = _trResult.LastCommon;
            }

            cbCity.DataSource = _trResult.Cities;
            // A single city is filled in directly. With several cities, LastCity is used if
            // present; otherwise the text is cleared.
            cbCity.Text = _trResult.Cities.Count == 1 ? _trResult.Cities[0] : _trResult.LastCity != null ? _trResult.LastCity : String.Empty;
        }

        /// <summary>
        /// Runs a postcode lookup whenever the text becomes six characters long, and any other
        /// length drops the previous result. It is skipped while ReloadPatientData fills the form,
        /// because that method does its own lookup.
        /// </summary>
        private void tbPostCode_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!_patientLoading)
                {
                    if (tbPostCode.Text.Length != 6)
                    {
                        _trResult = null;
                        return;
                    }


                    _trResult = TransCodesManager.GetAddressesByCode(tbPostCode.Text);

                    if (_trResult != null)
                    {
                        setResultFromTranscodes();
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Exception in ScheduleAddNewTermCombo.tbPostCode_TextChanged()");
            }
        }

        /// <summary>
        /// Disposes the designer's component container before the base dialog disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
