/*
 * Lists the visit terms of the patient chosen in the search combo and lets the user reschedule,
 * edit or delete them. BindTerms asks TermsManager for the patient's terms from a start date, adds
 * one grid row per term and stores the Term object in the button cell's Tag. Actions arrive in two
 * ways: a click on a row's button opens a question dialog, and the global events act on the grid's
 * current row. Both paths read the Term back from that Tag and rebind the grid after a change, so
 * the Tag and the column order set up in InitializeComponent must stay in step.
 */
using System;
using System.Windows.Forms;
using GabinetDAO.DataManagers.Nfz;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.DataManagers.UnitDataManagers;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.Schedule;
using GabinetDAO.UIObjects.Staff;
using GabinetModule.Events;
using GabinetModule.UI.Dialogs.Schedule;
using GabinetModule.UI.Dialogs.TaskDialogs;
using renneMex.Controls.Dialogs;
using renneMex.Resources.Properties;

namespace GabinetModule.UI.Controls.MainWindowControls
{
    public partial class PatientTerms : UIControlBase
    {
        /// <summary>
        /// Index of the button column (Column2, the third column added to the grid); the row's Term
        /// lives in this cell's Tag, so it must match the designer's column order.
        /// </summary>
        private int _btnColumnIndex = 2;

        public PatientTerms()
        {
            InitializeComponent();
            // These handlers are tied to static GlobalEvents, so they run for actions raised
            // outside this control and always work on the grid's current row.
            GlobalEvents.OnPatientTermNewVisitClicked += GlobalEvents_OnPatientTermNewVisitClicked;
            GlobalEvents.OnPatientTermEditVisitClicked += GlobalEvents_OnPatientTermEditVisitClicked;
            GlobalEvents.OnPatientTermDeleteVisitClicked += GlobalEvents_OnPatientTermDeleteVisitClicked;
            GlobalEvents.OnPatientTermChangeVisitClicked += GlobalEvents_OnPatientTermChangeVisitClicked;
        }

        public void LoadData()
        {
            // Only fills the patient combo; the grid stays as it is until a patient is chosen and
            // BindTerms runs.
            searchPatientControl1.LoadData();
        }

        public void LoadData(PatientSearchResult patient)
        {
            // Preselects the given patient before binding, since BindTerms reads the patient from
            // the combo rather than from this argument.
            searchPatientControl1.LoadData(patient);
            BindTerms();
        }


        private void showButton_Click(object sender, EventArgs e)
        {
            BindTerms();
        }

        private void archiveButton_Click(object sender, EventArgs e)
        {
            // A fixed past start date replaces today's date, so the list also holds terms before
            // today and not just coming ones.
            BindTerms(new DateTime(2005,1,1));
        }

        void GlobalEvents_OnPatientTermNewVisitClicked()
        {
            // Stays null unless a current staff cell exists and the current staff type's group is
            // one of the two listed values; null is passed on as -1.
            StaffCell staffCell = null;
            if (GabinetDAO.Common.GabinetCurrent.CurrentStaffCell != null)
            {
                if (GabinetDAO.Common.GabinetCurrent.CurrentStaffType.StaffGroup == "1" ||
                    GabinetDAO.Common.GabinetCurrent.CurrentStaffType.StaffGroup == "5")
                {
                    staffCell = GabinetDAO.Common.GabinetCurrent.CurrentStaffCell;
                }
            }
            var dialog = new ScheduleAddNewTermCombo();
            // With no patient chosen, -1 is passed so the dialog opens without a preselected
            // patient.
            int patientID = searchPatientControl1.SelectedPatient != null
                                ? searchPatientControl1.SelectedPatient.PatientID
                                : -1;
            if (dialog.ShowAddDialog(staffCell == null ? -1 : staffCell.StaffCellID, patientID, null, -1, false) ==
                DialogResult.OK)
            {
                // The grid is reloaded only when the dialog ends with OK.
                BindTerms();
            }
        }

        void GlobalEvents_OnPatientTermDeleteVisitClicked()
        {
            if (termsDataGridView.CurrentRow == null)
            {
                renneMex.Controls.Dialogs.MpMessageBox.Show("Zaznacz termin, który chcesz usunąć.");
                return;
            }
            // The Term is taken from the button cell's Tag, which BindTerms filled.
            DataGridViewButtonCell buttonCell = (DataGridViewButtonCell)termsDataGridView.CurrentRow.Cells[_btnColumnIndex];
            Term term = (Term)buttonCell.Tag;

            DialogResult result = MpMessageBox.Show("Czy na pewno chcesz usunąć wybrany termin wizyty?", "Uwaga",
                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                // The result of RemoveTerm is not checked; the grid is reloaded either way, so it
                // shows what the store now holds.
                RemoveTerm(term);
                BindTerms();
            }
        }

