/*
 * Edits one staff member's schedule terms in memory and saves them together when OK is pressed.
 * ShowEditDialog decides whose schedule is edited from the user's permission, then loadStaff fills
 * the cell combo and loadSchedules pulls the terms into the shared _schedules list. loadSchedule
 * filters that list by selected cell and start date into the grid's binding source. The add,
 * delete and online-column handlers change _schedules and then call loadSchedule, and Repaint sets
 * the online-column icons whenever grid rows are added or removed. The OK handler passes the whole
 * _schedules list to StaffManager.SaveStaffSchedule.
 */
using renneMex.Controls.Dialogs;
using GabinetModule.UI.Dialogs.Schedule;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.UIObjects.Staff;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.UIObjects;
using GabinetDAO.DataManagers.UnitDataManagers;
using renneMex.Icons;
using renneMex.Resources.Properties;

namespace GabinetModule.UI.Dialogs.Structure
{
    public partial class EditUserSchedule : UIBaseDialog
    {
        /// <summary>
        /// InitializeComponent has to run first because InitalizeNfz changes the StablePercentage
        /// column, which is created there.
        /// </summary>
        public EditUserSchedule()
        {
            InitializeComponent();

            OnOKButtonClicked += EditUser_OnOKButtonClicked;

            InitalizeNfz();
        }

        /// <summary>
        /// Staff whose terms are loaded and saved. It is replaced when the staff combo changes, and
        /// its StaffID keys both ScheduleManager.GetScheduleList and SaveStaffSchedule.
        /// </summary>
        Staff _staff;
        /// <summary>
        /// Its StaffGroup decides whether the add dialog shows a visit kind ("1" or "5" shows it).
        /// </summary>
        StaffType _staffType;

        bool _myData;

        /// <summary>
        /// Working copy that tracks added and deleted terms. CurrentList is what the grid filters,
        /// and the whole object is what gets saved. loadSchedules replaces it, so unsaved edits are
        /// dropped when the staff changes.
        /// </summary>
        AlneLin.Data.AddRemoveList<ScheduleToDisplay> _schedules;

        /// <summary>
        /// loadSchedule returns early until this is true, so selection changes that fire during
        /// setup do not filter a list that is not loaded yet.
        /// </summary>
        bool _loaded;

        bool _needRepaint;

        /// <summary>
        /// Shows the dialog modally for staffIdx, or returns Cancel without showing it. A user
        /// without right "(10)" can only edit their own schedule, and only if their group is "1" or
        /// "5". In that case the staff combo is locked and staffIdx is replaced by the current
        /// staff. With the right, staffIdx is preselected, and the session's current cell is
        /// preselected only when that staff is the logged-in user.
        /// </summary>
        public DialogResult ShowEditDialog(int staffIdx)
        {
            // Must come before the permission check, because it fills AccessAction1Rights and the
            // description used in the warning.
            CreateSettingsObject();

            _staff = StaffManager.GetStaffByID(staffIdx);
            _staffType = StaffManager.GetStaffType(_staff.StaffID);

            if (!ControlSettingsObject.CurrentHasPermission(ControlSettingsObject.AccessAction1Rights))
            {
                StaffType currentStaffType = StaffManager.GetStaffType(GabinetDAO.Common.GabinetCurrent.CurrentStaff.StaffID);
                if (currentStaffType.StaffGroup == "1" || currentStaffType.StaffGroup == "5")
                {
                    LoadStaffsList(GabinetDAO.Common.GabinetCurrent.CurrentStaff);
                    // Locks the combo so a user without the right cannot switch to another doctor.
                    staffCellsComboBox.Enabled = false;
                    _staff = GabinetDAO.Common.GabinetCurrent.CurrentStaff;
                    _staffType = currentStaffType;
                    loadStaff();
                    // Set after loadStaff, because loadStaff clears and refills the cell items.
                    cellsTermComboBox.SelectedItem = GabinetDAO.Common.GabinetCurrent.CurrentStaffCell;
                }
                else
                {
                    GabinetModule.UI.Dialogs.TaskDialogs.TaskDialogManager.ShowPermissionWarning(ControlSettingsObject.AccessAction1Description);
                    return DialogResult.Cancel;
                }
                
            }
            else
            {
                LoadStaffsList(_staff);
                loadStaff();
                // For another staff member the cell selection is cleared, even if loadStaff chose
                // one, so the grid lists terms from all of that person's cells.
                cellsTermComboBox.SelectedItem = _staff.StaffID == GabinetDAO.Common.GabinetCurrent.CurrentStaff.StaffID ? GabinetDAO.Common.GabinetCurrent.CurrentStaffCell : null;                
            }

            // Reloads the terms for the final _staff, since the combo handlers may have changed it
            // while the lists were filled.
            loadSchedules();

            _loaded = true;
            // Filters once more now that the cell selection has its final value.
            loadSchedule();

            return ShowDialog();
        }

