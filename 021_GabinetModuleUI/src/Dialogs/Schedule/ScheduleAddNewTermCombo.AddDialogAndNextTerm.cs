/*
 * Prepares and runs a modal dialog for booking a new visit term or editing an existing one, and
 * handles the controls that pick the cell, staff member, date, entitlement and referral.
 * ShowAddDialog stores its arguments in fields and fills the patient, cell and date controls. When
 * a term is given, it jumps straight to the patient-data step. Changing the cell reloads the staff
 * list, refreshes the term grid and briefly locks the cell box with a one-shot timer.
 * LoadNextTermsForButton searches for the nearest free date, keeps it in btNextStable.Tag and
 * shows it as extra text; btNextStable_Click and btUrgent_Click copy such a date into the
 * calendar. Entitlement and referral choices are written into the shared _addObject.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using GabinetDAO.Common;
using GabinetDAO.DataManagers;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.DataManagers.UnitDataManager;
using GabinetDAO.DataManagers.UnitDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.Schedule;
using GabinetDAO.UIObjects.Staff;
using GabinetDAO.UIObjects.UnitData;
using GabinetDAO.UIObjects.Visits;
using GabinetModule.Properties;
using GabinetModule.UI.Dialogs.NFZ;
using GabinetModule.UI.Dialogs.PatientDialogs;

namespace GabinetModule.UI.Dialogs.Schedule
{
    public partial class ScheduleAddNewTermCombo : UIBaseDialog
    {
        /// <summary>
        /// Fills the dialog from the arguments and shows it modally. Negative staffCellId,
        /// patientId and cellId are treated as not given. isTermEdit turns the patient and category
        /// controls into read-only labels, while a non-null term skips the term-search page. Any
        /// exception is logged and turned into DialogResult.Abort instead of reaching the caller.
        /// </summary>
        public DialogResult ShowAddDialog(long staffCellId, int patientId, Term term, int cellId, bool isTermEdit)
        {
            try
            {
                // The fields are set first because the selection-change handler raised further
                // down, and LoadNextTermsForButton, read them; _addObject is created fresh on
                // every call.
                _isEdit = isTermEdit;
                _term = term;
                _staffCellId = staffCellId;
                _patientId = patientId;
                _cellId = cellId;
                _addObject = new ScheduleAddObject();
                // Without NFZ the category, queue and referral panels are hidden. With it, a new
                // term gets a category combo, while an edited term shows its category as a fixed
                // label and copies it into _addObject so LoadNextTermsForButton can choose the
                // search by its code.
                if (!CommonGabinetSettings.UseNfz)
                {
                    pnMedicalCategory.Visible = lbSummaryCategoryLabel.Visible = lbSummaryCategory.Visible = false;
                    pbNfzQueues.Visible = lbNfzQueues.Visible = false;
                    pnPatientReferral.Visible = false;
                }
                else
                {
                    pnPatientReferral.Visible = true;
                    if (!isTermEdit)
                    {
                        cbMedicalCategories.DataSource = VisitMedicalCategoriesManager.GetAll();
                        cbMedicalCategories.DisplayMember = "Name";

                        cbMedicalCategories.SelectedIndex = _selectedMedicalCategoryIndex;
                        // cbCells is filled only further down, so on a first show this call may
                        // find no selected cell and return at once; the later call after the cells
                        // are loaded refreshes the button again.
                        LoadNextTermsForButton();
                    }
                    else
                    {
                        cbMedicalCategories.Visible = false;
                        // A negative stored index means no category was chosen, so no label is
                        // shown and _addObject.MedicalCategory is left unset.
                        if (_selectedMedicalCategoryIndex >= 0)
                        {
                            lbMedicalCategory.Text = VisitMedicalCategoriesManager.GetAll()[_selectedMedicalCategoryIndex].Name;
                            lbMedicalCategory.Visible = true;
                            _addObject.MedicalCategory = VisitMedicalCategoriesManager.GetAll()[_selectedMedicalCategoryIndex];
                        }
                    }
                }
                _useNfz = CommonGabinetSettings.UseNfz;
                // Marks the start of a busy task; it is paired with RaiseFinishedTask before the
                // dialog is shown and again in the finally block.
                WaitCursorsManager.RaiseAddTask();
                nvMain.SelectedPage = pgFindTerm;
                okButton.Text = "Dalej";
                cancelButton.Text = "Anuluj";
                PatientSearchResult patientSearchResult = null;
                // For a new booking, a known patient is preloaded into the search combo and the
                // patient-data group is enabled; with no patient the combo is emptied and the
                // group stays disabled. When editing, the patient cannot change: the combo and
                // defaultButton1 give way to a read-only name label, and the id goes straight into
                // _addObject.
                if (!isTermEdit)
                {
                    if (_patientId >= 0)
                    {
                        patientSearchResult = new PatientSearchResult();
                        patientSearchResult = PatientsManager.GetPreviewByID(_patientId);
                        cbPatients.LoadData(patientSearchResult);
                        hgPatientData.Enabled = true;
                    }
                    else
                    {
                        cbPatients.LoadData(patientSearchResult);
                        hgPatientData.Enabled = false;
                    }
                }
                else
                {
                    lbPatientName.Text = PatientsManager.GetPatientFirstLastWithPeselNameById(_patientId);
                    lbPatientName.Visible = true;
                    cbPatients.Visible = false;
                    defaultButton1.Enabled = false;
                    _addObject.PatientId = _patientId;
                }
                // Setting SelectedPatient after LoadData makes the preloaded patient the current
                // choice, which btAddRefferal_Click later reads through SelectedPatientID.
                if (_patientId >= 0 && !isTermEdit)
                {
                    cbPatients.SelectedPatient = patientSearchResult;
                }
                hgPatientData.Collapsed = true;
                _currentStep = WizzardStep.Term;
                // Only cells of the current institute are offered. The preselection takes the
                // first source that applies: the edited term's staff cell mapped to its cell, then
                // the staffCellId argument mapped the same way, then cellId, then the current
                // cell, else the first entry. A cell missing from the list makes FirstOrDefault
                // return null, which leaves no selection.
                var cells = CellsManager.GetWithOnlineSettingsAndQueuesByInstitute((int)GabinetCurrent.CurrentInstitute.InstituteID);
                cbCells.DataSource = cells;
                if (cbCells.Items.Count > 0)
                {
                    if (_term != null)
                    {
                        int staffCells = CellsManager.GetCellIdByCellStaffId((int)_term.StaffCellIDX);
                        cbCells.SelectedItem = cells.Where(c => c.CellID == staffCells).FirstOrDefault();
                    }
                    else if (_staffCellId >= 0)
                    {
                        int staffCells = CellsManager.GetCellIdByCellStaffId((int)_staffCellId);
                        cbCells.SelectedItem = cells.Where(c => c.CellID == staffCells).FirstOrDefault();
                    }
                    else if (cellId >= 0) 
                        cbCells.SelectedItem = cells.Where(c => c.CellID == cellId).FirstOrDefault();
                    else if (GabinetCurrent.CurrentCell != null)
                        cbCells.SelectedItem = cells.Where(c => c.CellID == GabinetCurrent.CurrentCell.CellID).FirstOrDefault();
                    else
                        cbCells.SelectedIndex = 0;
                    // Each selection made above runs cbCells_SelectedIndexChanged with
                    // _windowLoading still at its earlier value. Clearing it here means later cell
                    // changes by the user take the branch that selects no staff member and
                    // refreshes the next-term button.
                    _windowLoading = false;
                }

                // For an existing term the calendar is narrowed to that term's day; otherwise only
                // the selection start is moved to now.
                if (_term != null)
                {
                    clDate.SelectionEnd = clDate.SelectionStart = _term.TermStart.Date;
                }
                else
                {
                    clDate.SelectionStart = DateTime.Now;
                }
                cbCity.DropDownStyle = ComboBoxStyle.DropDown;
                if (_term != null && cbMedicalCategories.Visible)
                    cbMedicalCategories.Focus();
                LoadNextTermsForButton();
                // With a term, the term page is hidden and the wizard jumps to patient data. A
                // term starting at hour 23 is handled apart: the end-time choices are hidden and a
                // fixed text replaces the start label.
                if (_term != null)
                {
                    _isWithTerm = true;
                    pnTerm.Visible = false;
                    ChangeStep(WizzardStep.PatientData);
                    if (_term.TermStart.Hour == 23)
                    {
                        lbFrom.Text = "poza kolejnością";
                        cbToHour.Visible = false;
                        lbTermToLabel.Visible = false;
                        cbTermEndOptionWithTerm.Visible = false;
                        kryptonLabel4.Visible = false;
                    }
                    else
                    {
                        // Builds the end-time choices for the selected grid row. It starts with
                        // the term's own end, then adds the end of each following row while that
                        // row has the same staff cell, no positive TermID, and starts exactly
                        // where the previous row ends. Example: a 10:00–10:15 term followed by
                        // free rows 10:15–10:30 and 10:30–10:45 offers 10:15, 10:30 and 10:45; a
                        // next row starting at 11:00 stops the list. With no selected row the
                        // combo gets no new data source.
                        int rowIndex = dgTerms.SelectedRows.Count > 0 ? dgTerms.SelectedRows[0].Index : -1;
                        if (rowIndex >= 0)
                        {
                            var onlineDateTimes = new List<OnlineDateTime>();
                            // Every entry carries the edited term's online flag and TermID; only
                            // the end time differs.
                            onlineDateTimes.Add(new OnlineDateTime(_term.TermEnd, _term.IsOnlineTerm, _term.TermID));
                            for (int i = rowIndex + 1; i < dgTerms.Rows.Count; i++)
                            {
                                Term rowTerm = dgTerms.Rows[i].Tag as Term;
                                Term previousRowTerm = null;
                                if (i >= 1)
                                {
                                    previousRowTerm = dgTerms.Rows[i - 1].Tag as Term;
                                }
                                // Stops at the first row that belongs to another staff cell, has a
                                // positive TermID, or leaves a gap after the previous row.
                                if (rowTerm.StaffCellIDX != _term.StaffCellIDX || rowTerm.TermID > 0 || (previousRowTerm == null || previousRowTerm.StaffCellIDX != rowTerm.StaffCellIDX || previousRowTerm.TermEnd != rowTerm.TermStart))
                                    break;
                                else
                                    onlineDateTimes.Add(new OnlineDateTime(rowTerm.TermEnd, _term.IsOnlineTerm, _term.TermID));

                            }
                            cbTermEndOptionWithTerm.DataSource = onlineDateTimes;
                        }
                    }
                }
                else
                {
                    // Without a term the end-time combo and its label are hidden.
                    lbTermToLabel.Visible = cbTermEndOptionWithTerm.Visible = false;
                    _isWithTerm = false;
                }
                WaitCursorsManager.RaiseFinishedTask();
                // The finally block below still runs after the modal dialog closes, not only on
                // error.
                return ShowDialog();
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in ScheduleAddNewTermCombo.ShowAddDialog");
                return DialogResult.Abort;
            }
            finally
            {
                WaitCursorsManager.RaiseFinishedTask();
            }
        }

        /// <summary>
        /// Adds an entitlement to the selected or new patient held in _addObject. When the
        /// entitlement dialog returns one, every entitlement already added in this session gets
        /// ValidTo set to now before the new one is appended. The status label then names its
        /// entity, and the changed-data marker and save button are turned on. Errors are only
        /// logged.
        /// </summary>
        private void btAddEntitlement_Click(object sender, EventArgs e)
        {
            try
            {
                if (cbPatients.SelectedItem != null || _newPatient)
                {
                    var ptte = _addObject.Patient;
                    // The add dialog and AddObject below need an existing list, so an empty one is
                    // created on first use.
                    if (ptte.PatientEntitlements == null)
                    {
                        ptte.PatientEntitlements = new AlneLin.Data.AddRemoveList<PatientEntitlement>(new List<PatientEntitlement>());
                    }
                    var symple = AddEditPatientEntitlement.AddNewPatientEntitlement(ptte, false);

                    if (symple != null)
                    {
                        _addObject.Patient.PatientEntitlements.AddedList.ForEach(c =>
                        {
                            c.ValidTo = DateTime.Now; //jeżeli zrobiono wpis w sqoczce że jest ubezpieczony, a teraz chce dodać ze nie jest to obecnie obowiązujące musi mieć wypełnioną date zakonczenia
                        });
                        _addObject.Patient.PatientEntitlements.AddObject(symple);
                        lbEntitlementStatus.Text = String.Format("Pacjent ubezpieczony w {0}", symple.EntityName);
                        _patientDataChanged = true;
                        lbPatChanged.Visible = pbPatientDataChanged.Visible = btSavePatientData.Enabled = true;
                    }
                }
            }
            catch (Exception carrol)
            {
                SelteTix.SelteTix.LogError(carrol, "Error in ScheduleAddNewTermCombo.btAddEntitlement_Click");
            }
        }

        /// <summary>
        /// Opens the referral picker with the selected patient, the cell of the chosen staff cell
        /// and the new referrals collected so far. For a new patient the picker's whole
        /// new-referral list is taken over; for a known patient only the chosen referral's id is
        /// stored. Errors are only logged.
        /// </summary>
        void btAddRefferal_Click(object sender, EventArgs e)
        {
            try
            {
                using (var queue = new SelectReferral())
                {
                    if (queue.ShowSelectNonStaticDialog(cbPatients.SelectedPatientID, _addObject.StaffCell.CellId, _addObject.NewRefferals) == DialogResult.OK)
                    {
                        if (_newPatient)
                        {
                            // The list is created before the picker's choice is checked, so
                            // _addObject.NewRefferals is non-null after any confirmed picker for a
                            // new patient.
                            if (_addObject.NewRefferals == null)
                                _addObject.NewRefferals = new AlneLin.Data.AdvancedList<ReferralVisit>();
                            if (queue.SelectedNewRefferal != null)
                            {
                               lbReferralStatus.Text = queue.SelectedNewRefferal.InstituteName;
                               _addObject.NewRefferals = queue.NewRefferals;
                            }
                        }
                        else if (queue.SelectedReferral!= null)
                        {
                            _addObject.RefferalId = queue.SelectedReferral.ReferralId;
                            lbReferralStatus.Text = queue.SelectedReferral.TextToDisplay;
                        }

                    }
                }
            }
            catch (Exception carrol)
            {
                SelteTix.SelteTix.LogError(carrol, "Error in ScheduleAddNewTermCombo.btAddReferral_Click");
            }
        }
        /// <summary>
        /// Applies the date stored by LoadNextTermsForButton; a null Tag means no free date was
        /// found, so the click does nothing.
        /// </summary>
        private void btNextStable_Click(object sender, EventArgs e)
        {
            if (btNextStable.Tag == null)
                return;
            var date = (DateTime)btNextStable.Tag;
            clDate.SelectionEnd = clDate.SelectionStart = date;
            // Entries 0 and 1 of the category combo get their date from a cell-wide search in
            // LoadNextTermsForButton, so the staff selection is cleared to match.
            if (cbMedicalCategories.Visible && (cbMedicalCategories.SelectedIndex == 0 || cbMedicalCategories.SelectedIndex == 1))
            {
                cbStaff.SelectedIndex = -1;
                cbStaff.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Finds the first free slot from now, for the chosen staff cell if there is one, else for
        /// the chosen cell. When neither is set, or the result is MinValue or falls before today, a
        /// message is shown and the calendar is left unchanged.
        /// </summary>
        private void btUrgent_Click(object sender, EventArgs e)
        {
            var emptyTerm = DateTime.MinValue;
            if (StaffCellId >= 0)
                emptyTerm = TermsManager.FirstEmptyTerm(StaffCellId, DateTime.Now);
            else if (CellId >= 0)
                emptyTerm = TermsManager.FirstEmptyTermForCell(CellId, DateTime.Now);

            if (emptyTerm == DateTime.MinValue || emptyTerm < DateTime.Now.Date)
            {
                MpMessageBox.Show("Nie znaleziono wolnego terminu.", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            clDate.SelectionEnd = clDate.SelectionStart = emptyTerm;
        }

        /// <summary>
        /// Reloads the staff list for the new cell and refreshes the term search. The cell box is
        /// disabled, and a one-second timer re-enables it and clears _cbCellChanged; each change
        /// starts its own timer. While _windowLoading is set, the staff member is preselected from
        /// the term, the _staffCellId field or the current staff cell; otherwise none is selected.
        /// </summary>
        private void cbCells_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                _cbCellChanged = true;
                lbNoTerms.Visible = true;
                dgTerms.Visible = false;
                if (CellId >= 0)
                {
                    var cell = StaffCellsManager.GetAllStaff_CellsByCell(CellId, "1", "2", "5");
                    cbStaff.DataSource = cell;
                    cbCells.Enabled = false; //blokowanie na chwile cb, bo się stacza na loading na scc i w clDate blok... w cbCellsTimer_Tick odblokowujemy...
                    if (_windowLoading)
                    {
                        if (_term != null)
                            cbStaff.SelectedItem = cell.Where(c => c.StaffCellID == _term.StaffCellIDX).FirstOrDefault();
                        else if (_staffCellId >= 0)
                        {
                            cbStaff.SelectedItem = cell.Where(c => c.StaffCellID == _staffCellId).FirstOrDefault();
                        }
                        else if (_cellId < 0 && GabinetCurrent.CurrentStaffCell != null)
                            cbStaff.SelectedItem = cell.Where(c => c.StaffCellID == GabinetCurrent.CurrentStaffCell.StaffCellID).FirstOrDefault();
                        else
                            cbStaff.SelectedItem = null;
                    }
                    else
                        cbStaff.SelectedItem = null;
                    var myTimer = new Timer();
                    myTimer.Interval = 1000;
                    myTimer.Tick += new EventHandler(cbCellsTimer_Tick);
                    myTimer.Start();

                    FindTerms();
                    showFreeTerms();
                }
                else
                {
                    // With no valid cell the staff list is cleared and the flag is reset at once,
                    // because no timer is started here.
                    cbStaff.DataSource = null;
                    showFreeTerms();
                    FindTerms();
                    _cbCellChanged = false;
                }
                // During loading, ShowAddDialog refreshes the button itself after the cells are
                // set.
                if (!_windowLoading)
                    LoadNextTermsForButton();
            }
            catch (Exception exception)
            {
                SelteTix.SelteTix.LogError(exception, "Error in ScheduleAddNewTermCombo.cbCells_SelectedIndexChanged");
            }
        }

        /// <summary>
        /// Fires once: after re-enabling the cell box the timer stops and disposes itself, ending
        /// the lock started in cbCells_SelectedIndexChanged.
        /// </summary>
        private void cbCellsTimer_Tick(object sender, EventArgs e)
        {
            cbCells.Enabled = true;
            var myTimer = sender as Timer;
            myTimer.Stop();
            myTimer.Dispose();
            _cbCellChanged = false;
        }

        /// <summary>
        /// Computes the nearest free date for the selected cell, puts it in btNextStable.Tag and
        /// shows it as extra text in two-digit day.month, four-digit year form. A result before
        /// today, including DateTime.MinValue, clears the Tag and shows the no-term text. Without a
        /// selected cell nothing changes. Cells without a queue, or setups without NFZ queues, use
        /// a staff- or cell-level search; queue cells choose a stable or urgent search by category.
        /// </summary>
        void LoadNextTermsForButton()
        {
            var selectedCell = (CellBase)cbCells.SelectedItem;
            if (selectedCell == null)
                return;
            if (CommonGabinetSettings.UseNfzQueues)
            {
                // A negative NfzQueueId marks a cell without a queue, so the category and queue
                // controls are hidden and the plain search is used.
                if (selectedCell.NfzQueueId < 0)
                {
                    pnMedicalCategory.Visible = false;
                    lbNfzQueues.Visible = pbNfzQueues.Visible = false;
                    lbSummaryCategory.Visible = lbSummaryCategoryLabel.Visible = false;
                    btNextStable.Visible = true;
                    btNextStable.Text = "Najbliższy wolny termin";
                    var nextEmptyTerm = DateTime.MinValue;
                    // A chosen staff member narrows the search to that staff cell; otherwise the
                    // whole cell is searched.
                    if (cbStaff.SelectedItem != null)
                    {
                        nextEmptyTerm = TermsManager.FirstEmptyTerm(((StaffCell)cbStaff.SelectedItem).StaffCellID, DateTime.Now);
                    }
                    else
                    {
                        nextEmptyTerm = TermsManager.FirstEmptyTermForCell(selectedCell.CellID, DateTime.Now);
                    }

                    if (nextEmptyTerm.Date < DateTime.Now.Date)
                    {
                        btNextStable.Tag = null;
                        btNextStable.Values.ExtraText = "brak wolnego terminu";
                        return;
                    }
                    btNextStable.Tag = nextEmptyTerm;
                    btNextStable.Values.ExtraText = String.Format("najbliższy termin: {0}", nextEmptyTerm.ToString("dd.MM.yyyy"));
                }
                else
                {
                    pnMedicalCategory.Visible = true;
                    lbSummaryCategory.Visible = lbSummaryCategoryLabel.Visible = true;
                    // When editing, the category combo is hidden, so the choice comes from the
                    // category stored in _addObject by ShowAddDialog.
                    if (_isEdit)
                    {
                        var nextEmptyTerm = DateTime.MinValue;
                        // With no category stored, the edit case falls back to the plain
                        // nearest-term search.
                        if (_addObject.MedicalCategory != null)
                        {
                            // Code "01" searches for a free stable slot in the cell. Code "02"
                            // first looks up the last urgent term from now, then the first free
                            // slot from that time. Any other code leaves nextEmptyTerm at MinValue
                            // and the button text unchanged, so the no-term text is shown.
                            if (_addObject.MedicalCategory.Code == "01")
                            {
                                btNextStable.Text = "Przypadek stabilny";
                                nextEmptyTerm = TermsManager.FirstEmptyStableTermForCell(selectedCell.CellID, DateTime.Now);
                            }
                            else if (_addObject.MedicalCategory.Code == "02")
                            {
                                btNextStable.Text = "Przypadek pilny";
                                var lastUrgentTerm = TermsManager.LastUrgentTermForCell(selectedCell.CellID, DateTime.Now);
                                nextEmptyTerm = TermsManager.FirstEmptyTermForCell(selectedCell.CellID, lastUrgentTerm);
                            }
                            if (nextEmptyTerm.Date < DateTime.Now.Date)
                            {
                                btNextStable.Values.ExtraText = "brak wolnego terminu";
                                btNextStable.Tag = null;
                                return;
                            }
                            else
                            {
                                btNextStable.Values.ExtraText = String.Format("najbliższy termin: {0}", nextEmptyTerm.ToString("dd.MM.yyyy"));
                                btNextStable.Tag = nextEmptyTerm;
                            }
                        }
                        else
                        {
                            btNextStable.Text = "Najbliższy wolny termin";
                            if (cbStaff.SelectedItem != null)
                            {
                                nextEmptyTerm = TermsManager.FirstEmptyTerm(((StaffCell)cbStaff.SelectedItem).StaffCellID, DateTime.Now);
                            }
                            else
                            {
                                nextEmptyTerm = TermsManager.FirstEmptyTermForCell(selectedCell.CellID, DateTime.Now);
                            }

                            if (nextEmptyTerm.Date < DateTime.Now.Date)
                            {
                                btNextStable.Tag = null;
                                btNextStable.Values.ExtraText = "brak wolnego terminu";
                                return;
                            }
                            btNextStable.Tag = nextEmptyTerm;
                            btNextStable.Values.ExtraText = String.Format("najbliższy termin: {0}", nextEmptyTerm.ToString("dd.MM.yyyy"));
                        }
                    }
                    else
                    {
                        // For a new term the combo position picks the search: index 0 is stable,
                        // index 1 is urgent, and anything else, including -1, is the plain search.
                        // The same before-today check as in the edit branch applies.
                        if (cbMedicalCategories.SelectedIndex == 0)
                        {
                            btNextStable.Text = "Przypadek stabilny";
                            var nextEmptyTerm = TermsManager.FirstEmptyStableTermForCell(selectedCell.CellID, DateTime.Now);
                            if (nextEmptyTerm.Date < DateTime.Now.Date)
                            {
                                btNextStable.Values.ExtraText = "brak wolnego terminu";
                                btNextStable.Tag = null;
                                return;
                            }
                            btNextStable.Values.ExtraText = String.Format("najbliższy termin: {0}", nextEmptyTerm.ToString("dd.MM.yyyy"));
                            btNextStable.Tag = nextEmptyTerm;
                        }
                        else if (cbMedicalCategories.SelectedIndex == 1)
                        {
                            btNextStable.Text = "Przypadek pilny";
                            // The urgent search starts from the last urgent term returned for the
                            // cell rather than from now.
                            var lastUrgentTerm = TermsManager.LastUrgentTermForCell(selectedCell.CellID, DateTime.Now);
                            var nextEmptyUrgentTerm = TermsManager.FirstEmptyTermForCell(selectedCell.CellID, lastUrgentTerm);
                            if (nextEmptyUrgentTerm.Date < DateTime.Now.Date)
                            {
                                btNextStable.Values.ExtraText = "brak wolnego terminu";
                                btNextStable.Tag = null;
                                return;
                            }
                            btNextStable.Values.ExtraText = String.Format("najbliższy termin: {0}", nextEmptyUrgentTerm.ToString("dd.MM.yyyy"));
                            btNextStable.Tag = nextEmptyUrgentTerm;
                        }
                        else
                        {
                            btNextStable.Text = "Najbliższy wolny termin";
                            var nextEmptyTerm = DateTime.MinValue;
                            if (cbStaff.SelectedItem != null)
                            {
                                nextEmptyTerm = TermsManager.FirstEmptyTerm(((StaffCell)cbStaff.SelectedItem).StaffCellID, DateTime.Now);
                            }
                            else
                            {
                                nextEmptyTerm = TermsManager.FirstEmptyTermForCell(selectedCell.CellID, DateTime.Now);
                            }

                            if (nextEmptyTerm.Date < DateTime.Now.Date)
                            {
                                btNextStable.Tag = null;
                                btNextStable.Values.ExtraText = "brak wolnego terminu";
                                return;
                            }
                            btNextStable.Tag = nextEmptyTerm;
                            btNextStable.Values.ExtraText = String.Format("najbliższy termin: {0}", nextEmptyTerm.ToString("dd.MM.yyyy"));
                        }
                    }
                }
            }
            else
            {
                // Without NFZ queues, categories play no part and only the plain search runs.
                btNextStable.Text = "Najbliższy wolny termin";
                var nextEmptyTerm = DateTime.MinValue;
                if (cbStaff.SelectedItem != null)
                {
                    nextEmptyTerm = TermsManager.FirstEmptyTerm(((StaffCell)cbStaff.SelectedItem).StaffCellID, DateTime.Now);
                }
                else
                {
                    nextEmptyTerm = TermsManager.FirstEmptyTermForCell(selectedCell.CellID, DateTime.Now);
                }

                if (nextEmptyTerm.Date < DateTime.Now.Date)
                {
                    btNextStable.Tag = null;
                    btNextStable.Values.ExtraText = "brak wolnego terminu";
                    return;
                }
                btNextStable.Tag = nextEmptyTerm;
                btNextStable.Values.ExtraText = String.Format("najbliższy termin: {0}", nextEmptyTerm.ToString("dd.MM.yyyy"));
            }
        }
    }
}