        void GlobalEvents_OnPatientTermEditVisitClicked()
        {
            if (termsDataGridView.CurrentRow == null)
            {
                renneMex.Controls.Dialogs.MpMessageBox.Show("Zaznacz termin, który chcesz edytować.");
                return;
            }
            DataGridViewButtonCell buttonCell = (DataGridViewButtonCell)termsDataGridView.CurrentRow.Cells[_btnColumnIndex];
            Term term = (Term)buttonCell.Tag;
            if (ChangeTerm(term))
            {
                BindTerms();
            }
        }

        void GlobalEvents_OnPatientTermChangeVisitClicked()
        {
            if (termsDataGridView.CurrentRow == null)
            {
                renneMex.Controls.Dialogs.MpMessageBox.Show("Zaznacz termin, który chcesz edytować.");
                return;
            }
            DataGridViewButtonCell buttonCell = (DataGridViewButtonCell)termsDataGridView.CurrentRow.Cells[_btnColumnIndex];
            Term term = (Term)buttonCell.Tag;
            if (ChangeTermDate(term))
            {
                BindTerms();
            }
        }

        private bool RemoveTerm(Term te)
        {
            try
            {
                // A false return from the manager is passed on as is; only an exception shows the
                // error box.
                return TermsManager.RemoveTerm(te);
            }
            catch (Exception)
            {
                MpMessageBox.ShowError("Błąd podczas usuwania terminu");
                return false;
            }
        }

        private bool ChangeTerm(Term te)
        {
            var dialog = new TermAddDialog();
            // Returns true only when the edit dialog ends with OK, which tells the caller to
            // rebind.
            if (dialog.ShowEditDialog(te) == DialogResult.OK)
            {
                return true;
            }
            return false;
        }