        /// <summary>
        /// Binds every staff member from groups "1" and "5" to the staff combo and moves the
        /// binding position to the one whose StaffID matches. If none matches, the position stays
        /// where binding left it. Changing the data source or position can raise
        /// staffCellsComboBox_SelectedIndexChanged, which resets _staff and calls loadStaff.
        /// </summary>
        private void LoadStaffsList(Staff staff)
        {
            var staffList = StaffManager.GetAllByGroups("1","5");
            staffBindingSource.DataSource = staffList;
            if (staffList.Where(st => st.StaffID == staff.StaffID).Count() > 0)
            {
                // IndexOf looks for the same object taken from staffList, which is now the binding
                // source's list, so a match found by the Where above is also found here.
                int pos = staffBindingSource.IndexOf(staffList.Where(st => st.StaffID == staff.StaffID).First());
                if (pos >= 0) staffBindingSource.Position = pos;
            }
        }

        /// <summary>
        /// Defines a single access action: the rights list holds "(10)", and the description is
        /// inserted into the permission warning.
        /// </summary>
        public override void CreateSettingsObject()
        {
            ControlSettingsObject = new GabinetDAO.UIObjects.ControlSettings();
            ControlSettingsObject.AccessAction1Rights = new List<string>();
            ControlSettingsObject.AccessAction1Rights.Add("(10)");

            ControlSettingsObject.AccessAction1Description = "edycji terminarza globalnego";
        }

        /// <summary>
        /// Checking the box also shows terms whose FromDay is before today; unchecking hides them
        /// again.
        /// </summary>
        private void showOldCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            loadSchedule();
        }

        #region nfz

        /// <summary>
        /// Reads the NFZ queue setting once, at construction, to show or hide the stable-cases
        /// percentage column.
        /// </summary>
        private void InitalizeNfz()
        {
            if (GabinetDAO.Common.CommonGabinetSettings.UseNfzQueues)
            {
                StablePercentage.Visible = true;
            }
            else
            {
                StablePercentage.Visible = false;
            }
        }

        #endregion nfz

        #region CONTROL_EVENTS

        #region staffCellsComboBox

