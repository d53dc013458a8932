/*
 * Lists patient visits matching the filter panels and lets the user act on the ones selected in
 * the grid. searchVisits turns the filter controls into one VisitManager.GetAllVisits call and
 * binds the result, as PatientVisitPreview items, to visitsDataGridView. A selection change loads
 * a single visit into the hosted VisitDocumentation preview. Ribbon events, the grid's context
 * menu, double-click and the header buttons all lead to the same private actions (open, close,
 * edit, print, notes, NFZ settlement edit and removal), which read CurrentRow or SelectedRows and
 * mostly call searchVisits again after a change. The permission object created in LoadData is read
 * by several handlers without a null check, so LoadData or CreateSettingsObject must run before
 * the grid is used.
 */
using renneMex.Controls;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using renneMex.Resources.Properties;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.DataManagers.Nfz;
using GabinetDAO.DataManagers.VisitsDataManager;
using GabinetDAO.DataManagers.UnitDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.Settings;
using GabinetDAO.UIObjects.Staff;
using GabinetDAO.UIObjects.Visits;
using GabinetModule.Events;
using GabinetModule.Managers;
using GabinetModule.UI.Controls.Prints;
using GabinetModule.UI.Dialogs.Settings;
using GabinetModule.UI.Dialogs.TaskDialogs;
using GabinetModule.UI.Dialogs.Visits;
using global::Nfz;
using global::Nfz.Managers;
using NfzMessages.Settlements;
using PluginBase;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AlneLin.Data;
using System.Windows.Forms.Integration;
using GabinetModule.UI.Controls.MainWindowControls;
using GabinetModule.UI.Dialogs.NFZ;
using GabinetModule.UI.Dialogs.Activation.NFZ;



namespace GabinetModule.UI.Controls.MainWindowControls
{
    public partial class VisitsControl : UIControlBase
    {
        /// <summary>
        /// Permission check for viewing a visit's medical data, holding one required right in
        /// AccessAction1Rights. SelectionChanged, DoubleClick, contextMenuStrip1_Opening and
        /// CellMouseClick call CurrentHasPermission on it directly, so it must exist before the
        /// user can touch the grid.
        /// </summary>
        private ControlSettings _controlSettingsObject;

        #region Initialization
        /// <summary>
        /// Initializes new instance of the VisitsControl class.
        /// </summary>
        public VisitsControl()
        {
            // Must run first: every later line in the constructor reads controls that the designer
            // code creates.
            InitializeComponent();

            // These handlers are attached to static GlobalEvents, so ribbon buttons reach this
            // instance and act on whatever its grid has selected at that moment.
            GlobalEvents.OnCloseVisitClicked += new GabinetModule.Events.Delegates.Delegates.RibbonButtonClicked(GlobalEvents_OnCloseVisitClicked);
            GlobalEvents.OnOpenVisitClicked += new GabinetModule.Events.Delegates.Delegates.RibbonButtonClicked(GlobalEvents_OnOpenVisitClicked);
            // The unlock-note ribbon event goes to the same handler as open-visit, so both end in
            // openVisit.
            GlobalEvents.OnUnlockVisitNoteClicked += new GabinetModule.Events.Delegates.Delegates.RibbonButtonClicked(GlobalEvents_OnOpenVisitClicked);
            GlobalEvents.OnEditVisitClicked += new GabinetModule.Events.Delegates.Delegates.RibbonButtonClicked(GlobalEvents_OnEditVisitClicked);
            GlobalEvents.OnPrintVisitClicked += new GabinetModule.Events.Delegates.Delegates.RibbonButtonClicked(GlobalEvents_OnPrintVisitClicked);
            GlobalEvents.OnShowVisitPrintsClicked += new GabinetModule.Events.Delegates.Delegates.RibbonButtonClicked(GlobalEvents_OnShowVisitPrintsClicked);
            GlobalEvents.OnAddVisitNoteClicked += new GabinetModule.Events.Delegates.Delegates.RibbonButtonClicked(GlobalEvents_OnAddVisitNoteClicked);

            // Places the search button 20 px right of the "Niezamknięte" checkbox, replacing the
            // designer X: with Left 479 and Width 98 the button moves to 479 + 98 + 20 = 597.
            this.defaultButton1.Left = this.onlyNotClosedCheckBox.Left + this.onlyNotClosedCheckBox.Width + 20;
            // Font size is scaled by 96 / CurrentDPI, so it stays 8.5 at 96 DPI and drops to 8.5 *
            // 96 / 120 = 6.8 at 120 DPI.
            this.defaultButton1.StateCommon.Content.ShortText.Font = new Font("Microsoft Sans Serif", (float)(8.5 * 96 / CommonSessionSettings.CurrentDPI));
            // Chained assignment: both header buttons and both NFZ set columns take the same
            // UseNfz value; SelectionChanged later changes only the remove button, per row.
            editbuttonSpecHeaderGroup.Visible =
                removeButtonSpecHeaderGroup.Visible =
                nfzVisitSetStatusColumn.Visible = visitSetIDColumn.Visible = CommonGabinetSettings.UseNfz;
            // With NFZ the date column shows the short date ("d") at width 70; without NFZ it
            // shows the general date and short time ("g") at width 100.
            this.VisitDate.DefaultCellStyle.Format = CommonGabinetSettings.UseNfz ? "d" : "g";
            this.VisitDate.Width = CommonGabinetSettings.UseNfz ? 70 : 100;
        }

        private void GlobalEvents_OnOpenVisitClicked()
        {
            openVisit();
        }