        private bool ChangeTermDate(Term te)
        {
            // The term's staff cell is looked up so that NfzQueuesManager can decide which dialog
            // is used.
            var cell = StaffCellsManager.GetByID(te.StaffCellIDX);
            if (NfzQueuesManager.CheckIfTermIsOnQueue(te, cell))
            {
                // For a term on a queue the queue-change dialog adds the new term; the old term is
                // removed only after OK.
                var waitingDialog = new ScheduleChangeQueueTerm();
                if (waitingDialog.ShowChangeDialog((int) te.StaffCellIDX, te) == DialogResult.OK)
                {
                    if (!TermsManager.RemoveTerm(te))
                    {
                        // At this point the new term exists but the old one is still stored, so
                        // false is returned and the caller does not rebind.
                        MpMessageBox.Show("Nowy termin został dodany, błąd podczas usuwania starego terminu");
                        return false;
                    }
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                var termDialog = new ScheduleAddNewTermCombo();
                // For a term off any queue, the add dialog opens with the term's staff cell and
                // patient, and the last argument is true here where new-visit creation passes
                // false.
                if (termDialog.ShowAddDialog(te.StaffCellIDX, te.PatientIDX, null, -1, true) == DialogResult.OK)
                {
                    if (!TermsManager.RemoveTerm(te))
                    {
                        MpMessageBox.Show("Nowy termin został dodany, błąd podczas usuwania starego terminu");
                        return false;
                    }

                    return true;
                }
            }
            return true;

        }

        private void BindTerms()
        {
            // The default view starts at today's date, so only present and coming terms are
            // listed.
            BindTerms(DateTime.Today);          
        }

        private void BindTerms(DateTime startDate)
        {
            // Rows are cleared before the null check, so with no patient chosen the grid is left
            // empty.
            termsDataGridView.Rows.Clear();
            if (searchPatientControl1.SelectedPatient == null)
            {
                return;
            }

            foreach (Term term in TermsManager.GetAllByPatient(searchPatientControl1.SelectedPatient.PatientID,startDate))
            {
                termsDataGridView.Rows.Add();
                // Rows.Add() with no values adds an empty row; it is fetched as the last row so
                // its cells can be filled one by one.
                DataGridViewRow row = termsDataGridView.Rows[termsDataGridView.Rows.Count - 1];
                ComponentFactory.Krypton.Toolkit.KryptonDataGridViewButtonCell btnCell = (ComponentFactory.Krypton.Toolkit.KryptonDataGridViewButtonCell)row.Cells[_btnColumnIndex];
                DataGridViewImageCell headerCell = (DataGridViewImageCell)row.Cells[0];
                DataGridViewImageCell waitingImageCell = (DataGridViewImageCell)row.Cells[3];
                // The button text starts with the doctor's name from the term's staff cell; a note
                // is added after it.
                btnCell.Value =
                    "Lekarz: " +
                    StaffCellsManager.GetByID(term.StaffCellIDX).CellStaffName;

                if (!String.IsNullOrEmpty(term.Commentary))
                {
                    // Notes over 30 characters are cut to their first 30 and end in "..."; for
                    // example a 45-character note shows 30 characters plus "...". Line breaks
                    // become spaces so the text fits on one line.
                    btnCell.Value += "; Notatka: " + (term.Commentary.Length > 30 ? term.Commentary.Substring(0, 30).Replace(Environment.NewLine, " ") + "..." : term.Commentary.Replace(Environment.NewLine, " "));
                }
                btnCell.Tag = term;

                headerCell.Value = Resources.empty;
                waitingImageCell.Value = term.WaitingImage; 
                // Terms with an hour show date and start–end time; the others show the date with a
                // no-queue label. The header cell gets a different back colour in each case, and
                // its selection colour is set to the same value so the marker does not change when
                // the row is selected.
                if (term.HasHour)
                {
                    btnCell.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
                    row.Cells[1].Value = string.Format("{0}  {1} - {2}", term.TermStart.ToShortDateString(),
                                                       term.TermStart.ToString("HH:mm"),
                                                       term.TermEnd.ToString("HH:mm"));
                    headerCell.Style.BackColor = System.Drawing.Color.FromArgb(247, 255, 201);
                    headerCell.Style.SelectionBackColor = System.Drawing.Color.FromArgb(247, 255, 201);
                }
                else
                {
                    btnCell.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
                    row.Cells[1].Value = string.Format("{0}  poza kolejką", term.TermStart.ToShortDateString());
                    headerCell.Style.BackColor = System.Drawing.Color.FromArgb(216, 255, 251);
                    headerCell.Style.SelectionBackColor = System.Drawing.Color.FromArgb(216, 255, 251);
                }
            }
        }

        private void termsDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex below zero is the header row, and clicks on other columns are ignored.
            if (e.ColumnIndex == _btnColumnIndex && e.RowIndex >= 0)
            {
                try
                {
                    DataGridViewButtonCell buttonCell = (DataGridViewButtonCell)termsDataGridView.Rows[e.RowIndex].Cells[_btnColumnIndex];
                    Term term = (Term)buttonCell.Tag;
                    // The case with both a visit and a past date is checked first so it gets its
                    // own message; then a visit alone, then a past date alone. Only future terms
                    // with no visit go on to the dialog.
                    if (term.HadVisit && term.TermStart < DateTime.Today)
                    {
                        renneMex.Controls.Dialogs.MpMessageBox.Show("Nie można edytować - termin archiwalny, utworzono wizytę");
                        return;
                    }
                    if (term.HadVisit)
                    {
                        renneMex.Controls.Dialogs.MpMessageBox.Show("Nie można edytować - dla terminu utworzono wizytę");
                        return;
                    }
                    if (term.TermStart < DateTime.Today)
                    {
                        renneMex.Controls.Dialogs.MpMessageBox.Show("Nie można edytować - termin archiwalny");
                        return;

                    }
                    // Yes reschedules, No edits and Abort deletes; any other answer does nothing.
                    DialogResult result = TaskDialogManager.ShowTermQuestionDialog();  
                    if (result == DialogResult.Yes)
                    {
                        if (ChangeTermDate(term))
                        {
                            BindTerms();
                        }
                    }
                    else if (result == DialogResult.No)
                    {
                        if (ChangeTerm(term))
                        {
                            BindTerms();
                        }
                    }
                    else if (result == DialogResult.Abort)
                    {
                        RemoveTerm(term);
                        BindTerms();
                    }
                }
                catch (Exception)
                {
                    // Any exception from the lookup, the dialogs or the managers in this block
                    // ends here as one general error message.
                    renneMex.Controls.Dialogs.MpMessageBox.ShowError("Błąd podczas edycji terminu wizyty");
                }
            }

        }
        void searchPatientControl1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the patient combo reloads the list from today for the patient now chosen.
            if (e.KeyCode == Keys.Return)
            {
                BindTerms();
            }
        }
    }


}