        /// <summary>
        /// Switching doctor reloads cells and terms and replaces _schedules, so terms added or
        /// deleted for the previous doctor are discarded before saving.
        /// </summary>
        private void staffCellsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            _staff = (Staff)staffCellsComboBox.SelectedItem;
            loadStaff();
        }

        #endregion

        #region cellsTermComboBox

        /// <summary>
        /// Any change of cell, including clearing it with the clear button, refilters the grid. A
        /// null selection shows every cell.
        /// </summary>
        private void cellsTermComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            loadSchedule();
        }

        #endregion

        #region addTermButton

        /// <summary>
        /// Opens ScheduleAdd with the doctor's cells, the selected cell (null if none) and the
        /// current term list. On OK, each result becomes a new ScheduleToDisplay in _schedules,
        /// tied to the cell chosen in ScheduleAdd. Nothing is stored in the database until the main
        /// dialog's OK.
        /// </summary>
        private void addTermButton_Click(object sender, EventArgs e)
        {
            ScheduleAdd sa = new ScheduleAdd();
            sa.Title = "Nowy termin";
            sa.AdditionalInformations = string.Format("{0} {1}", _staff.Name, _staff.Surname);
            // Same group test ("1" or "5") used in ShowEditDialog; it controls whether a visit
            // kind is copied to the new terms below.
            sa.VisitKindVisible = _staffType.StaffGroup == "1" || _staffType.StaffGroup == "5";
            sa.Edit = true;

            StaffCell selectedStaffCell = cellsTermComboBox.SelectedItem == null ? null : (StaffCell)cellsTermComboBox.SelectedItem;
            List<StaffCell> allStaffCell = new List<StaffCell>();
            // The combo items are exactly the StaffCell objects loadStaff added, so the cast
            // holds.
            foreach (StaffCell cell in cellsTermComboBox.Items)
            {
                allStaffCell.Add(cell);
            }


            // The staff type is fetched again here, not taken from _staffType.
            if (sa.ShowAddDialog(allStaffCell, selectedStaffCell, _schedules.CurrentList, GabinetDAO.DataManagers.StafDataManagers.StaffManager.GetStaffType(_staff.StaffID)) == DialogResult.OK)
            {
                var schedulesToAdd = sa.EditResults;

                foreach (var s in schedulesToAdd)
                {
                    var scheduleToAdd = new ScheduleToDisplay();
                    scheduleToAdd.FromDay = s.FromDate;
                    scheduleToAdd.VisitDuration = s.VisitDuration;
                    scheduleToAdd.ToDay = s.ToDate;
                    scheduleToAdd.StaffCellID = sa.SelectedStaffCell.StaffCellID;
                    scheduleToAdd.CellName = sa.SelectedStaffCell.CellName;
                    scheduleToAdd.CanAddOnline = sa.CanAddOnlineSchedules;

                    // Online terms leave StablePercentage at its default; only offline terms take
                    // it from the dialog.
                    if (sa.IsForOnlineSchedules)
                    {
                        scheduleToAdd.IsOnlineSchedule = true;
                    }
                    else
                    {
                        scheduleToAdd.StablePercentage = s.StablePercentage;
                        scheduleToAdd.IsOnlineSchedule = false;
                    }

                    if (sa.VisitKindVisible)
                    {
                        scheduleToAdd.VisitKindObject = sa.SelectedVisitKind;
                    }

                    // Records the term as added, so SaveStaffSchedule can tell it apart from
                    // loaded terms.
                    _schedules.AddObject(scheduleToAdd);
                }

                loadSchedule();
            }
        }

        #endregion

        #region deleteTermButton

        /// <summary>
        /// Needs at least one selected row and a Yes answer. Each selected row's bound term is
        /// marked deleted in _schedules. Terms hidden by the current filter are never touched.
        /// </summary>
        private void deleteTermButton_Click(object sender, EventArgs e)
        {
            if (termsDataGridView.SelectedRows.Count == 0)
                return;

            if (MpMessageBox.Show("Czy napewno chcesz usunąć terminy wizyt?", "Gabinet", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The grid is bound to a separate list copied out by ToList in loadSchedule, so
                // deleting from _schedules does not change SelectedRows during this loop. The grid
                // is rebuilt afterwards.
                foreach (DataGridViewRow r in termsDataGridView.SelectedRows)
                {
                    _schedules.DeleteObject((ScheduleToDisplay)r.DataBoundItem);
                }

                loadSchedule();
            }
        }

        #endregion

        #region termsDataGridView

        /// <summary>
        /// Keeps the delete button enabled in step with the grid's selection.
        /// </summary>
        private void termsDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            renneMex.Controls.ControlsManager.SetEnableControl(termsDataGridView, deleteTermButton);
        }

        #endregion

        #endregion

        #region SAVE RESULTS

        /// <summary>
        /// Saves the full term list for _staff. Every return after RaiseAddTask calls
        /// RaiseFinishedTask so the wait cursor is balanced. On a failed save an error is shown and
        /// the dialog stays open with the edits kept. Only a successful save sets OK and closes.
        /// </summary>
        void EditUser_OnOKButtonClicked()
        {
            if (!validate())
                return;

            renneMex.Controls.Dialogs.WaitCursorsManager.RaiseAddTask();

            UserToEdit user = getUserToSave();

            if (user == null)
            {
                renneMex.Controls.Dialogs.WaitCursorsManager.RaiseFinishedTask();
                MpMessageBox.ShowError("Błąd podczas zapisu danych");
                return;
            }

            // Saves under the StaffID of the doctor currently selected, which may differ from the
            // staffIdx the dialog was opened with.
            bool saved = StaffManager.SaveStaffSchedule(user,_staff.StaffID);

            if (!saved)
            {
                renneMex.Controls.Dialogs.WaitCursorsManager.RaiseFinishedTask();
                MpMessageBox.ShowError("Błąd podczas zapisu danych");
                return;
            }

            renneMex.Controls.Dialogs.WaitCursorsManager.RaiseFinishedTask();
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Wraps the whole tracking list, not only CurrentList, so the save receives both additions
        /// and deletions.
        /// </summary>
        private UserToEdit getUserToSave()
        {
            
            return new UserToEdit()
            {
                UserType = UserToEdit.NewUserType.Status,
                ScheduleList = _schedules
            };
        }

        #endregion

        #region METHODS

        bool validate()
        {
            return true;
        }

        /// <summary>
        /// Refills the cell combo with the doctor's cells in the current institute. It preselects
        /// the session's current cell when the doctor has it (matched by StaffCellID), or the only
        /// cell when there is exactly one. Example: cells A and B with the session cell C leaves
        /// nothing selected, so all terms show. Cell A alone with session cell C selects A. Then it
        /// reloads terms and marks the dialog loaded.
        /// </summary>
        void loadStaff()
        {
            cellsTermComboBox.Items.Clear();

            IEnumerable<StaffCell> staffCells = GabinetDAO.DataManagers.UnitDataManagers.StaffCellsManager.GetAllStaff_CellsByInstitute(GabinetDAO.Common.GabinetCurrent.CurrentInstituteID, _staff.StaffID);

            cellsTermComboBox.Items.AddRange(staffCells.ToArray());

            if (GabinetDAO.Common.GabinetCurrent.CurrentStaffCell != null)
            {
                if (staffCells.Where(c => c.StaffCellID == GabinetDAO.Common.GabinetCurrent.CurrentStaffCell.StaffCellID).Count() > 0)
                {
                    cellsTermComboBox.SelectedItem = staffCells.Where(c => c.StaffCellID == GabinetDAO.Common.GabinetCurrent.CurrentStaffCell.StaffCellID).First();
                }
            }

            if (staffCells.Count() == 1 && cellsTermComboBox.SelectedItem == null)
            {
                cellsTermComboBox.SelectedIndex = 0;
            }

            // Terms are per doctor, so they are reloaded every time the doctor changes.
            loadSchedules();

            _loaded = true;
            loadSchedule();
        }

        /// <summary>
        /// Fetches the doctor's terms into a fresh tracking list. A null result shows a message,
        /// but the list is still built from it.
        /// </summary>
        void loadSchedules()
        {
            var loadedSchedules = ScheduleManager.GetScheduleList(_staff.StaffID);

            if (loadedSchedules == null)
                MpMessageBox.Show("Nie udało się pobrać godzin przyjęć");


            _needRepaint = true;
            _schedules = new AlneLin.Data.AddRemoveList<ScheduleToDisplay>(loadedSchedules);
            _needRepaint = false;
        }

        /// <summary>
        /// Binds a new list built from _schedules.CurrentList: terms of the selected cell (matched
        /// by StaffCellID), or of every cell when none is selected. Unless archived terms are
        /// shown, it keeps only those with FromDay on or after today's midnight. The list is sorted
        /// by FromDay. Example: on the 10th, a term starting the 9th is hidden and one starting the
        /// 10th at 08:00 is shown.
        /// </summary>
        void loadSchedule()
        {
            if (!_loaded || _schedules == null)
                return;

            _needRepaint = true;
            // Assigning a new list makes the grid rebuild its rows, which raises RowsAdded and so
            // Repaint.
            scheduleToDisplayBindingSource.DataSource = cellsTermComboBox.SelectedItem == null ?
                new AlneLin.Data.AdvancedList<ScheduleToDisplay>(
                _schedules.CurrentList.Where(s =>
                                                (showOldCheckBox.Checked || ( s.FromDay) >= DateTime.Now.Date)
                                                ).OrderBy(s => s.FromDay).ToList()) :
                new AlneLin.Data.AdvancedList<ScheduleToDisplay>(
                _schedules.CurrentList.Where(s =>
                                                s.StaffCellID == ((StaffCell)cellsTermComboBox.SelectedItem).StaffCellID &&
                                                (showOldCheckBox.Checked || (s.FromDay) >= DateTime.Now.Date)
                                                ).OrderBy(s => s.FromDay).ToList());

            // With no cell selected, the online column keeps its previous visibility; it starts
            // hidden.
            if (cellsTermComboBox.SelectedItem != null)
            {
                // Online booking is checked by CellID, while the filter above uses StaffCellID.
                int p_cell_id = ((StaffCell)cellsTermComboBox.SelectedItem).CellID;
                if (OnlineSettingsManager.CellUseOnlineBooking(p_cell_id))
                {
                    clIsOnline.Visible = true;
                }
                else
                {
                    clIsOnline.Visible = false;
                }
            }
        }
        #endregion

        /// <summary>
        /// Detaches the handlers before disposing the binding sources, so changes made during
        /// teardown do not run loadStaff or loadSchedule.
        /// </summary>
        private void EditUserSchedule_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormClosing -= EditUserSchedule_FormClosing;
            OnOKButtonClicked -= EditUser_OnOKButtonClicked;
            termsDataGridView.SelectionChanged -= termsDataGridView_SelectionChanged;
            deleteTermButton.Click -= deleteTermButton_Click;
            addTermButton.Click -= addTermButton_Click;
            cellsTermComboBox.SelectedIndexChanged -= cellsTermComboBox_SelectedIndexChanged;
            staffCellsComboBox.SelectedIndexChanged -= staffCellsComboBox_SelectedIndexChanged;

            scheduleToDisplayBindingSource.Dispose();
            staffBindingSource.Dispose();
        }

        private void scheduleToDisplayBindingSource_DataSourceChanged(object sender, EventArgs e)
        {

        }

        private void termsDataGridView_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Clicks in the online column toggle online sharing. An online term is switched off after
        /// confirmation. An offline term goes through ChangeTermsToOnline: either the whole term
        /// becomes online, or the chosen range is split out as a new online term, with the existing
        /// term shortened and any remainder added as a new offline term. Exceptions are logged and
        /// not shown to the user.
        /// </summary>
        private void termsDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == clIsOnline.Index)
                {
                    // Row -1 is the header; clicking it only sorts.
                    if (e.RowIndex == -1)
                    {
                        return;
                    }

                    ScheduleToDisplay schedule = (ScheduleToDisplay)termsDataGridView.Rows[e.RowIndex].DataBoundItem;

                    if (schedule.IsOnlineSchedule)
                    {
                        if (MpMessageBox.Show("Czy anulować udostępnienie terminu w terminarzu on-line?", "Gabinet", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            schedule.IsOnlineSchedule = false;
                            loadSchedule();
                        }
                    }
                    else
                    {
                        using (GabinetModule.UI.Dialogs.OnlineServices.ChangeTermsToOnline ctto = new GabinetModule.UI.Dialogs.OnlineServices.ChangeTermsToOnline())
                        {

                            DialogResult ctto_dr = ctto.ShowChooseDialog(schedule);

                            if (ctto_dr == DialogResult.OK)
                            {

                                if (ctto.WholeSchedule)
                                {
                                    schedule.IsOnlineSchedule = true;
                                    schedule.OriginalIsOnline = false;
                                    schedule.CanAddOnline = true;
                                    schedule.VisitDuration = ctto.VisitDuration;
                                }
                                else
                                {
                                    // Start and end are compared as exact DateTime values, time
                                    // included.
                                    if (schedule.FromDay == ctto.FromDate)
                                    {
                                        if (schedule.ToDay == ctto.ToDate)
                                        {
                                            schedule.IsOnlineSchedule = true;
                                            schedule.OriginalIsOnline = false;
                                            schedule.CanAddOnline = true;
                                        }
                                        else
                                        {
                                            // The old start goes into OriginalFromDate before the
                                            // existing term is moved to start at the end of the
                                            // chosen range.
                                            DateTime scheduleOldToDate = schedule.FromDay;
                                            schedule.FromDay = ctto.ToDate;
                                            schedule.OriginalFromDate = scheduleOldToDate;
                                            var tmpSchedule = new ScheduleToDisplay();
                                            tmpSchedule.FromDay = ctto.FromDate;
                                            tmpSchedule.CanAddOnline = true;
                                            tmpSchedule.VisitDuration = ctto.VisitDuration;
                                            tmpSchedule.ToDay = ctto.ToDate;
                                            tmpSchedule.VisitKind = schedule.VisitKind;
                                            tmpSchedule.StaffCellID = schedule.StaffCellID;
                                            tmpSchedule.CellName = schedule.CellName;
                                            tmpSchedule.IsOnlineSchedule = true;
                                            tmpSchedule.OriginalIsOnline = false;
                                            _schedules.AddObject(tmpSchedule);
                                        }
                                    }
                                    else if (schedule.ToDay == ctto.ToDate)
                                    {
                                        DateTime scheduleOldToDate = schedule.ToDay;
                                        schedule.ToDay = ctto.FromDate;
                                        schedule.OriginalToDate = scheduleOldToDate;
                                        var tmpSchedule = new ScheduleToDisplay();
                                        tmpSchedule.FromDay = ctto.FromDate;
                                        tmpSchedule.VisitDuration = ctto.VisitDuration;
                                        tmpSchedule.ToDay = ctto.ToDate;
                                        tmpSchedule.StaffCellID = schedule.StaffCellID;
                                        tmpSchedule.VisitKind = schedule.VisitKind;
                                        tmpSchedule.CellName = schedule.CellName;
                                        tmpSchedule.IsOnlineSchedule = true;
                                        tmpSchedule.CanAddOnline = true;
                                        tmpSchedule.OriginalIsOnline = false;
                                        _schedules.AddObject(tmpSchedule);
                                    }
                                    else
                                    {
                                        // The range lies strictly inside the term. Example: term
                                        // 1st–30th with range 10th–20th gives the existing term
                                        // 1st–10th, an online term 10th–20th and a new offline
                                        // term 20th–30th. Boundary days are shared between
                                        // neighbouring pieces.
                                        DateTime scheduleOldToDate = schedule.ToDay;
                                        schedule.ToDay = ctto.FromDate;
                                        schedule.OriginalToDate = scheduleOldToDate;
                                        var tmpScheduleOnline = new ScheduleToDisplay();
                                        tmpScheduleOnline.FromDay = ctto.FromDate;
                                        tmpScheduleOnline.VisitDuration = ctto.VisitDuration;
                                        tmpScheduleOnline.ToDay = ctto.ToDate;
                                        tmpScheduleOnline.StaffCellID = schedule.StaffCellID;
                                        tmpScheduleOnline.CellName = schedule.CellName;
                                        tmpScheduleOnline.VisitKind = schedule.VisitKind;
                                        tmpScheduleOnline.IsOnlineSchedule = true;
                                        tmpScheduleOnline.CanAddOnline = true;
                                        tmpScheduleOnline.OriginalIsOnline = false;
                                        var tmpSchedule = new ScheduleToDisplay();
                                        tmpSchedule.FromDay = ctto.ToDate;
                                        tmpSchedule.ToDay = scheduleOldToDate;
                                        tmpSchedule.VisitDuration = schedule.VisitDuration;
                                        tmpSchedule.VisitKind = schedule.VisitKind;
                                        tmpSchedule.StaffCellID = schedule.StaffCellID;
                                        tmpSchedule.CellName = schedule.CellName;
                                        tmpSchedule.IsOnlineSchedule = false;
                                        tmpSchedule.OriginalIsOnline = false;
                                        tmpSchedule.CanAddOnline = true;
                                        _schedules.AddObject(tmpScheduleOnline);
                                        _schedules.AddObject(tmpSchedule);
                                    }
                                }
                                // Rebinds so the split or changed terms and their icons appear.
                                loadSchedule();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in EditUserSchedule.termsDataGridView_CellClick");
            }
        }

        /// <summary>
        /// Fills the online column, which has no DataPropertyName, so each cell gets its image and
        /// tooltip set directly. A term that cannot go online gets an empty image, an online term
        /// gets the online icon, and other terms get the export icon. All rows are rescanned on
        /// each call.
        /// </summary>
        private void Repaint()
        {
            try
            {
                
                for (int row = 0; row < termsDataGridView.Rows.Count; row++)
                {
                    for (int cell = 0; cell < termsDataGridView.Columns.Count; cell++)
                    {
                        if (cell == clIsOnline.Index && row >= 0 && row < termsDataGridView.Rows.Count)
                        {
                            ScheduleToDisplay schedule = (ScheduleToDisplay)termsDataGridView.Rows[row].DataBoundItem;
                            if (!schedule.CanAddOnline)
                            {
                                termsDataGridView[cell, row].Value = Resources.empty;
                                termsDataGridView[cell, row].ToolTipText = "Komórka nie umożliwia udostępniania terminów online";
                            }
                            else if (schedule.IsOnlineSchedule)
                            {
                                termsDataGridView[cell, row].Value = MPIcons.Window_Online;
                                termsDataGridView[cell, row].ToolTipText = "Anuluj udostępnienie terminów w terminarzu online";
                            }
                            else if (schedule.CanAddOnline)
                            {
                                termsDataGridView[cell, row].Value = MPIcons.Export;
                                termsDataGridView[cell, row].ToolTipText = "Udostępnij terminy online";
                            }
                        }
                    }
                }

                _needRepaint = false;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in EditUserSchedule.Repaint");
            }
        }

        /// <summary>
        /// Row additions happen when loadSchedule binds a new list, so the icons are rebuilt for
        /// the new rows.
        /// </summary>
        private void termsDataGridView_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            Repaint();
        }

        private void termsDataGridView_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            Repaint();
        }
    }
}