        /// <summary>
        /// Opens (unlocks) every closed visit among the selected rows, after checks that each abort
        /// the whole action: a current row must exist, the user must be logged into a staff cell,
        /// every selected visit must belong to that cell, and at least one of them must be closed.
        /// </summary>
        private void openVisit()
        {
            if (this.visitsDataGridView.CurrentRow == null)
                return;

            if (GabinetCurrent.CurrentStaffCell == null)
            {
                MpMessageBox.Show("Nie masz uprawnień lekarza. Otworzenie wizyty nie jest możliwe");
                return;
            }

            // Becomes true as soon as any one selected visit is closed; a mix of open and closed
            // visits passes this check.
            bool isCLosed = false;
            foreach (DataGridViewRow item in visitsDataGridView.SelectedRows)
            {
                // The cast relies on the grid being bound to PatientVisitPreview items, which
                // searchVisits sets as the DataSource.
                PatientVisitPreview visit = (PatientVisitPreview)item.DataBoundItem;
                if (visit.StaffCellID != GabinetCurrent.CurrentStaffCellID)
                {
                    MpMessageBox.Show("Wizyta została przypisana do innego lekarza. Otworzenie wizyty nie jest możliwe");
                    return;
                }

                if (visit.IsClosed)
                    isCLosed = true;
            }

            if (!isCLosed)
            {
                MpMessageBox.Show("Żadna z zaznaczonych wizyt nie jest aktualnie zamknieta");
                return;
            }

            try
            {
                // Only a Yes answer continues; any other result leaves the visits untouched and
                // falls through to the finally block.
                DialogResult dr = TaskDialogManager.ShowOpenVisitsDialog();
                if (dr == DialogResult.Yes)
                {
                    // Starts a wait-cursor task; the failure paths call RaiseFinishedTask and the
                    // finally block resets all tasks whatever happens.
                    WaitCursorsManager.RaiseAddTask();

                    // Only visits that are closed are collected, so open visits in a mixed
                    // selection are skipped without a message.
                    List<int> visitIDs = new List<int>();
                    foreach (DataGridViewRow item in visitsDataGridView.SelectedRows)
                    {
                        PatientVisitPreview visit = (PatientVisitPreview)item.DataBoundItem;
                        if (visit.IsClosed)
                            visitIDs.Add(visit.VisitID);
                    }

                    // OpenVisits reports failure through its return value; an exception from it
                    // lands in the catch block below.
                    if (!VisitManager.OpenVisits(visitIDs))
                    {
                        WaitCursorsManager.RaiseFinishedTask();
                        MpMessageBox.ShowError("Błąd podczas otwierania wizyty");
                    }
                    else
                    {
                        // Reruns the current filters so the grid shows the new closed state; the
                        // rebound list also replaces the selection.
                        this.searchVisits();
                    }
                }
            }
            catch (Exception ex)
            {
                WaitCursorsManager.RaiseFinishedTask();
                SelteTix.SelteTix.LogError(ex, "Error during opening visit in VisitsControl.closeVisit()");
                MpMessageBox.ShowError("Błąd podczas zamykania wizyty");
            }
            finally
            {
                // Runs on every path, including a No answer, so the wait cursor is never left on
                // by this method.
                WaitCursorsManager.ResetTasks();
            }
        }

        /// <summary>
        /// Calls the base first, then builds this control's own permission object; LoadData calls
        /// this only when the object does not yet exist.
        /// </summary>
        public override void CreateSettingsObject()
        {
            base.CreateSettingsObject();

            this._controlSettingsObject = new ControlSettings();
            this._controlSettingsObject.AccessAction1Rights = new List<string>();
            // Single right required by CurrentHasPermission for preview, context menus,
            // double-click editing and the right-click menu.
            this._controlSettingsObject.AccessAction1Rights.Add("(2)");
            this._controlSettingsObject.AccessAction1Description = "podglądu danych medycznych pacjenta";
        }

        /// <summary>
        /// Resets the filter controls to their start state, fills the staff list, hides the preview
        /// and makes sure the permission object exists; it does not run a search, so the grid keeps
        /// its data until the user searches.
        /// </summary>
        public void LoadData()
        {
            // Index 0 is "=", so the date filter starts as "visits on the chosen day".
            this.defaultComboBox1.SelectedIndex = 0;
            this.nfzVisitSetOperatorComboBox.SelectedIndex = 0;
            nfzVisitSetIDNumericUpDown.Value = 1;
            // The designer starts this box checked, so setting it to false is a real change and
            // fires nfzVisitSetIDCheckBox_CheckedChanged, which updates the set-id numeric box,
            // its operator combo and the without-set checkbox.
            nfzVisitSetIDCheckBox.Checked = false;
            nfzWithoutNfzVisitSetCheckBox.Checked = false;
            // Without NFZ the whole NFZ filter row is hidden; searchVisits then ignores those
            // controls anyway.
            nfzSearchPanel.Visible = CommonGabinetSettings.UseNfz;

            defaultDateTimePicker1.Value = DateTime.Today.Date;
            // The staff combo's ValueMember is StaffCellID and DisplayMember CellStaffName, so
            // items must expose both.
            this.staffCellsComboBox.DataSource = StaffCellsManager.GetAllStaff_CellsByInstitute();
            if (GabinetCurrent.CurrentStaffCell != null)
            {
                // Preselects the logged-in staff cell, but the combo stays disabled and ignored by
                // searchVisits until staffCheckBox is checked.
                this.staffCellsComboBox.SelectedValue = GabinetCurrent.CurrentStaffCellID;
            }

            // Hidden until a selection change decides what the preview may show.
            this.visitDocumentation1.PreviewVisible = false;

            if (this._controlSettingsObject == null)
                this.CreateSettingsObject();

            searchPatientControl1.LoadData();
        }

        /// <summary>
        /// Sets the preview panel to one of three states: no current row, no permission, or a
        /// single selected row with permission, which loads that visit; any other selection count
        /// hides the preview with a message.
        /// </summary>
        private void visitsDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            if (this.visitsDataGridView.CurrentRow == null)
            {
                this.visitDocumentation1.PreviewVisible = false;
                kryptonHeaderGroup1.ValuesPrimary.Heading = "Podglad jest dostepny tylko gdy wybrana jest pojedyncza wizyta";
                kryptonHeaderGroup1.ValuesPrimary.Image = Resources.Symbol_Error_2;
            }
            else
            {
                // Without the right, the preview stays hidden even for a single selected row.
                if (!this._controlSettingsObject.CurrentHasPermission(this._controlSettingsObject.AccessAction1Rights))
                {
                    this.visitDocumentation1.PreviewVisible = false;
                    kryptonHeaderGroup1.ValuesPrimary.Heading = "Nie masz uprawnień do podglądu danych medycznych wizyty";
                    kryptonHeaderGroup1.ValuesPrimary.Image = Resources.Symbol_Error_2;
                }
                else
                {
                    // CurrentRow can be set while several rows are selected, so the count is
                    // checked before loading anything.
                    if (this.visitsDataGridView.SelectedRows.Count == 1)
                    {
                        this.visitDocumentation1.PreviewVisible = true;
                        PatientVisitPreview patient = (PatientVisitPreview)this.visitsDataGridView.CurrentRow.DataBoundItem;
                        // Loads the visit into the WPF documentation control hosted in
                        // elementHost1, which also carries the add-note context menu.
                        this.visitDocumentation1.LoadVisit(patient.VisitID);
                        kryptonHeaderGroup1.ValuesPrimary.Heading = "Podgląd";
                        kryptonHeaderGroup1.ValuesPrimary.Image = Resources.Menu1;
                        // The remove button is shown only when NFZ is in use, the visit has a
                        // settlement set id and its last status is not Removed; the other branches
                        // leave it as it was.
                        if (CommonGabinetSettings.UseNfz &&
                            patient.VisitSetId != null &&
                            patient.LastSettlementStatus != NfzMessages.Settlements.VisitSettlement.SettlementStatusses.Removed)
                            removeButtonSpecHeaderGroup.Visible = true;
                        else
                            removeButtonSpecHeaderGroup.Visible = false;
                    }
                    else
                    {
                        // Reached when two or more rows are selected.
                        this.visitDocumentation1.PreviewVisible = false;
                        kryptonHeaderGroup1.ValuesPrimary.Heading = "Podgląd jest dostepny tylko gdy wybrana jest pojedyncza wizyta";
                        kryptonHeaderGroup1.ValuesPrimary.Image = Resources.Symbol_Error_2;
                    }
                }
            }
        }
        #endregion

