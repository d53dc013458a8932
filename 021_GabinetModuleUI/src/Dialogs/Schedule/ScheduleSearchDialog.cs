/*
 * Lets the user pick a patient, a unit cell and optionally a doctor (a staff cell), list that
 * day's terms in a grid, jump to the next or previous day with a free term, and start a
 * registration from a grid button or from the out-of-queue button. Both private Show methods set
 * up the patient display, the cell and doctor lists, the date and the NFZ queue panel, and only
 * then clear initialload, call BindList and show the form modally. BindList is the common refresh
 * path: the date picker and the doctor combo call it from their change handlers, so the navigation
 * buttons work by changing those controls. When no doctor is selected, a StaffCell holding only
 * the CellID stands for the whole cell and sends queries to the cell-level TermsManager methods.
 * The fields carry the patient id, chosen staff cell, NFZ change reason and old term from the Show
 * call to the click handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using renneMex.Controls.Dialogs;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.DataManagers.UnitDataManager;
using GabinetDAO.DataManagers.UnitDataManagers;
using GabinetDAO.DataManagers.Nfz;
using GabinetDAO.UIObjects.Nfz;
using GabinetDAO.UIObjects.Schedule;
using GabinetDAO.UIObjects.Staff;
using GabinetDAO.UIObjects.UnitData;
using System.Drawing.Printing;
using renneMex.Controls.Controls;
using System.Linq;

namespace GabinetModule.UI.Dialogs.Schedule
{
    public partial class ScheduleSearchDialog : UIBaseDialog
    {
        private string _commentary = null;
        private Term _term = null;
        private Term _oldTerm = null;
        /// <summary>
        /// Doctor chosen for the search or registration. The Show methods preset it,
        /// LoadStaffAndCells uses it to pick the combo index, and the click handlers overwrite it
        /// with the combo's current selection.
        /// </summary>
        private StaffCell _staffCell = null;
        private int _patientID;
        private NfzChangeTermReason _changeReason = null;
        /// <summary>
        /// Stays true until a Show method finishes its setup. While it is set, BindList returns at
        /// once, so the many change events raised while lists, selections and the date are being
        /// assigned do not reload the grid. The grid is loaded once, with the final values.
        /// </summary>
        private bool initialload = true;

        public ScheduleSearchDialog()
        {
            InitializeComponent();
        }

        #region Properties


        public Term Term
        {
            get { return _term; }
            set { _term = value; }
        }

        #endregion

        #region Metody

        /// <summary>
        /// Opens the dialog to move an existing term. The reason and old term are kept for the
        /// confirmation in defaultButton1_Click, which reads _oldTerm whenever _changeReason is
        /// set. A negative PatientId means no patient yet: the search combo is loaded and shown.
        /// Otherwise the patient's name with PESEL is shown in a read-only label.
        /// </summary>
        private DialogResult ShowNfzChangeTermDialog(long staffCellID, int PatientId, DateTime startDate, Term oldTerm, NfzChangeTermReason reason)
        {
            _changeReason = reason;
            _oldTerm = oldTerm;
            _patientID = PatientId;
            if (PatientId < 0)
            {
                searchPatientControl1.LoadData();
                searchPatientControl1.SelectedPatientID = PatientId;
                lbPatientName.Visible = false;
                searchPatientControl1.Visible = true;
            }
            else
            {
                lbPatientName.Visible = true;
                lbPatientName.Text = PatientsManager.GetPatientFirstLastWithPeselNameById(PatientId);
                searchPatientControl1.Visible = false;
            }
            // Runs before the doctor is matched because it fills the doctor combo. After that call
            // the combo's DataSource is the plain List, which the cast below depends on.
            LoadStaffAndCells();
            // Zero or a negative id means no preselected doctor. Index -1 leaves the combo empty,
            // so the lookups below fall back to the whole cell.
            if (staffCellID <= 0)
            {
                _staffCell = null;
                staffCellsComboBox.SelectedIndex = -1;
            }
            else
            {
                _staffCell = CellsManager.GetStaffCellByID(staffCellID);
                // A staff cell that is not among the doctors loaded for the current unit leaves the
                // fallback selection in place.
                StaffCell matchingStaffCell = ((List<StaffCell>)staffCellsComboBox.DataSource).Where(c => c.StaffCellID == staffCellID).FirstOrDefault();
                if (matchingStaffCell != null)
                    staffCellsComboBox.SelectedItem = matchingStaffCell;
            }

            selectedDateTimePicker.Value = startDate.Date;
            // InitializeNfz casts the selected cell, so it must run after LoadStaffAndCells has
            // bound and positioned the cell list.
            InitializeNfz();
            selectedDateTimePicker.MinDate = DateTime.Today;
            // From here on, change events refresh the grid. The explicit BindList does the first
            // load with the values set above.
            initialload = false;
            BindList();
            return base.ShowDialog();
        }

        /// <summary>
        /// Opens the dialog for a new appointment, with the same patient handling as
        /// ShowNfzChangeTermDialog. In this method, _staffCell is set before LoadStaffAndCells.
        /// That lets LoadStaffAndCells select the matching doctor itself instead of searching the
        /// combo afterwards.
        /// </summary>
        private DialogResult ShowSearchDialog(long staffCellID,int patientID,DateTime startDate, string commentary)
        {
            _patientID = patientID;

            if (patientID < 0)
            {
                searchPatientControl1.LoadData();
                searchPatientControl1.SelectedPatientID = patientID;
                lbPatientName.Visible = false;
                searchPatientControl1.Visible = true;
            }
            else
            {
                lbPatientName.Visible = true;
                lbPatientName.Text = PatientsManager.GetPatientFirstLastWithPeselNameById(patientID);
                searchPatientControl1.Visible = false;
            }
            _commentary = commentary;

            if (staffCellID <= 0)
            {
                _staffCell = null;
                staffCellsComboBox.SelectedIndex = -1;
            }
            else
            {
                _staffCell = CellsManager.GetStaffCellByID(staffCellID);
            }
            LoadStaffAndCells();
            selectedDateTimePicker.Value = startDate.Date;
            selectedDateTimePicker.MinDate = DateTime.Today;
            InitializeNfz();
            initialload = false;
            BindList();

            return base.ShowDialog();
        }

        /// <summary>
        /// Binds every cell of the current institute and moves to the cell of the logged-in user's
        /// staff cell when that cell is in the list. It then loads the doctors of the selected
        /// cell, filtered by the codes "1", "2" and "5", and selects the entry whose StaffCellID
        /// equals _staffCell's, or the first entry otherwise. For example, with three doctors and
        /// _staffCell matching the second, the index becomes 1; with no match it becomes 0.
        /// </summary>
        public void LoadStaffAndCells()
        {
            List<CellBase> cells = CellsManager.GetAllByInstitute((int)GabinetCurrent.CurrentInstitute.InstituteID);

            cellsBindingSource.DataSource = cells;
            cellsComboBox.DataSource = cellsBindingSource;
            staffCellsComboBox.DataSource = staffcellsBindingSource;

            if (GabinetCurrent.CurrentStaffCell != null)
            {
                if (cells.Where(c => c.CellID == GabinetCurrent.CurrentStaffCell.CellID).Count() > 0)
                {
                    // IndexOf works on the same object that Where found, because cells is the
                    // binding source's own list.
                    int position = cellsBindingSource.IndexOf(cells.Where(c => c.CellID == GabinetCurrent.CurrentStaffCell.CellID).First());
                    if (position >= 0)
                        cellsBindingSource.Position = position;
                }
            }

            if (cellsComboBox.SelectedItem != null)
            {
                List<StaffCell> allStaff_Cells =
                        StaffCellsManager.GetAllStaff_CellsByCell(((CellBase)cellsComboBox.SelectedItem).CellID, "1", "2", "5");
               
                // This replaces the binding source assigned above with the list itself. An empty
                // list returns below with nothing selected.
                staffCellsComboBox.DataSource = allStaff_Cells;

                staffCellsComboBox.DisplayMember = "StaffFullNamename";

                if (staffCellsComboBox.Items.Count == 0)
                    return;
                if (_staffCell != null)
                    staffCellsComboBox.SelectedIndex = allStaff_Cells.Where(c => c.StaffCellID == _staffCell.StaffCellID).FirstOrDefault() != null ? allStaff_Cells.FindIndex(c => c.StaffCellID == _staffCell.StaffCellID) : 0;
                else
                    staffCellsComboBox.SelectedIndex = 0;

            }

        } 
        #endregion

        /// <summary>
        /// Registers right "(10)" for editing the global schedule. A user without it cannot choose
        /// a doctor: the combo is hidden and pinned to the logged-in user's own staff cell.
        /// </summary>
        public override void CreateSettingsObject()
        {
            ControlSettingsObject.AccessAction1Rights = new List<string>();

            ControlSettingsObject.AccessAction1Rights.Add("(10)");
            ControlSettingsObject.AccessAction1Description = "edycji terminarza globalnego";

            if (!ControlSettingsObject.CurrentHasPermission(ControlSettingsObject.AccessAction1Rights))
            {
                staffCellsComboBox.Visible = false;
                _staffCell = GabinetCurrent.CurrentStaffCell;
                staffCellsComboBox.SelectedItem = _staffCell;
            }
        }

        /// <summary>
        /// The picker value cut to midnight. For example, a value of 14:30 on a day gives 00:00 on
        /// that day. BindList passes this to the stable-term count.
        /// </summary>
        private DateTime SelectedDate
        {

            get
            {
                return new DateTime(selectedDateTimePicker.Value.Year, selectedDateTimePicker.Value.Month, selectedDateTimePicker.Value.Day, 0, 0, 0);
            }

        }
       
        /// <summary>
        /// Handler of the "next" button. The search starts on the day after the picked date, for
        /// the selected doctor or, when none is selected, for the whole cell.
        /// </summary>
        private void searchButton_Click(object sender, EventArgs e)
        {
            CellBase selectedCell = (CellBase)cellsComboBox.SelectedItem;

            if (selectedCell == null)
                return;
            StaffCell staffCell;
            if((StaffCell)staffCellsComboBox.SelectedItem == null)
                staffCell = new StaffCell() { CellID = selectedCell.CellID };
            else
                staffCell = (StaffCell)staffCellsComboBox.SelectedItem;

            DateTime nextDate = selectedDateTimePicker.Value.AddDays(1);
            DateTime dateTime = new DateTime();
            if (staffCell.StaffCellID != 0)
                dateTime = TermsManager.FirstEmptyTerm(staffCell.StaffCellID, nextDate);
            else
                dateTime = TermsManager.FirstEmptyTermForCell(staffCell.CellID, nextDate);
            // A result dated before the start day is taken as "not found". Example: the picker
            // shows 10 May, so nextDate is 11 May. A result of 11 May 09:00 gives 12 May, which is
            // greater than 11 May, so it is accepted. A result of 10 May or earlier is rejected.
            if (dateTime.Date.AddDays(1) <= nextDate.Date)
            {
                MpMessageBox.Show("Nie znaleziono wolnego terminu.");
                return;
            }
            else
            {
                // Changing the date raises ValueChanged, which refills the grid for the found day.
                selectedDateTimePicker.Value = dateTime;
            }


        }


        /// <summary>
        /// Header clicks arrive with RowIndex -1 and are ignored. When the patient search combo is
        /// visible, a patient must be picked there. When it is hidden, the id passed to the Show
        /// method is used.
        /// </summary>
        private void termsDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            if (searchPatientControl1.Visible && searchPatientControl1.SelectedPatient != null)
            {
                _patientID = searchPatientControl1.SelectedPatient.PatientID;
            }
            else if (searchPatientControl1.Visible)
            {
                MpMessageBox.Show("Wybierz pacjenta");
                return;
            }
            CellBase cell = (CellBase)cellsComboBox.SelectedItem;
            if (cell == null)
                return;
            if ((StaffCell)staffCellsComboBox.SelectedItem == null)
                _staffCell = new StaffCell() { CellID = cell.CellID };
            else
                _staffCell = (StaffCell)staffCellsComboBox.SelectedItem;


            // Only the button column carries a Term in its Tag. Clicks on the hour text cell stop
            // here.
            DataGridViewButtonCell button = kryptonDataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewButtonCell;

            if (button == null)
                return;

            Term term =  ((Term)button.Tag);

            ScheduleAddNewTermCombo addTermDialog = new ScheduleAddNewTermCombo();

            // Gathers the clicked slot and each following row that starts exactly where the
            // previous one ended and is free (TermID <= 0, the same test BindList uses for the
            // "Zarejestruj" label). Example: clicking 9:00–9:15, with 9:15–9:30 free and 9:30–9:45
            // booked, collects two entries.
            List<OnlineDateTime> termsInfo = new List<OnlineDateTime>();
            termsInfo.Add(new OnlineDateTime(term.TermEnd, term.IsOnlineTerm, term.ScheduleId));
            int index = e.RowIndex + 1;
            DateTime end = term.TermEnd;
            while (index < kryptonDataGridView1.Rows.Count)
            {
                // Every row has a button cell tagged with a Term in this column, because BindList
                // fills each row that way.
                Term nextterm = (Term)((DataGridViewButtonCell)kryptonDataGridView1.Rows[index].Cells[e.ColumnIndex] as DataGridViewButtonCell).Tag;
                if (nextterm.TermStart == end && nextterm.TermID <= 0)
                {
                    termsInfo.Add(new OnlineDateTime(nextterm.TermEnd, nextterm.IsOnlineTerm, nextterm.ScheduleId));
                    end = nextterm.TermEnd;
                }
                else
                    break;
                index++;
            }

            if (CommonGabinetSettings.UseNfzQueues && _changeReason != null && _oldTerm != null && _staffCell.StaffCellID == 0)
            {
                StaffCellsManager.GetByID(term.StaffCellIDX);
            }
        }

        /// <summary>
        /// Any date change, whether typed or set by the navigation buttons, reloads the grid for
        /// that day.
        /// </summary>
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            BindList();
        }

        private void staffCellsComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            BindList();
        }

        /// <summary>
        /// Looks backwards for the last free term, starting from the picked date. The picker's
        /// minimum is today, so on today nothing earlier can be chosen and "not found" is shown
        /// without a query.
        /// </summary>
        private void previousDayButton_Click(object sender, EventArgs e)
        {
            CellBase selectedCell = (CellBase)cellsComboBox.SelectedItem;
            if (selectedCell == null)
                return;
            StaffCell staffCell;
            if ((StaffCell)staffCellsComboBox.SelectedItem == null)
                staffCell = new StaffCell() { CellID = selectedCell.CellID };
            else
                staffCell = (StaffCell)staffCellsComboBox.SelectedItem;
            DateTime date = selectedDateTimePicker.Value;
            if (date.Date == DateTime.Now.Date)
            {
                MpMessageBox.Show("Nie znaleziono wolnego terminu.");
                return;
            }
            DateTime dateTime = new DateTime();
            if (staffCell.StaffCellID != 0)
                dateTime = TermsManager.LastEmptyTerm(staffCell.StaffCellID, date);
            else
                dateTime = TermsManager.LastEmptyTermForCell(staffCell.CellID, date);
            // A result after the start day counts as not found. Example: starting on 10 May, a
            // result of 8 May is accepted, while a result of 11 May is rejected.
            if (dateTime.Date > date.Date)
            {
                MpMessageBox.Show("Nie znaleziono wolnego terminu.");
                return;
            }
            else
            {
                selectedDateTimePicker.Value = dateTime;
            }

        }

        /// <summary>
        /// Out-of-queue registration. Unlike the grid, this needs an explicit doctor; there is no
        /// cell-wide fallback. The term is placed at 23:00–23:01 on the picked day.
        /// </summary>
        private void defaultButton1_Click(object sender, EventArgs e)
        {
            if (searchPatientControl1.Visible && searchPatientControl1.SelectedPatient != null)
            {
                _patientID = searchPatientControl1.SelectedPatient.PatientID;
            }
            else if (searchPatientControl1.Visible)
            {
                MpMessageBox.Show("Wybierz pacjenta");
                return;
            }

            if (staffCellsComboBox.SelectedItem == null)
            {
                MpMessageBox.Show("Wybierz lekarza");
                return;
            }
            _staffCell = (StaffCell)staffCellsComboBox.SelectedItem;
            
            ScheduleAddNewTermCombo addTermDialog = new ScheduleAddNewTermCombo();
            Term term = new Term();

            term.TermStart = new DateTime(selectedDateTimePicker.Value.Year, selectedDateTimePicker.Value.Month, selectedDateTimePicker.Value.Day, 23, 0, 0);
            term.TermEnd = new DateTime(selectedDateTimePicker.Value.Year, selectedDateTimePicker.Value.Month, selectedDateTimePicker.Value.Day, 23, 01, 0);

            // Runs only when moving a term for a medical reason caused by the patient. _oldTerm is
            // set together with _changeReason in ShowNfzChangeTermDialog.
            if (CommonGabinetSettings.UseNfzQueues && _changeReason != null && _changeReason.IsMedical && _changeReason.IsPatientReason)
            {
                // The new day's midnight is compared with the old term's full start. For example,
                // a new day of 5 May against an old term at 5 May 10:00 still counts as earlier.
                // The user must confirm the category change the message describes, or the method
                // returns.
                if (term.TermStart.Date < _oldTerm.TermStart && _oldTerm.VisitCategoryCode == "01")
                {
                    if (MpMessageBox.Show("Zmiana terminu na wcześniejszy, z powodu medycznego, będzie skutkować zmianą kategorii medycznej " +
                        "ze stabilnej na pilną. Czy pomimo tego przejść dalej?", "Gabinet", MessageBoxButtons.YesNo) != DialogResult.Yes)
                        return;
                }
            }
        }

        /// <summary>
        /// Shows the NFZ panel only when queues are enabled. If the selected cell has no queues, it
        /// shows an explanatory label instead of the queue buttons. The cast assumes a cell is
        /// selected.
        /// </summary>
        private void InitializeNfz()
        {
            if (CommonGabinetSettings.UseNfzQueues)
            {
                kryptonPanel2.Visible = true;
                if (NfzQueuesManager.GetQueuesForCell(((CellBase)cellsComboBox.SelectedItem).CellID).Count < 1)
                {
                    btNextStable.Visible = false;
                    btUrgent.Visible = false;
                    lbQueues.Visible = false;
                    lbQueues3.Visible = true;
                    lbQueues3.Text = "Nie zdefiniowałeś jeszcze żadnej kolejki pacjentów oczekujących.";
                }
                else
                {
                    lbQueues3.Visible = false;
                    lbQueues.Visible = true;
                    btNextStable.Visible = true;
                    btUrgent.Visible = true;
                }
            }
            else
            {

                this.kryptonPanel2.Visible = false;
            }
        }

        /// <summary>
        /// Refills the grid for the selected cell, doctor and date. With NFZ queues it first
        /// updates the stable-term count label.
        /// </summary>
        private void BindList()
        {
            if (initialload)
                return;
            if (CommonGabinetSettings.UseNfzQueues)
            {
                CellBase selectedCell = (CellBase)cellsComboBox.SelectedItem;
                if (selectedCell == null)
                    return;
                StaffCell selectedStaffCell;
                if ((StaffCell)staffCellsComboBox.SelectedItem == null)
                    selectedStaffCell = new StaffCell() { CellID = selectedCell.CellID };
                else
                    selectedStaffCell = (StaffCell)staffCellsComboBox.SelectedItem;


                int stable = StaffManager.GetStableTermsNumber(selectedStaffCell, SelectedDate);

                lbQueues.Text = string.Format("Terminów dla przypadków stabilnych:{0}", stable);
            }
            // Rows are cleared before the null-cell check, so a missing cell leaves an empty grid.
            kryptonDataGridView1.Rows.Clear();

            CellBase cell = (CellBase)cellsComboBox.SelectedItem;
            if (cell == null)
                return;

            StaffCell staffCell;
            if ((StaffCell)staffCellsComboBox.SelectedItem == null)
            {
                staffCell = new StaffCell() { CellID = cell.CellID };
            }
            else
                staffCell = (StaffCell)staffCellsComboBox.SelectedItem;

            List<Term> terms = new List<Term>();
            DateTime date = selectedDateTimePicker.Value;

            // A StaffCell with no StaffCellID but with a CellID is the whole-cell placeholder, so
            // it asks for terms of the cell.
            if (staffCell.StaffCellID == 0 && staffCell.CellID != 0)
            {
                terms = TermsManager.GetAllForCell(staffCell.CellID, date, true);
            }
            else
            {
                terms = TermsManager.GetAll(staffCell.StaffCellID, date, true);
            }

            foreach (Term t in terms)
            {
                kryptonDataGridView1.Rows.Add();
                DataGridViewRow row = kryptonDataGridView1.Rows[kryptonDataGridView1.Rows.Count - 1];
                row.Cells[0].Value = t.HourLabelText;
                DataGridViewButtonCell button = (DataGridViewButtonCell)row.Cells[1];

                // An ARGB of 0, as with an empty color, keeps the grid's default button color.
                if (t.ButtonColor.ToArgb() != 0)
                    button.Style.BackColor = t.ButtonColor;

                button.Value = t.Title;
                // The Term is stored in Tag because termsDataGridView_CellContentClick reads it
                // back from there.
                button.Tag = t;
                // TermID <= 0 marks a free slot. Its button offers registration, naming the doctor
                // when the term requires it; booked slots show the term title.
                if (t.TermID <= 0)
                {
                    if (t.NeedDoctorName)
                    {
                        button.Value = string.Format("Zarejestruj do {0} {1} {2}", t.DoctorTitle, t.DoctorName, t.DoctorSurname);
                    }
                    else
                    {
                        button.Value = string.Format("Zarejestruj");
                    }
                }
            }
        }

        /// <summary>
        /// Detaches the event handlers so none of them run during teardown, and disposes the doctor
        /// binding source.
        /// </summary>
        private void ScheduleSearchDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.FormClosing -= ScheduleSearchDialog_FormClosing;
           defaultButton1.Click -= defaultButton1_Click;
           previousDayButton.Click -= previousDayButton_Click;
           staffCellsComboBox.SelectedValueChanged -= staffCellsComboBox_SelectedValueChanged;
            staffcellsBindingSource.Dispose();
          selectedDateTimePicker.ValueChanged-=dateTimePicker1_ValueChanged;
           kryptonDataGridView1.CellContentClick -= termsDataGridView_CellContentClick;
           nextDayButton.Click-= searchButton_Click;
               staffcellsBindingSource.Dispose(); 
        }

        /// <summary>
        /// Finds the first free term of the cell from now. It uses the selected cell id, or the
        /// cell mapped from the staff cell when CellID is 0.
        /// </summary>
        private void btUrgent_Click(object sender, EventArgs e)
        {
            CellBase selectedCell = (CellBase)cellsComboBox.SelectedItem;
            if (selectedCell == null)
                return;
            StaffCell staffCell;
            if ((StaffCell)staffCellsComboBox.SelectedItem == null)
                staffCell = new StaffCell() { CellID = selectedCell.CellID };
            else
                staffCell = (StaffCell)staffCellsComboBox.SelectedItem;

            DateTime dateTime = new DateTime();
            if (staffCell.CellID != 0)
                dateTime = TermsManager.FirstEmptyTermForCell(staffCell.CellID, DateTime.Now);
            else if (staffCell.StaffCellID != 0)
                dateTime = TermsManager.FirstEmptyTermForCell(CellsManager.GetCellIdByCellStaffId((int)staffCell.StaffCellID),
                    DateTime.Now);
            // A result dated before today means no free term was found.
            if (dateTime.Date < DateTime.Now.Date)
            {
                MpMessageBox.Show("Nie znaleziono wolnego terminu.");
                return;
            }
            else
            {
                // Clearing the doctor first makes the grid show the whole cell. Each of the two
                // assignments here can refresh the grid through its change handler.
                staffCellsComboBox.SelectedItem = null;
                selectedDateTimePicker.Value = dateTime;
            }
        }

        /// <summary>
        /// Finds the first free stable-case term from now. A selected doctor is mapped to its cell,
        /// so the search is cell-wide in both branches. On success the doctor selection is cleared
        /// and the picker moves to that day.
        /// </summary>
        private void btNextStable_Click(object sender, EventArgs e)
        {
            CellBase selectedCell = (CellBase)cellsComboBox.SelectedItem;
            if (selectedCell == null)
                return;
            StaffCell staffCell;
            if ((StaffCell)staffCellsComboBox.SelectedItem == null)
                staffCell = new StaffCell() { CellID = selectedCell.CellID };
            else
                staffCell = (StaffCell)staffCellsComboBox.SelectedItem;

            DateTime date = DateTime.Now;
            DateTime dateTime = new DateTime();
            if (staffCell.StaffCellID > 0)
                dateTime = TermsManager.FirstEmptyStableTermForCell(CellsManager.GetCellIdByCellStaffId((int)staffCell.StaffCellID), date);
            else
                dateTime = TermsManager.FirstEmptyStableTermForCell(staffCell.CellID, date);
            if (dateTime.Date < date.Date)
            {
                MpMessageBox.Show("Nie znaleziono wolnego terminu.");
                return;
            }

            staffCellsComboBox.SelectedIndex = -1;

            selectedDateTimePicker.Value = dateTime;
        }

        /// <summary>
        /// On a change of cell, reloads that cell's doctors with the same filter codes as
        /// LoadStaffAndCells and rebinds the doctor combo to the binding source.
        /// </summary>
        private void cellsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cellsComboBox.SelectedItem != null)
            {
                staffcellsBindingSource.DataSource = StaffCellsManager.GetAllStaff_CellsByCell(((CellBase)cellsComboBox.SelectedItem).CellID, "1", "2", "5");

                staffCellsComboBox.DataSource = staffcellsBindingSource;
            }
        }

        private void staffCellsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindList();
        }

        /// <summary>
        /// Wired in the designer to staffCellsComboBox.SelectedIndexChanged, so choosing or
        /// clearing a doctor reloads the grid.
        /// </summary>
        private void defaultComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindList();
        }
    }
}
