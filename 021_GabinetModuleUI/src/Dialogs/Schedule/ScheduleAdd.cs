/*
 * Collects one or more appointment-hour slots for a staff cell in a modal dialog and hands them
 * back to the caller as a list of date pairs. Callers open it through one of two ShowAddDialog
 * overloads, which set the Edit flag, fill the cell combo and preselect a visit kind and duration.
 * Pressing OK runs validate, which checks the inputs and checks for overlap against any existing
 * schedules passed in. It then rebuilds the slots from datesList and, in Edit mode, stores them in
 * EditResults and closes with OK. The online-booking checkbox and the NFZ setting show or hide the
 * visit-kind and stable-percentage controls, and datesList and validate read that visibility.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace GabinetModule.UI.Dialogs.Schedule {
    /// <summary>
    /// Modal form built on UIBaseDialog; the result is in DialogResult plus EditResults, read after
    /// ShowDialog returns.
    /// </summary>
    public class ScheduleAdd : UIBaseDialog {
        private bool _canAddOnlineSchedules;
        /// <summary>
        /// Existing schedules that new slots must not overlap; it is null when the dialog is opened
        /// through the Term overload, and then no conflict check runs.
        /// </summary>
        private AlneLin.Data.AdvancedList<GabinetDAO.UIObjects.ScheduleToDisplay> _scheduleList;
        private bool _edit;
        /// <summary>
        /// Filled by the OK handler in Edit mode; it holds the slots built by datesList.
        /// </summary>
        private System.Collections.Generic.List<GabinetDAO.UIObjects.DatePair> _editResults;
        private IContainer components;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel1;
        private renneMex.Controls.Controls.DefaultComboBox cellsComboBox;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton2;
        private renneMex.Controls.Controls.DefaultDateTimePicker oneDayDateTimePicker;
        private renneMex.Controls.Controls.DefaultRadioButton oneDayRadioButton;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel2;
        private renneMex.Controls.Controls.DefaultDateTimePicker timeToDateTimePicker;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel3;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel4;
        private renneMex.Controls.Controls.DefaultDateTimePicker timeFromDateTimePicker;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel4;
        private GabinetModule.UI.Controls.DictionaryControls.VisitKinds visitKinds1;
        private renneMex.Controls.Controls.DefaultPanel daysPanel;
        private renneMex.Controls.Controls.DefaultComboBoxCheckList daysComboBoxCheckList;
        private renneMex.Controls.Controls.DefaultDateTimePicker dateToDateTimePicker;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultDateTimePicker dateFromDateTimePicker;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private BindingSource termToAddBindingSource;
        private renneMex.Controls.Controls.DefaultComboBox staffCellsComboBox;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge2;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel7;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel6;
        private renneMex.Controls.Controls.DefaultDigitsTextBox tbStablePercentage;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel5;
        private renneMex.Controls.Controls.DefaultComboBox cbVisitDuration;
        private renneMex.Controls.Controls.DefaultPanel pnTerm;
        private renneMex.Controls.Controls.DefaultCheckBox cbTermOnline;

        public void SetActualVisitDuration(int duration) {
            _actualVisitDuration = duration;
        }

        /// <summary>
        /// Index into the visit-duration list, or -1 for unset; it becomes minutes as (index + 1) *
        /// 5, so 3 gives 20 minutes, and it overrides the staff cell's default duration.
        /// </summary>
        public int _actualVisitDuration = -1;

        private bool _visitKindVisible = true;
        /// <summary>
        /// Default visit length in minutes for the selected cell, turned into a combo index in
        /// ShowAddDialog.
        /// </summary>
        private double _staffCellVisitTime = -1;

        public ScheduleAdd() {
            InitializeComponent();

            OnOKButtonClicked += ScheduleAdd_OnOKButtonClicked;

            // Default working hours 08:00–16:00; the date-range pickers default to today through
            // one week ahead.
            timeFromDateTimePicker.Value = DateTime.Parse("08:00");
            timeToDateTimePicker.Value = DateTime.Parse("16:00");
            oneDayDateTimePicker.Value = DateTime.Now;
            dateFromDateTimePicker.Value = DateTime.Now;
            dateToDateTimePicker.Value = DateTime.Now.AddDays(7);

            InitializeNfz();
        }

        /// <summary>
        /// Opens the dialog for a list of Term objects; the plain cell combo is shown, Edit is
        /// false, and no conflict list is set.
        /// </summary>
        public System.Windows.Forms.DialogResult ShowAddDialog(System.Collections.Generic.List<GabinetDAO.UIObjects.Schedule.Term> terms, GabinetDAO.UIObjects.Dictionaries.StaffType st) {
            this.termToAddBindingSource.DataSource = terms;
            cellsComboBox.Visible = true;
            staffCellsComboBox.Visible = false;
            Edit = false;

            visitKinds1.SelectedItem = GabinetDAO.VisitsDataManager.VisitKindsManager.GetVisitKindForStaffType(st.Code);
            return ShowDialog();
        }

        public bool IsForOnlineSchedules {
            get {
                return this.cbTermOnline.Checked;
            }
        }

        /// <summary>
        /// Set by ShowAddDialog and by changing the cell to whether the selected cell uses online
        /// booking.
        /// </summary>
        public bool CanAddOnlineSchedules {
            get {
                return this._canAddOnlineSchedules;
            }
        }

        /// <summary>
        /// Opens the dialog for staff cells, with sc preselected when it is in list; schedulesList
        /// feeds the overlap check in validate.
        /// </summary>
        public System.Windows.Forms.DialogResult ShowAddDialog(System.Collections.Generic.List<GabinetDAO.UIObjects.Staff.StaffCell> list, GabinetDAO.UIObjects.Staff.StaffCell sc, AlneLin.Data.AdvancedList<GabinetDAO.UIObjects.ScheduleToDisplay> schedulesList, GabinetDAO.UIObjects.Dictionaries.StaffType type) {
            _scheduleList = schedulesList;

            if(sc != null) {
                // With _actualVisitDuration = 3 this gives (3 + 1) * 5 = 20 minutes; otherwise the
                // staff manager's default for the cell is used, or 20 when no cell is given.
                _staffCellVisitTime = _actualVisitDuration != -1 ? (_actualVisitDuration + 1) * 5 : GabinetDAO.DataManagers.StafDataManagers.StaffManager.GetDefaultVisitTimeByStaffCellID(sc.StaffCellID);
            } else {
                _staffCellVisitTime = _actualVisitDuration != -1 ? (_actualVisitDuration + 1) * 5 : 20;
            }

            // A default of 0 minutes falls back to index 1, which is the 10-minute entry.
            if(_staffCellVisitTime == 0) {
                cbVisitDuration.SelectedIndex = 1;
            } else {
                cbVisitDuration.SelectedIndex = GetStaffDefaultVisitTimeIndex(_staffCellVisitTime);
            }
            staffCellsComboBox.DataSource = list;

            // The setter ignores sc when it is not among the combo items, leaving the combo's
            // current selection.
            if(sc != null) {
                SelectedStaffCell = sc;
            }
            cellsComboBox.Visible = false;
            staffCellsComboBox.Visible = true;

            // Cells with online booking show the checkbox at y = 90, so the term panel moves down
            // to y = 116; without it the panel moves up to y = 93 to close the gap.
            if(GabinetDAO.DataManagers.UnitDataManagers.OnlineSettingsManager.CellUseOnlineBooking(SelectedStaffCell.CellID)) {
                _canAddOnlineSchedules = true;
                cbTermOnline.Visible = true;
                pnTerm.Location = new System.Drawing.Point(15, 116);
                cbTermOnline.Checked = false;
            } else {
                _canAddOnlineSchedules = false;
                pnTerm.Location = new System.Drawing.Point(15, 93);
                cbTermOnline.Visible = false;
            }

            if(GabinetDAO.Common.GabinetCurrent.CurrentStaffCell != null) {
                visitKinds1.SelectedItem = GabinetDAO.VisitsDataManager.VisitKindsManager.GetVisitKindForStaffType(type.Code);
            }

            // Edit = true makes the OK handler store results in EditResults and close with OK.
            Edit = true;
            return ShowDialog();
        }

        public System.Collections.Generic.List<GabinetDAO.UIObjects.DatePair> EditResults {
            get { return _editResults; }
            set { _editResults = value; }
        }

        public bool VisitKindVisible {
            get { return _visitKindVisible; }
            set {
                _visitKindVisible = value;
                visitKinds1.Visible = value;
                kryptonLabel4.Visible = value;
            }
        }

        public bool Edit {
            get { return _edit; }
            set { _edit = value; }
        }

        /// <summary>
        /// The cast reads the combo's current item; the setter quietly does nothing when there is
        /// no data source or the value is not one of the items.
        /// </summary>
        public GabinetDAO.UIObjects.Staff.StaffCell SelectedStaffCell {
            get {
                return (GabinetDAO.UIObjects.Staff.StaffCell)this.staffCellsComboBox.SelectedItem;
            }

            set {
                if(staffCellsComboBox.DataSource == null || staffCellsComboBox.Items.Contains(value) == false)
                    return;

                staffCellsComboBox.SelectedItem = value;
            }
        }

        public GabinetDAO.UIObjects.Dictionaries.VisitKind SelectedVisitKind {
            get { return visitKinds1.SelectedVisitKind; }
        }

        /// <summary>
        /// The weekday and date-range panel is enabled only while the recurring option is chosen.
        /// </summary>
        private void oneDayRadioButton_CheckedChanged(object sender, EventArgs e) {
            daysPanel.Enabled = !oneDayRadioButton.Checked;
        }

        /// <summary>
        /// Maps the checked entries of the weekday check list back to DayOfWeek by their exact
        /// Polish text; an item whose text matches no case is skipped.
        /// </summary>
        System.Collections.Generic.List<DayOfWeek> daysList {
            get {
                System.Collections.Generic.List<DayOfWeek> res = new System.Collections.Generic.List<DayOfWeek>();
                foreach(renneMex.Controls.Controls.CheckBoxComboBoxItem item in daysComboBoxCheckList.CheckBoxItems) {
                    if(item.Checked) {
                        switch(item.Text) {
                            case "poniedziałek":
                                res.Add(DayOfWeek.Monday);
                                break;
                            case "wtorek":
                                res.Add(DayOfWeek.Tuesday);
                                break;
                            case "środa":
                                res.Add(DayOfWeek.Wednesday);
                                break;
                            case "czwartek":
                                res.Add(DayOfWeek.Thursday);
                                break;
                            case "piątek":
                                res.Add(DayOfWeek.Friday);
                                break;
                            case "sobota":
                                res.Add(DayOfWeek.Saturday);
                                break;
                            case "niedziela":
                                res.Add(DayOfWeek.Sunday);
                                break;
                            default:
                                break;
                        }
                    }
                }
                return res;
            }
        }

        /// <summary>
        /// Builds the slots from the form: one pair for a single day, or one pair for each date in
        /// the inclusive range whose weekday is checked. Only hour and minute are taken from the
        /// time pickers, and seconds are zeroed. On any exception it logs the error and returns
        /// null, which the callers treat as a failure.
        /// </summary>
        System.Collections.Generic.List<GabinetDAO.UIObjects.DatePair> datesList {
            get {
                try {
                    System.Collections.Generic.List<GabinetDAO.UIObjects.DatePair> res = new System.Collections.Generic.List<GabinetDAO.UIObjects.DatePair>();

                    if(oneDayRadioButton.Checked) {
                        GabinetDAO.UIObjects.DatePair pair = new GabinetDAO.UIObjects.DatePair();
                        // The date comes from the single-day picker and the time from the from/to
                        // time pickers, so both ends fall on the same calendar day.
                        pair.FromDate = new DateTime(oneDayDateTimePicker.Value.Year, oneDayDateTimePicker.Value.Month, oneDayDateTimePicker.Value.Day, timeFromDateTimePicker.Value.Hour, timeFromDateTimePicker.Value.Minute, 0);
                        pair.ToDate = new DateTime(pair.FromDate.Year, pair.FromDate.Month, pair.FromDate.Day, timeToDateTimePicker.Value.Hour, timeToDateTimePicker.Value.Minute, 0);
                        // Index to minutes: 0–11 give 5–60 in 5-minute steps, and 12–15 give 60 +
                        // (i - 11) * 15, so index 13 is 90 minutes.
                        pair.VisitDuration = (short)(cbVisitDuration.SelectedIndex <= 11 ? (cbVisitDuration.SelectedIndex + 1) * 5 : 60 + (cbVisitDuration.SelectedIndex - 11) * 15);
                        int stablePercentage;
                        // The stable percentage is set only when the text parses and is at most
                        // 100; otherwise the pair keeps its default value.
                        if(int.TryParse(tbStablePercentage.Text, out stablePercentage) && stablePercentage <= 100)
                            pair.StablePercentage = stablePercentage;
                        // The visit-kind control is hidden for online terms, so no visit kind is
                        // taken from it then.
                        if(visitKinds1.Visible)
                            pair.VsitKind = visitKinds1.SelectedVisitKind;
                        res.Add(pair);
                    } else {
                        System.Collections.Generic.List<DayOfWeek> valuesList = daysList;
                        // Both dates are truncated to midnight and the loop includes the end date;
                        // for example, Mon to next Mon with only Monday checked yields two pairs.
                        for(DateTime date = dateFromDateTimePicker.Value.Date; date <= dateToDateTimePicker.Value.Date; date = date.AddDays(1)) {
                            if(valuesList.Contains(date.DayOfWeek)) {
                                GabinetDAO.UIObjects.DatePair pair = new GabinetDAO.UIObjects.DatePair();
                                pair.FromDate = new DateTime(date.Year, date.Month, date.Day, timeFromDateTimePicker.Value.Hour, timeFromDateTimePicker.Value.Minute, 0);
                                pair.ToDate = new DateTime(date.Year, date.Month, date.Day, timeToDateTimePicker.Value.Hour, timeToDateTimePicker.Value.Minute, 0);
                                // In the recurring branch the visit kind is assigned without
                                // looking at the control's visibility.
                                pair.VsitKind = visitKinds1.SelectedVisitKind;
                                pair.VisitDuration = (short)(cbVisitDuration.SelectedIndex <= 11 ? (cbVisitDuration.SelectedIndex + 1) * 5 : 60 + (cbVisitDuration.SelectedIndex - 11) * 15);
                                int stablePercentage;
                                if(int.TryParse(tbStablePercentage.Text, out stablePercentage) && stablePercentage <= 100)
                                    pair.StablePercentage = stablePercentage;
                                res.Add(pair);
                            }
                        }
                    }
                    return res;
                } catch(Exception ex) {
                    SelteTix.SelteTix.LogError(ex, "Error in ScheduleAdd.datesList");
                    return null;
                }
            }
        }

        /// <summary>
        /// The stable-percentage label, box and % sign are shown only when NFZ queues are enabled
        /// in the common settings.
        /// </summary>
        private void InitializeNfz() {
            if(GabinetDAO.Common.CommonGabinetSettings.UseNfzQueues) {
                defaultLabel6.Visible = true;
                tbStablePercentage.Visible = true;
                defaultLabel7.Visible = true;
            } else {
                defaultLabel6.Visible = false;
                tbStablePercentage.Visible = false;
                defaultLabel7.Visible = false;
            }
        }

        /// <summary>
        /// The inverse of the duration formula in datesList, for example 20 gives 3 and 90 gives 11
        /// + 30 / 15 = 13.
        /// </summary>
        private int GetStaffDefaultVisitTimeIndex(double time) {
            // Below 75 minutes the index is time / 5 - 1; a result above 11 (70 gives 13) falls
            // back to index 0.
            if(time < 75)
                return (int)time / 5 - 1 > 11 ? 0 : (int)time / 5 - 1;

            return 11 + (int)((time - 60) / 15);
        }

        /// <summary>
        /// Runs when OK is pressed; when validation fails the dialog stays open.
        /// </summary>
        private void ScheduleAdd_OnOKButtonClicked() {
            if(!validate())
                return;

            if(!Edit) {
                System.Collections.Generic.List<GabinetDAO.UIObjects.DatePair> lista = datesList;

                if(lista == null)
                    return;

                throw new Exception();

            } else {
                // datesList is rebuilt here after validate; a null result means building failed
                // and was logged, so the dialog stays open.
                _editResults = datesList;

                if(_editResults == null)
                    return;

                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, each one showing its own
        /// message: weekdays chosen for the recurring option, a visit kind when that control is
        /// visible, a strictly increasing date range, and a start time before the end time. The
        /// overlap checks come last.
        /// </summary>
        bool validate() {
            try {
                if(!oneDayRadioButton.Checked && daysList.Count == 0) {
                    renneMex.Controls.Dialogs.MpMessageBox.Show("Wybierz dni tygodnia");
                    return false;
                }

                if(visitKinds1.SelectedVisitKind == null && visitKinds1.Visible) {
                    renneMex.Controls.Dialogs.MpMessageBox.Show("Wybierz typ wizyt");
                    return false;
                }

                if(!oneDayRadioButton.Checked) {
                    // Equal from and to dates are rejected, so the recurring range spans at least
                    // two days.
                    if(dateFromDateTimePicker.Value.Date >= dateToDateTimePicker.Value.Date) {
                        renneMex.Controls.Dialogs.MpMessageBox.Show("Wybierz poprawne daty");
                        return false;
                    }
                }

                // Only the times of day are compared, so an end at or before the start (e.g. 16:00
                // to 08:00) is rejected.
                if(timeFromDateTimePicker.Value.TimeOfDay >= timeToDateTimePicker.Value.TimeOfDay) {
                    renneMex.Controls.Dialogs.MpMessageBox.Show("Wybierz poprawne daty");
                    return false;
                }

                //conflict
                if(_scheduleList != null) {
                    // Each new slot is compared with each existing schedule, and the loop after
                    // this one makes the same comparison again from the existing side.
                    if(_scheduleList.Count != 0) {
                        foreach(GabinetDAO.UIObjects.DatePair date in datesList) {
                            if(_scheduleList.Where(s => conflictDates(s, date)).Count() > 0) {
                                renneMex.Controls.Dialogs.MpMessageBox.Show("Wybrane godziny przyjęć pokrywają się z godzinami wcześniej zdefiniowanymi. Wybierz inne godziny przyjęć.");
                                return false;
                            }
                        }
                    }
                }

                if(_scheduleList != null) {
                    foreach(GabinetDAO.UIObjects.ScheduleToDisplay sch in _scheduleList) {
                        if(datesList.Where(s => conflictDates(sch, s)).Count() > 0) {
                            renneMex.Controls.Dialogs.MpMessageBox.Show("Wybrane godziny przyjęć pokrywają się z godzinami wcześniej zdefiniowanymi. Wybierz inne godziny przyjęć.");
                            return false;
                        }
                    }
                }

                return true;
            } catch(Exception ex) {
                // Any exception thrown during validation is logged and reported to the user as a
                // failed check instead of propagating.
                SelteTix.SelteTix.LogError(ex, "Error in SchedulaAdd.validate()");
                renneMex.Controls.Dialogs.MpMessageBox.ShowError("Wystąpił błąd podczas sprawdzania poprawności danych");
                return false;
            }
        }

        /// <summary>
        /// Intervals are treated as half-open, so touching ends do not conflict; for example, an
        /// existing 08:00–12:00 and a new 12:00–16:00 return false on the first test.
        /// </summary>
        bool conflictDates(GabinetDAO.UIObjects.ScheduleToDisplay sch, GabinetDAO.UIObjects.DatePair date) {
            if(sch.ToDay <= date.FromDate)
                return false;
            if(date.ToDate <= sch.FromDay)
                return false;

            return true;
        }

        /// <summary>
        /// Same overlap test for two date pairs.
        /// </summary>
        bool conflictDates(GabinetDAO.UIObjects.DatePair sch, GabinetDAO.UIObjects.DatePair date) {
            if(sch.ToDate <= date.FromDate)
                return false;
            if(date.ToDate <= sch.FromDate)
                return false;

            return true;
        }

        /// <summary>
        /// Detaches the handlers and disposes the binding source when the form closes.
        /// </summary>
        private void ScheduleAdd_FormClosing(object sender, FormClosingEventArgs e) {
            this.FormClosing -= ScheduleAdd_FormClosing;
            OnOKButtonClicked -= ScheduleAdd_OnOKButtonClicked;
            this.termToAddBindingSource.Dispose();
            this.oneDayRadioButton.CheckedChanged -= oneDayRadioButton_CheckedChanged;
        }

        /// <summary>
        /// Checking the online option hides visit kind and stable percentage and makes a duration
        /// required. Because datesList and validate read visitKinds1.Visible, online slots carry no
        /// visit kind from the one-day path and need none to pass validation.
        /// </summary>
        private void cbTermOnline_CheckedChanged(object sender, EventArgs e) {
            if(this.cbTermOnline.Checked) {
                this.kryptonLabel4.Visible = this.visitKinds1.Visible = this.defaultLabel6.Visible = this.tbStablePercentage.Visible = this.defaultLabel7.Visible = false;
                this.cbVisitDuration.AllowNull = false;
                this.cbVisitDuration.ShowClearButton = false;
            } else {
                this.kryptonLabel4.Visible = this.visitKinds1.Visible = this.defaultLabel6.Visible = this.tbStablePercentage.Visible = this.defaultLabel7.Visible = true;
                this.cbVisitDuration.AllowNull = true;
                this.cbVisitDuration.ShowClearButton = true;
            }
        }

        /// <summary>
        /// Repeats the online-booking layout from ShowAddDialog for the newly selected cell; it
        /// also unchecks the online option, so if it was checked its handler shows the hidden
        /// controls again.
        /// </summary>
        private void staffCellsComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            if(GabinetDAO.DataManagers.UnitDataManagers.OnlineSettingsManager.CellUseOnlineBooking(this.SelectedStaffCell.CellID)) {
                _canAddOnlineSchedules = true;
                cbTermOnline.Visible = true;
                this.pnTerm.Location = new System.Drawing.Point(15, 116);
                this.cbTermOnline.Checked = false;
            } else {
                _canAddOnlineSchedules = false;
                this.cbTermOnline.Checked = false;
                this.pnTerm.Location = new System.Drawing.Point(15, 93);
                cbTermOnline.Visible = false;
            }
        }

        /// <summary>
        /// Disposes the designer container, which also owns the binding source, before the base
        /// dialog releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		/// <summary>
		/// Creates and lays out the controls; the weekday item texts here must match the cases in
		/// daysList, and the duration items must follow the index formula in datesList.
		/// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScheduleAdd));
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.kryptonLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.cellsComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.termToAddBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.kryptonLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.oneDayRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.oneDayDateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.defaultRadioButton2 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.timeFromDateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.timeToDateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.kryptonLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.visitKinds1 = new GabinetModule.UI.Controls.DictionaryControls.VisitKinds();
            this.daysPanel = new renneMex.Controls.Controls.DefaultPanel();
            this.daysComboBoxCheckList = new renneMex.Controls.Controls.DefaultComboBoxCheckList();
            this.dateToDateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.dateFromDateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.staffCellsComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge2 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.defaultLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbStablePercentage = new renneMex.Controls.Controls.DefaultDigitsTextBox();
            this.defaultLabel6 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel7 = new renneMex.Controls.Controls.DefaultLabel();
            this.cbVisitDuration = new renneMex.Controls.Controls.DefaultComboBox();
            this.cbTermOnline = new renneMex.Controls.Controls.DefaultCheckBox();
            this.pnTerm = new renneMex.Controls.Controls.DefaultPanel();
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            this.kryptonSplitContainer2.Panel2.SuspendLayout();
            this.kryptonSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cellsComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.termToAddBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.visitKinds1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.daysPanel)).BeginInit();
            this.daysPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.staffCellsComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVisitDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnTerm)).BeginInit();
            this.pnTerm.SuspendLayout();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Size = new System.Drawing.Size(409, 20);
            this.addInfLabel.Values.Text = "Możesz jednorazowo dodać wiele powtarzających się cyklicznie terminów";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(186, 26);
            this.titleLabel.Values.Text = "Dodaj godziny przyjęć lekarza";
            // 
            // mainPicture
            // 
            this.mainPicture.Image = ((System.Drawing.Image)(resources.GetObject("mainPicture.Image")));
            this.mainPicture.Location = new System.Drawing.Point(498, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.cancelButton.Location = new System.Drawing.Point(10, 73);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.Location = new System.Drawing.Point(470, 73);
            this.okButton.Values.Text = "OK";
            // 
            // kryptonSplitContainer2
            // 
            this.kryptonSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.None;
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.pnTerm);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.cbTermOnline);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonBorderEdge2);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonBorderEdge1);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.staffCellsComboBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.timeToDateTimePicker);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonLabel3);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultLabel3);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultLabel4);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.timeFromDateTimePicker);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonLabel2);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.cellsComboBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonLabel1);
            this.kryptonSplitContainer2.Panel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonSplitContainer2.Panel1MinSize = 286;
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(570, 342);
            this.kryptonSplitContainer2.SplitterDistance = 213;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(570, 404);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.ControlCode = null;
            this.kryptonLabel1.Location = new System.Drawing.Point(11, 8);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(62, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Komórka:";
            // 
            // cellsComboBox
            // 
            this.cellsComboBox.AllowNull = true;
            this.cellsComboBox.AllowTextEditing = false;
            this.cellsComboBox.AlwaysActive = false;
            this.cellsComboBox.ControlCode = null;
            this.cellsComboBox.DataSource = this.termToAddBindingSource;
            this.cellsComboBox.DisplayMember = "CellName";
            this.cellsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cellsComboBox.DropDownWidth = 258;
            this.cellsComboBox.IsRequired = false;
            this.cellsComboBox.Location = new System.Drawing.Point(26, 34);
            this.cellsComboBox.Name = "cellsComboBox";
            this.cellsComboBox.ShowClearButton = true;
            this.cellsComboBox.Size = new System.Drawing.Size(258, 23);
            this.cellsComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.cellsComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cellsComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cellsComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.cellsComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.cellsComboBox.TabIndex = 1;
            this.cellsComboBox.ToolTip = "";
            // 
            // termToAddBindingSource
            // 
            this.termToAddBindingSource.DataSource = typeof(GabinetDAO.UIObjects.Schedule.Term);
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.ControlCode = null;
            this.kryptonLabel2.Location = new System.Drawing.Point(11, 68);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(51, 20);
            this.kryptonLabel2.TabIndex = 2;
            this.kryptonLabel2.Values.Text = "Termin:";
            // 
            // oneDayRadioButton
            // 
            this.oneDayRadioButton.Checked = true;
            this.oneDayRadioButton.Location = new System.Drawing.Point(3, 3);
            this.oneDayRadioButton.Name = "oneDayRadioButton";
            this.oneDayRadioButton.Size = new System.Drawing.Size(84, 20);
            this.oneDayRadioButton.TabIndex = 4;
            this.oneDayRadioButton.Values.Text = "pojedyńczy";
            this.oneDayRadioButton.CheckedChanged += new System.EventHandler(this.oneDayRadioButton_CheckedChanged);
            // 
            // oneDayDateTimePicker
            // 
            this.oneDayDateTimePicker.AlwaysActive = false;
            this.oneDayDateTimePicker.CalendarTodayDate = new System.DateTime(2010, 4, 26, 10, 36, 29, 683);
            this.oneDayDateTimePicker.CalendarTodayText = "Dzisiaj:";
            this.oneDayDateTimePicker.ControlCode = null;
            this.oneDayDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.oneDayDateTimePicker.IsRequired = false;
            this.oneDayDateTimePicker.Location = new System.Drawing.Point(28, 29);
            this.oneDayDateTimePicker.Name = "oneDayDateTimePicker";
            this.oneDayDateTimePicker.Size = new System.Drawing.Size(190, 23);
            this.oneDayDateTimePicker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.oneDayDateTimePicker.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.oneDayDateTimePicker.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.oneDayDateTimePicker.StateCommon.Border.Rounding = 2;
            this.oneDayDateTimePicker.StateCommon.Border.Width = 1;
            this.oneDayDateTimePicker.TabIndex = 5;
            this.oneDayDateTimePicker.ValueNullable = new System.DateTime(2010, 4, 26, 10, 36, 29, 683);
            // 
            // defaultRadioButton2
            // 
            this.defaultRadioButton2.Location = new System.Drawing.Point(3, 56);
            this.defaultRadioButton2.Name = "defaultRadioButton2";
            this.defaultRadioButton2.Size = new System.Drawing.Size(71, 20);
            this.defaultRadioButton2.TabIndex = 6;
            this.defaultRadioButton2.Values.Text = "cykliczny";
            // 
            // timeFromDateTimePicker
            // 
            this.timeFromDateTimePicker.AlwaysActive = false;
            this.timeFromDateTimePicker.CalendarTodayDate = new System.DateTime(2010, 4, 26, 10, 36, 29, 694);
            this.timeFromDateTimePicker.CalendarTodayText = "Dzisiaj:";
            this.timeFromDateTimePicker.ControlCode = null;
            this.timeFromDateTimePicker.CustomFormat = "HH:mm";
            this.timeFromDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeFromDateTimePicker.IsRequired = false;
            this.timeFromDateTimePicker.Location = new System.Drawing.Point(352, 37);
            this.timeFromDateTimePicker.Name = "timeFromDateTimePicker";
            this.timeFromDateTimePicker.ShowUpDown = true;
            this.timeFromDateTimePicker.Size = new System.Drawing.Size(80, 23);
            this.timeFromDateTimePicker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.timeFromDateTimePicker.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.timeFromDateTimePicker.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.timeFromDateTimePicker.StateCommon.Border.Rounding = 2;
            this.timeFromDateTimePicker.StateCommon.Border.Width = 1;
            this.timeFromDateTimePicker.TabIndex = 13;
            this.timeFromDateTimePicker.ValueNullable = new System.DateTime(2010, 4, 26, 10, 36, 29, 694);
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new System.Drawing.Point(437, 40);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(28, 20);
            this.defaultLabel3.TabIndex = 15;
            this.defaultLabel3.Values.Text = "do:";
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.ControlCode = null;
            this.defaultLabel4.Location = new System.Drawing.Point(320, 40);
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.Size = new System.Drawing.Size(28, 20);
            this.defaultLabel4.TabIndex = 14;
            this.defaultLabel4.Values.Text = "od:";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.ControlCode = null;
            this.kryptonLabel3.Location = new System.Drawing.Point(320, 8);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(99, 20);
            this.kryptonLabel3.TabIndex = 16;
            this.kryptonLabel3.Values.Text = "Godziny przyjęć:";
            // 
            // timeToDateTimePicker
            // 
            this.timeToDateTimePicker.AlwaysActive = false;
            this.timeToDateTimePicker.CalendarTodayDate = new System.DateTime(2010, 4, 26, 10, 36, 29, 703);
            this.timeToDateTimePicker.CalendarTodayText = "Dzisiaj:";
            this.timeToDateTimePicker.ControlCode = null;
            this.timeToDateTimePicker.CustomFormat = "HH:mm";
            this.timeToDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeToDateTimePicker.IsRequired = false;
            this.timeToDateTimePicker.Location = new System.Drawing.Point(471, 37);
            this.timeToDateTimePicker.Name = "timeToDateTimePicker";
            this.timeToDateTimePicker.ShowUpDown = true;
            this.timeToDateTimePicker.Size = new System.Drawing.Size(80, 23);
            this.timeToDateTimePicker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.timeToDateTimePicker.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.timeToDateTimePicker.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.timeToDateTimePicker.StateCommon.Border.Rounding = 2;
            this.timeToDateTimePicker.StateCommon.Border.Width = 1;
            this.timeToDateTimePicker.TabIndex = 17;
            this.timeToDateTimePicker.ValueNullable = new System.DateTime(2010, 4, 26, 10, 36, 29, 703);
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.ControlCode = null;
            this.kryptonLabel4.Location = new System.Drawing.Point(297, 59);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(70, 20);
            this.kryptonLabel4.TabIndex = 18;
            this.kryptonLabel4.Values.Text = "Typ wizyty:";
            // 
            // visitKinds1
            // 
            this.visitKinds1.AllowNull = true;
            this.visitKinds1.AllowTextEditing = false;
            this.visitKinds1.AlwaysActive = false;
            this.visitKinds1.ControlCode = null;
            this.visitKinds1.DisplayMember = "name";
            this.visitKinds1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.visitKinds1.DropDownWidth = 190;
            this.visitKinds1.IsRequired = false;
            this.visitKinds1.Location = new System.Drawing.Point(329, 83);
            this.visitKinds1.Name = "visitKinds1";
            this.visitKinds1.SelectedVisitKind = null;
            this.visitKinds1.ShowClearButton = true;
            this.visitKinds1.Size = new System.Drawing.Size(199, 23);
            this.visitKinds1.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.visitKinds1.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.visitKinds1.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.visitKinds1.StateCommon.ComboBox.Border.Rounding = 2;
            this.visitKinds1.StateCommon.ComboBox.Border.Width = 1;
            this.visitKinds1.TabIndex = 19;
            this.visitKinds1.ToolTip = "";
            // 
            // daysPanel
            // 
            this.daysPanel.Controls.Add(this.daysComboBoxCheckList);
            this.daysPanel.Controls.Add(this.dateToDateTimePicker);
            this.daysPanel.Controls.Add(this.defaultLabel2);
            this.daysPanel.Controls.Add(this.dateFromDateTimePicker);
            this.daysPanel.Controls.Add(this.defaultLabel1);
            this.daysPanel.Enabled = false;
            this.daysPanel.Location = new System.Drawing.Point(24, 82);
            this.daysPanel.Name = "daysPanel";
            this.daysPanel.Size = new System.Drawing.Size(237, 99);
            this.daysPanel.StateCommon.Color1 = System.Drawing.Color.Transparent;
            this.daysPanel.TabIndex = 20;
            // 
            // daysComboBoxCheckList
            // 
            renneMex.Controls.Controls.CheckBoxProperties checkBoxProperties1 = new renneMex.Controls.Controls.CheckBoxProperties();
            checkBoxProperties1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.daysComboBoxCheckList.CheckBoxProperties = checkBoxProperties1;
            this.daysComboBoxCheckList.DisplayMemberSingleItem = "";
            this.daysComboBoxCheckList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.daysComboBoxCheckList.FormattingEnabled = true;
            this.daysComboBoxCheckList.Items.AddRange(new object[] {
            "poniedziałek",
            "wtorek",
            "środa",
            "czwartek",
            "piątek",
            "sobota",
            "niedziela"});
            this.daysComboBoxCheckList.Location = new System.Drawing.Point(3, 3);
            this.daysComboBoxCheckList.Name = "daysComboBoxCheckList";
            this.daysComboBoxCheckList.Size = new System.Drawing.Size(190, 21);
            this.daysComboBoxCheckList.TabIndex = 17;
            // 
            // dateToDateTimePicker
            // 
            this.dateToDateTimePicker.AlwaysActive = false;
            this.dateToDateTimePicker.CalendarTodayDate = new System.DateTime(2010, 4, 26, 10, 36, 29, 754);
            this.dateToDateTimePicker.CalendarTodayText = "Dzisiaj:";
            this.dateToDateTimePicker.ControlCode = null;
            this.dateToDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateToDateTimePicker.IsRequired = false;
            this.dateToDateTimePicker.Location = new System.Drawing.Point(101, 56);
            this.dateToDateTimePicker.Name = "dateToDateTimePicker";
            this.dateToDateTimePicker.Size = new System.Drawing.Size(92, 23);
            this.dateToDateTimePicker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.dateToDateTimePicker.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dateToDateTimePicker.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dateToDateTimePicker.StateCommon.Border.Rounding = 2;
            this.dateToDateTimePicker.StateCommon.Border.Width = 1;
            this.dateToDateTimePicker.TabIndex = 16;
            this.dateToDateTimePicker.ValueNullable = new System.DateTime(2010, 4, 26, 10, 36, 29, 754);
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(101, 30);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(28, 20);
            this.defaultLabel2.TabIndex = 15;
            this.defaultLabel2.Values.Text = "do:";
            // 
            // dateFromDateTimePicker
            // 
            this.dateFromDateTimePicker.AlwaysActive = false;
            this.dateFromDateTimePicker.CalendarTodayDate = new System.DateTime(2010, 4, 26, 10, 36, 29, 760);
            this.dateFromDateTimePicker.CalendarTodayText = "Dzisiaj:";
            this.dateFromDateTimePicker.ControlCode = null;
            this.dateFromDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateFromDateTimePicker.IsRequired = false;
            this.dateFromDateTimePicker.Location = new System.Drawing.Point(3, 56);
            this.dateFromDateTimePicker.Name = "dateFromDateTimePicker";
            this.dateFromDateTimePicker.Size = new System.Drawing.Size(92, 23);
            this.dateFromDateTimePicker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.dateFromDateTimePicker.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dateFromDateTimePicker.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dateFromDateTimePicker.StateCommon.Border.Rounding = 2;
            this.dateFromDateTimePicker.StateCommon.Border.Width = 1;
            this.dateFromDateTimePicker.TabIndex = 14;
            this.dateFromDateTimePicker.ValueNullable = new System.DateTime(2010, 4, 26, 10, 36, 29, 760);
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(3, 30);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(28, 20);
            this.defaultLabel1.TabIndex = 13;
            this.defaultLabel1.Values.Text = "od:";
            // 
            // staffCellsComboBox
            // 
            this.staffCellsComboBox.AllowNull = true;
            this.staffCellsComboBox.AllowTextEditing = false;
            this.staffCellsComboBox.AlwaysActive = false;
            this.staffCellsComboBox.ControlCode = null;
            this.staffCellsComboBox.DataSource = this.termToAddBindingSource;
            this.staffCellsComboBox.DisplayMember = "CellName";
            this.staffCellsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.staffCellsComboBox.DropDownWidth = 258;
            this.staffCellsComboBox.IsRequired = true;
            this.staffCellsComboBox.Location = new System.Drawing.Point(26, 33);
            this.staffCellsComboBox.Name = "staffCellsComboBox";
            this.staffCellsComboBox.ShowClearButton = false;
            this.staffCellsComboBox.Size = new System.Drawing.Size(258, 25);
            this.staffCellsComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.staffCellsComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.staffCellsComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.staffCellsComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.staffCellsComboBox.StateCommon.ComboBox.Border.Width = 2;
            this.staffCellsComboBox.TabIndex = 21;
            this.staffCellsComboBox.ToolTip = "";
            this.staffCellsComboBox.Visible = false;
            this.staffCellsComboBox.SelectedIndexChanged += new System.EventHandler(this.staffCellsComboBox_SelectedIndexChanged);
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(0, 0);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(540, 1);
            this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            // 
            // kryptonBorderEdge2
            // 
            this.kryptonBorderEdge2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonBorderEdge2.Location = new System.Drawing.Point(0, 285);
            this.kryptonBorderEdge2.Name = "kryptonBorderEdge2";
            this.kryptonBorderEdge2.Size = new System.Drawing.Size(540, 1);
            this.kryptonBorderEdge2.Text = "kryptonBorderEdge2";
            // 
            // defaultLabel5
            // 
            this.defaultLabel5.ControlCode = null;
            this.defaultLabel5.Location = new System.Drawing.Point(297, 3);
            this.defaultLabel5.Name = "defaultLabel5";
            this.defaultLabel5.Size = new System.Drawing.Size(112, 20);
            this.defaultLabel5.TabIndex = 22;
            this.defaultLabel5.Values.Text = "Czas trwania wizyt:";
            // 
            // tbStablePercentage
            // 
            this.tbStablePercentage.AlwaysActive = false;
            this.tbStablePercentage.ControlCode = null;
            this.tbStablePercentage.IsRequired = false;
            this.tbStablePercentage.Location = new System.Drawing.Point(329, 135);
            this.tbStablePercentage.MaxLength = 3;
            this.tbStablePercentage.Name = "tbStablePercentage";
            this.tbStablePercentage.Size = new System.Drawing.Size(63, 22);
            this.tbStablePercentage.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbStablePercentage.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbStablePercentage.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbStablePercentage.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbStablePercentage.StateCommon.Border.Rounding = 2;
            this.tbStablePercentage.StateCommon.Border.Width = 1;
            this.tbStablePercentage.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbStablePercentage.TabIndex = 24;
            this.tbStablePercentage.Text = "50";
            this.tbStablePercentage.ToolTip = "";
            // 
            // defaultLabel6
            // 
            this.defaultLabel6.ControlCode = null;
            this.defaultLabel6.Location = new System.Drawing.Point(297, 109);
            this.defaultLabel6.Name = "defaultLabel6";
            this.defaultLabel6.Size = new System.Drawing.Size(208, 20);
            this.defaultLabel6.TabIndex = 25;
            this.defaultLabel6.Values.Text = "Ilość czasu dla pacjentów stabilnych:";
            // 
            // defaultLabel7
            // 
            this.defaultLabel7.ControlCode = null;
            this.defaultLabel7.Location = new System.Drawing.Point(394, 137);
            this.defaultLabel7.Name = "defaultLabel7";
            this.defaultLabel7.Size = new System.Drawing.Size(21, 20);
            this.defaultLabel7.TabIndex = 26;
            this.defaultLabel7.Values.Text = "%";
            // 
            // cbVisitDuration
            // 
            this.cbVisitDuration.AllowNull = true;
            this.cbVisitDuration.AllowTextEditing = false;
            this.cbVisitDuration.AlwaysActive = false;
            this.cbVisitDuration.ControlCode = null;
            this.cbVisitDuration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVisitDuration.DropDownWidth = 196;
            this.cbVisitDuration.IsRequired = false;
            this.cbVisitDuration.Items.AddRange(new object[] {
            "5 min.",
            "10 min.",
            "15 min.",
            "20 min.",
            "25 min.",
            "30 min.",
            "35 min.",
            "40 min.",
            "45 min.",
            "50 min.",
            "55 min.",
            "60 min.",
            "75 min.",
            "90 min.",
            "105 min.",
            "120 min."});
            this.cbVisitDuration.Location = new System.Drawing.Point(329, 30);
            this.cbVisitDuration.Name = "cbVisitDuration";
            this.cbVisitDuration.ShowClearButton = true;
            this.cbVisitDuration.Size = new System.Drawing.Size(199, 23);
            this.cbVisitDuration.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.cbVisitDuration.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cbVisitDuration.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cbVisitDuration.StateCommon.ComboBox.Border.Rounding = 2;
            this.cbVisitDuration.StateCommon.ComboBox.Border.Width = 1;
            this.cbVisitDuration.TabIndex = 29;
            this.cbVisitDuration.ToolTip = "";
            // 
            // cbTermOnline
            // 
            this.cbTermOnline.Location = new System.Drawing.Point(17, 90);
            this.cbTermOnline.Name = "cbTermOnline";
            this.cbTermOnline.Size = new System.Drawing.Size(221, 20);
            this.cbTermOnline.TabIndex = 32;
            this.cbTermOnline.Values.Text = "Terminy dostępne w zapisach online";
            this.cbTermOnline.CheckedChanged += new System.EventHandler(this.cbTermOnline_CheckedChanged);
            // 
            // pnTerm
            // 
            this.pnTerm.Controls.Add(this.oneDayRadioButton);
            this.pnTerm.Controls.Add(this.oneDayDateTimePicker);
            this.pnTerm.Controls.Add(this.cbVisitDuration);
            this.pnTerm.Controls.Add(this.defaultRadioButton2);
            this.pnTerm.Controls.Add(this.defaultLabel7);
            this.pnTerm.Controls.Add(this.kryptonLabel4);
            this.pnTerm.Controls.Add(this.defaultLabel6);
            this.pnTerm.Controls.Add(this.visitKinds1);
            this.pnTerm.Controls.Add(this.tbStablePercentage);
            this.pnTerm.Controls.Add(this.daysPanel);
            this.pnTerm.Controls.Add(this.defaultLabel5);
            this.pnTerm.Location = new System.Drawing.Point(15, 116);
            this.pnTerm.Name = "pnTerm";
            this.pnTerm.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.pnTerm.Size = new System.Drawing.Size(543, 183);
            this.pnTerm.TabIndex = 33;
            // 
            // ScheduleAdd
            // 
            this.AdditionalInformations = "Możesz jednorazowo dodać wiele powtarzających się cyklicznie terminów";
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(570, 404);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.DialogTitle = "Edycja personelu";
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.Name = "ScheduleAdd";
            this.Text = "Edycja personelu";
            this.Title = "Dodaj godziny przyjęć lekarza";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ScheduleAdd_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer2.Panel1.PerformLayout();
            this.kryptonSplitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).EndInit();
            this.kryptonSplitContainer2.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.PerformLayout();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cellsComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.termToAddBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.visitKinds1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.daysPanel)).EndInit();
            this.daysPanel.ResumeLayout(false);
            this.daysPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.staffCellsComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVisitDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnTerm)).EndInit();
            this.pnTerm.ResumeLayout(false);
            this.pnTerm.PerformLayout();
            this.ResumeLayout(false);

                }
        }
}