        private void GlobalEvents_OnAddVisitNoteClicked()
        {
            addNote();
        }

        /// <summary>
        /// The search button; pressing Return in the filter controls runs the same search through
        /// searchPatientControl1_KeyDown.
        /// </summary>
        private void defaultButton1_Click(object sender, EventArgs e)
        {
            this.searchVisits();
        }

        #region Events
        private void GlobalEvents_OnPrintVisitClicked()
        {
            this.printVisit();
        }

        private void GlobalEvents_OnEditVisitClicked()
        {
            this.editVisit();
        }

        private void GlobalEvents_OnShowVisitPrintsClicked()
        {
            this.showVisitPrints();
        }

        /// <summary>
        /// Opens the prints of one visit in the CloseVisit dialog: a multiple selection is refused
        /// with a message, no current row does nothing, and the visit is reloaded from VisitManager
        /// before the dialog is shown.
        /// </summary>
        private void showVisitPrints()
        {
            if (visitsDataGridView.SelectedRows.Count > 1)
            {
                MpMessageBox.Show("Podgląd druków nie jest dostępny dla wielu wizyt jednocześnie.\nWybierz pojedynczą wizytę aby zobaczyć jej druki.");
                return;
            }

            if (visitsDataGridView.CurrentRow == null)
                return;

            PatientVisitPreview visit = (PatientVisitPreview)visitsDataGridView.CurrentRow.DataBoundItem;
            bool isClosed = false;
            // A null result means the load failed; the user gets an error and no dialog opens.
            VisitEdit visitEdit = VisitManager.LoadVisitToEdit(visit.VisitID, out isClosed);
            if (visitEdit == null)
            {
                MpMessageBox.ShowError("Błąd podczas ładowania danych");
                return;
            }


            // The dialog is disposed by the using block once ShowFinishVisit returns.
            using (GabinetModule.UI.Dialogs.Visits.CloseVisit cv = new GabinetModule.UI.Dialogs.Visits.CloseVisit())
            {
                // The patient is fetched separately when the loaded visit has none, because
                // TemplateKeysManager is built from it.
                if (visitEdit.PatientEdit == null)
                    visitEdit.PatientEdit = PatientsManager.GetPatientToEdit(visitEdit.PatientID);

                cv.ShowFinishVisit(visitEdit, true, new TemplateKeysManager(visitEdit.PatientEdit, visitEdit));
            }
        }

        /// <summary>
        /// Enables patient search only while its checkbox is on and moves focus to it so typing can
        /// start at once.
        /// </summary>
        private void patientCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking keeps the chosen patient in the control, but searchVisits sends -1 when
            // the box is off.
            this.searchPatientControl1.Enabled = this.patientCheckBox.Checked;

            if (this.patientCheckBox.Checked)
                this.searchPatientControl1.Focus();
        }

        /// <summary>
        /// The staff combo is usable only while "Lekarz" is checked, which is also the only case
        /// searchVisits reads it.
        /// </summary>
        private void staffCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.staffCellsComboBox.Enabled = this.staffCheckBox.Checked;
        }

        /// <summary>
        /// The date operator and date picker follow the checkbox together; the designer starts this
        /// box checked, so the date filter is on by default.
        /// </summary>
        private void dateCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.defaultComboBox1.Enabled = this.dateCheckBox.Checked;
            this.defaultDateTimePicker1.Enabled = this.dateCheckBox.Checked;
        }

        /// <summary>
        /// Without the right a double-click does nothing and shows no message.
        /// </summary>
        private void visitsDataGridView_DoubleClick(object sender, EventArgs e)
        {
            if (this._controlSettingsObject.CurrentHasPermission(this._controlSettingsObject.AccessAction1Rights))
                this.editVisit();
        }

        /// <summary>
        /// Shared entry point for editing a visit, public and static so a caller can pass its own
        /// preview item and documentation control. Checks run in order: staff-cell login, ownership
        /// by the same cell, closed state in the preview, then closed state in the freshly loaded
        /// data; only then does a confirmation hand the VisitEdit to GlobalEvents.RaiseEditVisit.
        /// </summary>
        public static void editVisit(PatientVisitPreview visit, VisitDocumentation visitDocumentation)
        {
            if (GabinetCurrent.CurrentStaffCell == null)
            {
                MpMessageBox.Show("Nie masz uprawnień lekarza. Edycja wizyty nie jest możliwa");
                return;
            }

            // A visit of another cell is refused in both cases; the message differs only when the
            // same staff member is logged into a different cell.
            if (visit.StaffCellID != GabinetCurrent.CurrentStaffCellID)
            {
                if (visit.StaffID == GabinetCurrent.CurrentStaffID)
                    MpMessageBox.Show("Nie jesteś zalogowany do właściwej komórki. Edycja wizyty nie jest możliwa");
                else
                    MpMessageBox.Show("Wizyta została przypisana do innego lekarza. Edycja wizyty nie jest możliwa");
                return;
            }

            // Closed visits cannot be edited; the user may add a note instead, which addVisitNote
            // allows only for closed visits.
            if (visit.IsClosed)
            {
                if (MpMessageBox.Show("Wizyta została zamknięta do edycji, dalsze modyfikacje są zabronione. Czy chcesz dodać notatkę do wizyty?", "Gabinet", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    addVisitNote(visit, visitDocumentation);

                return;
            }

            bool isClosed;
            VisitEdit visitEdit = VisitManager.LoadVisitToEdit(visit.VisitID, out isClosed);
            if (visitEdit == null)
            {
                MpMessageBox.ShowError("Błąd podczas ładowania danych");
                return;
            }
            // The settlement status is taken from the preview row, not from the loaded VisitEdit,
            // before the edit object is passed on.
            visitEdit.LastSettlementStatus = visit.LastSettlementStatus;

            // Checks the state that was just loaded, which catches a visit closed after the grid
            // was filled; the preview check above used the grid's copy.
            if (isClosed)
            {
                if (MpMessageBox.Show("Wizyta została zamknięta do edycji, dalsze modyfikacje są zabronione. Czy chcesz dodać notatkę do wizyty?", "Gabinet", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    addVisitNote(visit, visitDocumentation);

                return;
            }

            // Editing itself happens in whatever listens to RaiseEditVisit; this method only
            // confirms and passes the loaded visit on.
            if (MpMessageBox.Show("Czy na pewno chcesz edytować wizytę?", "Gabinet", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                GlobalEvents.RaiseEditVisit(visitEdit);
            }
        }

        /// <summary>
        /// Grid wrapper for the static editVisit: several selected rows are refused, no current row
        /// does nothing, otherwise the current row and this control's preview are passed on.
        /// </summary>
        private void editVisit()
        {
            if (visitsDataGridView.SelectedRows.Count > 1)
            {
                MpMessageBox.Show("Edycja nie jest dostępna dla wielu wizyt jednocześnie.\nWybierz pojedynczą wizytę aby ją edytować.");
                return;
            }

            if (visitsDataGridView.CurrentRow == null)
                return;

            PatientVisitPreview visit = (PatientVisitPreview)visitsDataGridView.CurrentRow.DataBoundItem;
            editVisit(visit, this.visitDocumentation1);
        }

        private void GlobalEvents_OnCloseVisitClicked()
        {
            closeVisit();
        }

        /// <summary>
        /// Closes every open visit among the selected rows. The same ownership rule as openVisit
        /// applies, but there is no check that any selected visit is still open, so with only
        /// closed visits selected the list passed to CloseVisits is empty.
        /// </summary>
        private void closeVisit()
        {
            if (visitsDataGridView.CurrentRow == null)
                return;

            if (GabinetCurrent.CurrentStaffCell == null)
            {
                MpMessageBox.Show("Nie masz uprawnień lekarza. Zamknięcie wizyty nie jest możliwe");
                return;
            }

            foreach (DataGridViewRow item in visitsDataGridView.SelectedRows)
            {
                PatientVisitPreview visit = (PatientVisitPreview)item.DataBoundItem;
                if (visit.StaffCellID != GabinetCurrent.CurrentStaffCellID)
                {
                    MpMessageBox.Show("Wizyta została przypisana do innego lekarza. Zamknięcie wizyty nie jest możliwe");
                    return;
                }
            }

            try
            {
                DialogResult dr = TaskDialogManager.ShowCloseVisitsDialog();
                if (dr == DialogResult.Yes)
                {
                    WaitCursorsManager.RaiseAddTask();

                    List<int> visitIDs = new List<int>();
                    foreach (DataGridViewRow item in visitsDataGridView.SelectedRows)
                    {
                        PatientVisitPreview visit = (PatientVisitPreview)item.DataBoundItem;
                        // Already closed visits are skipped, so selecting a mix only changes the
                        // open ones.
                        if (!visit.IsClosed)
                            visitIDs.Add(visit.VisitID);
                    }

                    if (!VisitManager.CloseVisits(visitIDs))
                    {
                        WaitCursorsManager.RaiseFinishedTask();
                        MpMessageBox.ShowError("Błąd podczas zamykania wizyty");
                    }
                    else
                    {
                        // Refreshes the grid so the closed icons and the right-click menu state
                        // follow the new status.
                        this.searchVisits();
                    }
                }
            }
            catch (Exception ex)
            {
                WaitCursorsManager.RaiseFinishedTask();
                SelteTix.SelteTix.LogError(ex, "Error during closing visit in VisitsControl.closeVisit()");
                MpMessageBox.ShowError("Błąd podczas zamykania wizyty");
            }
            finally
            {
                WaitCursorsManager.ResetTasks();
            }
        }

        /// <summary>
        /// Prints the documentation of every selected visit in one print job after the user picks
        /// printer settings.
        /// </summary>
        private void printVisit()
        {
            if (visitsDataGridView.CurrentRow == null)
                return;

            // CurrentRow can exist with no selected row, so both are checked.
            if (visitsDataGridView.SelectedRows.Count == 0)
            {
                MpMessageBox.Show("Brak wybranych wizyt", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            using (SelectPrinterSettings psp = new SelectPrinterSettings())
            {
                psp.ShowPrintDialog();
                PrintSetting setting = psp.Setting;
                // A null setting means the printer dialog gave no choice, and nothing is printed.
                if (setting != null)
                {
                    // Called with the chosen setting before any documentation is built.
                    PrintManager.getPageSize(setting);

                    List<GabinetModule.UI.Dialogs.Visits.CloseVisit.PrintPreview> previews = new List<GabinetModule.UI.Dialogs.Visits.CloseVisit.PrintPreview>();
                    foreach (DataGridViewRow item in this.visitsDataGridView.SelectedRows)
                    {
                        PatientVisitPreview visit = (PatientVisitPreview)item.DataBoundItem;
                        // Each visit gets its own new VisitDocumentation instance, so the
                        // on-screen preview is left unchanged.
                        VisitDocumentation vd = new VisitDocumentation();
                        vd.LoadVisit(visit.VisitID);
                        GabinetModule.UI.Dialogs.Visits.CloseVisit.PrintPreview p = new GabinetModule.UI.Dialogs.Visits.CloseVisit.PrintPreview("Dokumentacja wizyty", vd.Document);
                        // The footer comes from the visit's patient, so a selection spanning
                        // several patients gets the matching footer on each document.
                        p.Footer = PatientsManager.GetPatientDocumentationToFooter(visit.PatientID);
                        previews.Add(p);
                    }

                    PrintDocsManager.PrintOtherPrints(previews, null, setting);
                }
            }
        }

        /// <summary>
        /// Reads every filter control, calls VisitManager.GetAllVisits once and replaces the grid's
        /// DataSource with the result wrapped in an AdvancedList; rebinding fires SelectionChanged,
        /// which updates the preview.
        /// </summary>
        private void searchVisits()
        {
            try
            {
                // -1 is sent both when the patient box is off and when it is on with no patient
                // chosen, so the latter searches all patients.
                int patientID = -1;
                if (this.patientCheckBox.Checked)
                {
                    if (this.searchPatientControl1.SelectedPatient != null)
                        patientID = this.searchPatientControl1.SelectedPatient.PatientID;
                }
                // Stays null when the staff box is off; the call then sends -1 as the staff cell
                // id.
                StaffCell selectedStaffCell = null;
                if (this.staffCheckBox.Checked)
                    selectedStaffCell = (StaffCell)this.staffCellsComboBox.SelectedItem;


                // The picker's date is always sent with its time stripped, even when the date box
                // is off and the operator stays none.
                DateTime visitDate = this.defaultDateTimePicker1.Value;
                visitDate = visitDate.Date;
                VisitManager.EqualityEnum visitDateOperator = VisitManager.EqualityEnum.none;
                if (this.dateCheckBox.Checked)
                {
                    // The date operator is picked by index, not by label. Items are "=", "<=",
                    // ">=", so index 1 (shown as "<=") sends greaterOrEqual with the date moved
                    // one day forward, and index 2 (shown as ">=") sends lesser with the date
                    // unchanged. Reordering the designer Items changes which filter is sent.
                    if (this.defaultComboBox1.SelectedIndex == 1)
                    {
                        visitDateOperator = VisitManager.EqualityEnum.greaterOrEqual;
                        visitDate = visitDate.AddDays(1);
                    }

                    if (this.defaultComboBox1.SelectedIndex == 0)
                        visitDateOperator = VisitManager.EqualityEnum.equal;

                    if (this.defaultComboBox1.SelectedIndex == 2)
                        visitDateOperator = VisitManager.EqualityEnum.lesser;
                }

                // Without NFZ, the NFZ filters are sent as 0, none, false and false whatever the
                // hidden controls hold.
                if (CommonGabinetSettings.UseNfz)
                {
                    // If the set-id checkbox is off, the operator stays none while the numeric
                    // value is still passed.
                    VisitManager.EqualityEnum setIdoperator = VisitManager.EqualityEnum.none;
                    if (this.nfzVisitSetIDCheckBox.Checked)
                    {
                        // Same index mapping as the date combo: 0 "=" equal, 1 "<="
                        // greaterOrEqual, 2 ">=" lesser, but with no shift of the value.
                        if (this.nfzVisitSetOperatorComboBox.SelectedIndex == 1)
                            setIdoperator = VisitManager.EqualityEnum.greaterOrEqual;

                        if (this.nfzVisitSetOperatorComboBox.SelectedIndex == 0)
                            setIdoperator = VisitManager.EqualityEnum.equal;

                        if (this.nfzVisitSetOperatorComboBox.SelectedIndex == 2)
                            setIdoperator = VisitManager.EqualityEnum.lesser;
                    }

                    // The numeric box is limited to 1..1000000 by the designer, so the int cast
                    // always fits; the value is sent even when the set-id operator is none.
                    this.visitsDataGridView.DataSource =
                        new AdvancedList<PatientVisitPreview>(VisitManager.GetAllVisits(patientID,
                            selectedStaffCell == null ? -1 : selectedStaffCell.StaffCellID,
                            visitDate,
                            visitDateOperator,
                            this.onlyNotClosedCheckBox.Checked,
                            this.withoutIcdCheckBox.Checked,
                            (int)this.nfzVisitSetIDNumericUpDown.Value,
                            setIdoperator,
                            this.nfzWithoutNfzVisitSetCheckBox.Checked, 
                            nfzWithErrorsCheckBox.Checked));
                }
                else
                {
                    this.visitsDataGridView.DataSource =
                        new AdvancedList<PatientVisitPreview>(VisitManager.GetAllVisits(patientID,
                            selectedStaffCell == null ? -1 : selectedStaffCell.StaffCellID,
                            visitDate,
                            visitDateOperator,
                            this.onlyNotClosedCheckBox.Checked,
                            this.withoutIcdCheckBox.Checked, 0, VisitManager.EqualityEnum.none, false, false));
                }
            }
            catch (Exception ex)
            {
                // On failure the grid keeps its previous data; only the log entry and the error
                // box show that the search failed.
                SelteTix.SelteTix.LogError(ex, "Error in VisitsControl.searchVisits()");
                MpMessageBox.ShowError("Błąd podczas wyszukiwania wizyt");
            }
        }

        /// <summary>
        /// Grid wrapper for addVisitNote: needs a current row and at most one selected row.
        /// </summary>
        private void addNote()
        {
            if (this.visitsDataGridView.CurrentRow == null ||
                this.visitsDataGridView.SelectedRows.Count > 1)
            {
                MpMessageBox.Show("Wybierz pojedynczą zamknietą wizytę.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            PatientVisitPreview visitpreview = (PatientVisitPreview)visitsDataGridView.CurrentRow.DataBoundItem;
            addVisitNote(visitpreview, this.visitDocumentation1);
        }

        /// <summary>
        /// Adds a note to a closed visit: open visits are refused with a message, and after the
        /// note dialog returns OK the given documentation control reloads the visit so the note
        /// appears.
        /// </summary>
        public static void addVisitNote(PatientVisitPreview visit, VisitDocumentation visitDocumentation1)
        {
            if (!visit.IsClosed)
            {
                MpMessageBox.Show("Dodanie notatki mozliwe jest jedynie dla zamkniętej wizyty.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            AddNoteToVisit anote = new AddNoteToVisit();
            if (anote.ShowAddDialog(visit.VisitID) == DialogResult.OK)
            {
                visitDocumentation1.LoadVisit(visit.VisitID);
            }
        }

        /// <summary>
        /// The WinForms context menu on the preview host and the Krypton grid menu item both route
        /// to addNote.
        /// </summary>
        private void addNoteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addNote();
        }

        private void addNoteButton_Click(object sender, EventArgs e)
        {
            addNote();
        }

        /// <summary>
        /// Runs the search on Return; the designer wires this one handler to several filter
        /// controls, not only the patient search.
        /// </summary>
        private void searchPatientControl1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                searchVisits();
            }
        }

        /// <summary>
        /// Without the right, the preview's context menu is cancelled and never opens.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!this._controlSettingsObject.CurrentHasPermission(this._controlSettingsObject.AccessAction1Rights))
                e.Cancel = true;
        }
        #endregion

        /// <summary>
        /// Right-click on a data row: the selection is narrowed to that row, menu items are enabled
        /// by the visit's closed state, and the Krypton context menu opens at the mouse. Header
        /// clicks (RowIndex -1) and users without the right get nothing.
        /// </summary>
        private void visitsDataGridView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (!this._controlSettingsObject.CurrentHasPermission(this._controlSettingsObject.AccessAction1Rights))
                return;

            if (e.Button == MouseButtons.Right)
            {
                if (e.RowIndex > -1)
                {
                    // Clearing the selection first means close, open, print and the other menu
                    // actions work on exactly the clicked row, even if several rows were selected
                    // before.
                    foreach (DataGridViewRow item in this.visitsDataGridView.SelectedRows)
                    {
                        item.Selected = false;
                    }

                    this.visitsDataGridView.Rows[e.RowIndex].Selected = true;
                    // Setting CurrentCell moves CurrentRow to the clicked row, so the actions that
                    // read CurrentRow and the SelectionChanged preview match the menu.
                    this.visitsDataGridView.CurrentCell = this.visitsDataGridView.Rows[e.RowIndex].Cells[0];

                    if (this.visitsDataGridView.CurrentRow != null)
                    {
                        PatientVisitPreview visit = (PatientVisitPreview)this.visitsDataGridView.CurrentRow.DataBoundItem;
                        // Open visit: edit, close and print are on, note and unlock off. Closed
                        // visit: unlock, note and print are on, edit and close off. The
                        // visit-prints item is never changed here.
                        if (!visit.IsClosed)
                        {
                            this.kryptonContextMenuItem2.Enabled = false;
                            this.editVisitContextMenuItem.Enabled = true;
                            this.kryptonContextMenuItem1.Enabled = true;
                            this.printVisitContextMenuItem.Enabled = true;
                            this.unlockVisitContextMenuItem.Enabled = false;
                        }
                        else
                        {
                            this.unlockVisitContextMenuItem.Enabled = true;
                            this.kryptonContextMenuItem2.Enabled = true;
                            this.editVisitContextMenuItem.Enabled = false;
                            this.kryptonContextMenuItem1.Enabled = false;
                            this.printVisitContextMenuItem.Enabled = true;
                        }
                    }

                    // Cursor.Position is in screen coordinates.
                    this.kryptonContextMenu1.Show(this.visitsDataGridView, Cursor.Position);
                }
            }
        }

        private void kryptonContextMenuItem1_Click(object sender, EventArgs e)
        {
            this.closeVisit();
        }

        private void unlockVisitContextMenuItem_Click(object sender, EventArgs e)
        {
            this.openVisit();
        }

        private void editVisitContextMenuItem_Click(object sender, EventArgs e)
        {
            this.editVisit();
        }

        private void printVisitContextMenuItem_Click(object sender, EventArgs e)
        {
            this.printVisit();
        }

        private void visitPrintsContextMenuItem_Click(object sender, EventArgs e)
        {
            this.showVisitPrints();
        }

        /// <summary>
        /// Edit-settlement header button. If ActivateNfzWindowShow returns true nothing else
        /// happens; otherwise holding the left Ctrl key (read through WPF Keyboard) runs the bulk
        /// initialization for all grid rows, and a plain click edits the current visit. Any
        /// exception is reported through CatchException.
        /// </summary>
        private void editbuttonSpecHeaderGroup_Click(object sender, EventArgs e)
        {
            try
            {
                if (NewGabinetMainModule.ActivateNfzWindowShow())
                    return;

                if (System.Windows.Input.Keyboard.IsKeyDown(System.Windows.Input.Key.LeftCtrl))
                    SetSettlementDataForUninitlizedVisits();
                else
                    EditSettlementForOneVisit();
            }
            catch (Exception ex)
            {
                renneMex.Controls.ControlsManager.CatchException(ex, "Wystąpił błąd podczas edycji danych rozliczeniowych");
            }
        }

        /// <summary>
        /// Opens the settlement editor for one visit: needs a single row, the visit's owner or an
        /// admin, and a status other than SendAndWaitingForConfirm; the visit is reloaded and given
        /// the preview's settlement status before the dialog opens.
        /// </summary>
        private void EditSettlementForOneVisit()
        {
            if (this.visitsDataGridView.CurrentRow == null ||
                this.visitsDataGridView.SelectedRows.Count > 1)
            {
                MpMessageBox.Show("Wybierz pojedynczą zamknietą wizytę.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            PatientVisitPreview visit = (PatientVisitPreview)this.visitsDataGridView.CurrentRow.DataBoundItem;
            if (visit.StaffID != GabinetCurrent.CurrentStaffID &&
                !GabinetCurrent.IsUserAdmin)
            {
                MpMessageBox.Show("Brak uprawnienia do edycji danych rozliczeniowych innych użytkowników");
                return;
            }

            if (visit.LastSettlementStatus == global::NfzMessages.Settlements.VisitSettlement.SettlementStatusses.SendAndWaitingForConfirm)
            {
                MpMessageBox.Show("Dane rozliczeniowe zostały wysłane do NFZ i do czasu potwierdzenia danych przez NFZ edycja nie jest możliwa");
                return;
            }

            bool isClosed;
            VisitEdit visitEdit = VisitManager.LoadVisitToEdit(visit.VisitID, out isClosed);
            visitEdit.LastSettlementStatus = visit.LastSettlementStatus;
            EditVisitSettlement.ShowEditVisitSettlement(visitEdit);
        }

        /// <summary>
        /// Bulk settlement setup over every row in the grid, not just the selected ones. An empty
        /// grid asks the user to search first. If any row belongs to another staff member the user
        /// must be admin. After a confirmation and a schema choice (-1 means none chosen), each
        /// visit without a positive VisitSetId is initialized, and the grid is searched again only
        /// if at least one was.
        /// </summary>
        private void SetSettlementDataForUninitlizedVisits()
        {
            List<PatientVisitPreview> previews = new List<PatientVisitPreview>();
            foreach (DataGridViewRow item in visitsDataGridView.Rows)
            {
                previews.Add((PatientVisitPreview)item.DataBoundItem);
            }

            if (previews.Count == 0)
            {
                MpMessageBox.Show("Wyszukaj wizyty.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            bool canEdit = false;
            foreach (PatientVisitPreview item in previews)
            {
                // Despite its name, canEdit becomes true when any row belongs to a different staff
                // member, and then the action is refused unless the user is admin.
                if (item.StaffID != GabinetCurrent.CurrentStaffID)
                    canEdit = true;
            }

            if (canEdit &&
                !GabinetCurrent.IsUserAdmin)
            {
                MpMessageBox.Show("Brak uprawnienia do edycji danych rozliczeniowych innych użytkowników");
                return;
            }

            bool isClosed;
            if (MpMessageBox.Show("Czy jesteś pewien że chcesz dodać dane rozliczeniowe do wizyt?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                int schemaId = SelectVisitSchema.ShowSelectDialog();
                if (schemaId == -1)
                {
                    MpMessageBox.Show("Nie wybrano szablonu", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                bool refreshData = false;
                foreach (PatientVisitPreview item in previews)
                {
                    // Only visits with no set id or one of 0 or less are initialized; for example
                    // with set ids null, 5 and 0, the first and third are processed and the second
                    // is left alone.
                    if (
                        item.VisitSetId == null ||
                        item.VisitSetId <= 0 ||
                        item.VisitSetId == null)
                    {
                        VisitEdit visitEdit = VisitManager.LoadVisitToEdit(item.VisitID, out isClosed);
                        InitializeNfzSettlementDataForCyrenor(visitEdit, schemaId);
                        refreshData = true;
                    }
                }

                if (refreshData)
                    this.searchVisits();
            }
        }

        /// <summary>
        /// Creates a settlement for one visit from the chosen schema, fills it from the visit's
        /// diagnoses and saves it. The settlement must be assigned to _ve before
        /// initializeSettlementFromVisit, because that method writes into _ve.VisitNfzSettlement;
        /// the save uses the IswiadManager returned by the same initialization.
        /// </summary>
        private void InitializeNfzSettlementDataForCyrenor(VisitEdit _ve, int schemaId)
        {
            // The staff id sent is the logged-in user's, not the visit's owner, and the call's
            // last two arguments are fixed as 0 and null.
            SettlementInitializationResult intializationResult = VisitSettlementsManager.InitializeVisit(_ve.PatientID,
                _ve.StartVisit,
                schemaId, GabinetCurrent.CurrentStaffID,
                _ve.CellId,
                _ve.VisitID, 0, null);

            _ve.VisitNfzSettlement = intializationResult.VisitSettlement;
            initializeSettlementFromVisit(_ve);
            intializationResult.IswiadManager.SaveVisit(intializationResult.VisitSettlement);
        }

        /// <summary>
        /// The set-id checkbox drives both helpers: the numeric box and operator combo go through
        /// SetEnableControl, the without-set checkbox through SetDisabledControl.
        /// </summary>
        private void nfzVisitSetIDCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {            
            renneMex.Controls.ControlsManager.SetEnableControl(this.nfzVisitSetIDCheckBox, new Control[] { this.nfzVisitSetIDNumericUpDown, this.nfzVisitSetOperatorComboBox });
            renneMex.Controls.ControlsManager.SetDisabledControl(this.nfzVisitSetIDCheckBox, this.nfzWithoutNfzVisitSetCheckBox);
        }

        /// <summary>
        /// Copies the visit's diagnoses into its NFZ settlement: every current ICD-9 entry with
        /// quantity 1, the main ICD-10 if present, and up to three coexisting ICD-10 entries.
        /// </summary>
        private void initializeSettlementFromVisit(VisitEdit _visitEdit)
        {
            foreach (VisitIcd9 visiticd9 in _visitEdit.ICD9List.CurrentList)
            {
                // An existing NfzIcd9 object is reused and its fields overwritten; a missing one
                // is created and kept on the visit's ICD-9 entry.
                if (visiticd9.NfzIcd9 == null)
                    visiticd9.NfzIcd9 = new NfzIcd9();

                visiticd9.NfzIcd9.Code = visiticd9.Code;
                visiticd9.NfzIcd9.Name = visiticd9.Name;
                // Quantity is always set to 1, whatever the visit holds.
                visiticd9.NfzIcd9.Quantity = 1;
                visiticd9.NfzIcd9.VisitIcd9Id = visiticd9.VisitIcd9ID;

                _visitEdit.VisitNfzSettlement.Icd9List.AddObject(visiticd9.NfzIcd9);
            }

            // Without a main ICD-10 the settlement's main diagnosis is left as InitializeVisit
            // produced it.
            if (_visitEdit.MainIcd10 != null)
                _visitEdit.VisitNfzSettlement.Icd10Main = new NfzIcd10
                {
                    Code = _visitEdit.MainIcd10.Code,
                    Name = _visitEdit.MainIcd10.Name,
                    MainPoz = _visitEdit.MainIcd10.MainPoz,
                };

            // The stored coexisting code is matched by code against the visit's current ICD-10
            // list and the first match is used; an empty code or no match leaves that settlement
            // slot unchanged. With CoIxistingIcd1 "J20" and a "J20" entry in the list, Coexisting1
            // takes that entry's code, name and MainPoz.
            PatientIcd10Preview pip = string.IsNullOrEmpty(_visitEdit.CoIxistingIcd1) ? null :
                                       _visitEdit.Icd10List.CurrentList.FirstOrDefault(ic => ic.Icd10Code == _visitEdit.CoIxistingIcd1);
            if (pip != null)
            {
                _visitEdit.VisitNfzSettlement.Icd10Coexisting1 = new NfzIcd10
                {
                    Code = pip.Icd10Code,
                    Name = pip.Icd10Name,
                    MainPoz = pip.MainPoz,
                };
            }

            pip = string.IsNullOrEmpty(_visitEdit.CoIxistingIcd2) ? null :
                  _visitEdit.Icd10List.CurrentList.FirstOrDefault(ic => ic.Icd10Code == _visitEdit.CoIxistingIcd2);
            if (pip != null)
            {
                _visitEdit.VisitNfzSettlement.Icd10Coexisting2 = new NfzIcd10
                {
                    Code = pip.Icd10Code,
                    Name = pip.Icd10Name,
                    MainPoz = pip.MainPoz,
                };
            }

            pip = string.IsNullOrEmpty(_visitEdit.CoIxistingIcd3) ? null :
                  _visitEdit.Icd10List.CurrentList.FirstOrDefault(ic => ic.Icd10Code == _visitEdit.CoIxistingIcd3);
            if (pip != null)
            {
                _visitEdit.VisitNfzSettlement.Icd10Coexisting3 = new NfzIcd10
                {
                    Code = pip.Icd10Code,
                    Name = pip.Icd10Name,
                    MainPoz = pip.MainPoz,
                };
            }
        }

        /// <summary>
        /// Supplies tooltips for the two NFZ columns: the status column shows the row's status
        /// text, and the set-id column lists the current id and removed ids when
        /// RemovedNFZVisitSetIds is not null. Header cells (RowIndex below 0) get none.
        /// </summary>
        private void visitsDataGridView_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0)
                    return;

                if (e.ColumnIndex == this.nfzVisitSetStatusColumn.Index)
                {
                    PatientVisitPreview patient = (PatientVisitPreview)this.visitsDataGridView.Rows[e.RowIndex].DataBoundItem;
                    e.ToolTipText = patient.LastVisitSetStatusText;
                }

                if (e.ColumnIndex == this.visitSetIDColumn.Index)
                {
                    PatientVisitPreview patient = (PatientVisitPreview)this.visitsDataGridView.Rows[e.RowIndex].DataBoundItem;
                    if (patient.RemovedNFZVisitSetIds != null)
                    {
                        // With VisitSetId 12 and removed ids 7 and 9, the tooltip reads "Bieżący:
                        // 12", a blank line, "Usunięte:", then 7 and 9 each on their own line.
                        string msg = "Bieżący: " + patient.VisitSetId;
                        msg += "\n\nUsunięte:";
                        foreach (int number in patient.RemovedNFZVisitSetIds)
                        {
                            msg += "\n" + number;
                        }

                        e.ToolTipText = msg;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged; the tooltip stays as it was.
                SelteTix.SelteTix.LogError(ex);
            }
        }

        /// <summary>
        /// Static removal of one settlement by id: after a Yes answer it reloads the visit and
        /// passes it with settlementId to NfzVisitsManager.removeVisitSet; errors go to
        /// CatchException and no grid is refreshed here.
        /// </summary>
        public static void removeSettlement(int visitId, int settlementId)
        {
            try
            {
                if (MpMessageBox.Show("Czy jesteś pewien że chcesz usunąć dane rozliczeniowe?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    bool isClosed;
                    VisitEdit visitEdit = VisitManager.LoadVisitToEdit(visitId, out isClosed);
                    NfzVisitsManager.removeVisitSet(visitEdit, settlementId);
                }
            }
            catch (Exception ex)
            {
                renneMex.Controls.ControlsManager.CatchException(ex, "Wystąpił błąd podczas usuwania danych rozliczeniowych");
            }
        }

        /// <summary>
        /// Remove-settlement header button. Checks run in order: an NFZ licence or trial licence, a
        /// single selected row, ownership or admin, a set id, and a status that is neither Removed
        /// nor SendAndWaitingForConfirm.
        /// </summary>
        private void removeButtonSpecHeaderGroup_Click(object sender, EventArgs e)
        {
            try
            {
                // With both licence lists empty the user is offered activation; after the
                // activation dialog LoadData resets the filters, and the method returns either
                // way.
                if (CommonGabinetSettings.NfzLicensedIds.Count == 0 &&
                    CommonGabinetSettings.NfzTrialLicensedIds.Count == 0)
                {
                    if (Books.Common.HelperClasses.TaskDialogsManager.ShowNoLicenceDialog(null, "modułu NFZ") == DialogResult.Yes)
                    {
                        using (NFZActivationStep1 frm = new NFZActivationStep1())
                        {
                            frm.LoadData();
                            frm.ShowDialog();
                            LoadData();
                        }
                    }
                    return;
                }

                if (this.visitsDataGridView.CurrentRow == null ||
                this.visitsDataGridView.SelectedRows.Count > 1)
                {
                    MpMessageBox.Show("Wybierz pojedynczą zamknietą wizytę.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                PatientVisitPreview visit = (PatientVisitPreview)this.visitsDataGridView.CurrentRow.DataBoundItem;
                if (visit.StaffID != GabinetCurrent.CurrentStaffID &&
                    !GabinetCurrent.IsUserAdmin)
                {
                    MpMessageBox.Show("Brak uprawnienia do edycji danych rozliczeniowych innych użytkowników");
                    return;
                }

                int? settlementId = visit.VisitSetId;
                // A visit without a set id has nothing to remove, so the click does nothing and
                // shows no message.
                if (settlementId == null)
                    return;

                if (visit.LastSettlementStatus == NfzMessages.Settlements.VisitSettlement.SettlementStatusses.Removed)
                {
                    MpMessageBox.Show("Dane rozliczeniowe zostały już usunięta.");
                    return;
                }

                if (visit.LastSettlementStatus == global::NfzMessages.Settlements.VisitSettlement.SettlementStatusses.SendAndWaitingForConfirm)
                {
                    MpMessageBox.Show("Dane rozliczeniowe zostały wysłane do NFZ i do czasu potwierdzenia danych przez NFZ usunięcie nie jest możliwe");
                    return;
                }

                bool isClosed;
                if (MpMessageBox.Show("Czy jesteś pewien że chcesz usunąć dane rozliczeniowe?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    VisitEdit visitEdit = VisitManager.LoadVisitToEdit(visit.VisitID, out isClosed);
                    // Passes null as the settlement id, unlike removeSettlement, which forwards
                    // the id it receives.
                    NfzVisitsManager.removeVisitSet(visitEdit, null);
                    // Only the preview item is marked Removed and the grid is not searched again;
                    // the remove button stays visible until the selection changes.
                    visit.LastSettlementStatus = global::NfzMessages.Settlements.VisitSettlement.SettlementStatusses.Removed;
                }
            }
            catch (Exception ex)
            {
                renneMex.Controls.ControlsManager.CatchException(ex, "Wystąpił błąd podczas edycji danych rozliczeniowych");
            }
        }
    }
}
