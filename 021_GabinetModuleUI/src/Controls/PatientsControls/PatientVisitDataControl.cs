/*
 * Lists a patient's visits in a grid and shows the selected visit's medical documentation in a
 * hosted preview control, with actions to edit, close, annotate and print visits. The grid is
 * bound to PatientEditObject.PatientVisits, and each selection change reloads the preview and
 * enables or disables the header buttons according to whether the visit is closed. The right-click
 * menu items are wired to the same handlers as the header buttons, so both routes run one
 * implementation. Closing visits writes through VisitManager, then reloads the patient's visit
 * list and rebinds it through InitializePatient. Most handlers send exceptions to
 * ControlsManager.CatchException with a user-facing message.
 */
using System;
using System.Windows.Forms;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.DataManagers.VisitsDataManager;
using GabinetModule.Managers;
using renneMex.Controls;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Visits;
using renneMex.Controls.Dialogs;
using GabinetDAO.DataManagers;
using VisitsDataManager = GabinetDAO.DataManagers.VisitsDataManager;
using AlneLin.Data;
using GabinetModule.UI.Dialogs.Visits;
using GabinetModule.UI.Dialogs.TaskDialogs;
using System.Collections.Generic;
using GabinetModule.UI.Controls.Prints;
using GabinetModule.UI.Dialogs.Settings;

namespace GabinetModule.UI.Controls.PatientsControls
{
    public partial class PatientVisitDataControl : PatientBaseControl
    {
        public PatientVisitDataControl()
        {
            InitializeComponent();
            // Only the three designer columns should show, bound by DataPropertyName to
            // ClosedImage, VisitDateText and DoctorName; with auto-generation on, every public
            // property of the bound PatientVisitPreview would add a column.
            visitsDataGridView.AutoGenerateColumns = false;
            // The context menu items get no Click handlers in the designer, so they are attached
            // here to the header-button handlers, making right-click and header actions behave
            // identically.
            editVisitContextMenuItem.Click += new EventHandler(
                visitEditSpecHeaderGroup_Click);
            kryptonContextMenuItem1.Click += new EventHandler(
                 closeVisitSpecHeaderGroup_Click);
            printVisitContextMenuItem.Click += new EventHandler(
                 printVisitSpecHeaderGroup_Click);
            visitPrintsContextMenuItem.Click += new EventHandler(
                 visitPrintsSpecHeaderGroup_Click);
            kryptonContextMenuItem2.Click += new EventHandler(
                 addNoteSpecHeaderGroup_Click);
        }
        
        /// <summary>
        /// Hides the preview first so nothing stale shows while rebinding; if binding makes a row
        /// current, SelectionChanged turns the preview back on for that row. Call this again after
        /// replacing PatientEditObject.PatientVisits so the grid picks up the new list.
        /// </summary>
        public override void InitializePatient()
        {
            visitDocumentation1.PreviewVisible = false;
            
            visitsDataGridView.DataSource = PatientEditObject.PatientVisits;
        }
        
        private void visitsDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            try {
                // With an empty list or no current row, the preview is hidden and all five header
                // buttons are disabled, so no handler starts from a blank selection through these
                // buttons.
                if (PatientEditObject.PatientVisits.Count == 0 ||
                    visitsDataGridView.CurrentRow == null) {
                        visitDocumentation1.PreviewVisible = false;
                        visitEditSpecHeaderGroup.Enabled = ComponentFactory.Krypton.Toolkit.ButtonEnabled.False;
                        closeVisitSpecHeaderGroup.Enabled = ComponentFactory.Krypton.Toolkit.ButtonEnabled.False;
                        addNoteSpecHeaderGroup.Enabled = ComponentFactory.Krypton.Toolkit.ButtonEnabled.False;
                        printVisitSpecHeaderGroup.Enabled = ComponentFactory.Krypton.Toolkit.ButtonEnabled.False;
                        visitPrintsSpecHeaderGroup.Enabled = ComponentFactory.Krypton.Toolkit.ButtonEnabled.False;
                } else {
                    visitDocumentation1.PreviewVisible = true;
                    // The cast relies on the grid being bound to a list of PatientVisitPreview, as
                    // set in InitializePatient and at the reload after closing visits.
                    PatientVisitPreview visitPreview = (PatientVisitPreview)visitsDataGridView.CurrentRow.DataBoundItem;
                    PatientVisitToDocumentation visitToDocumentation = VisitsDataManager.VisitDocumentationsManager.GetVisitDocumentation(visitPreview.VisitID);
                    // The second argument is true only for open visits, so the preview control
                    // knows whether the visit can still change.
                    visitDocumentation1.LoadVisit(visitToDocumentation, !visitPreview.IsClosed);
                    // Open visits enable edit and close; closed visits enable note and print.
                    // Example: a closed visit gives edit False, close False, note True, print
                    // True. The visit-prints button ends up enabled in both cases because the
                    // final assignment sets it to True unconditionally.
                    visitEditSpecHeaderGroup.Enabled = visitPreview.IsClosed ? ComponentFactory.Krypton.Toolkit.ButtonEnabled.False : ComponentFactory.Krypton.Toolkit.ButtonEnabled.True;
                    closeVisitSpecHeaderGroup.Enabled = visitPreview.IsClosed ? ComponentFactory.Krypton.Toolkit.ButtonEnabled.False : ComponentFactory.Krypton.Toolkit.ButtonEnabled.True;
                    addNoteSpecHeaderGroup.Enabled = visitPreview.IsClosed ? ComponentFactory.Krypton.Toolkit.ButtonEnabled.True : ComponentFactory.Krypton.Toolkit.ButtonEnabled.False;
                    printVisitSpecHeaderGroup.Enabled = visitPreview.IsClosed ? ComponentFactory.Krypton.Toolkit.ButtonEnabled.True : ComponentFactory.Krypton.Toolkit.ButtonEnabled.False;
                    visitPrintsSpecHeaderGroup.Enabled = visitPreview.IsClosed ? ComponentFactory.Krypton.Toolkit.ButtonEnabled.True : ComponentFactory.Krypton.Toolkit.ButtonEnabled.False;
                    visitPrintsSpecHeaderGroup.Enabled = ComponentFactory.Krypton.Toolkit.ButtonEnabled.True;
                }
            }
            catch (Exception ex) {
                renneMex.Controls.ControlsManager.CatchException(ex, "Exception in PatientVisitDataControl.visitsDataGridView_SelectionChanged", "Błąd podczas generowania podglądu dokumentacji medycznej wizyty");
            }
        }

        /// <summary>
        /// Works on one visit only: it loads the full editable visit by ID and opens CloseVisit in
        /// its print mode so the visit's prints can be viewed or reprinted.
        /// </summary>
        private void visitPrintsSpecHeaderGroup_Click(object sender, EventArgs e)
        {
            try {
                if (visitsDataGridView.SelectedRows.Count > 1) {
                    renneMex.Controls.Dialogs.MpMessageBox.Show("Podgląd druków nie jest dostępny dla wielu wizyt jednocześnie.\nWybierz pojedynczą wizytę aby zobaczyć jej druki.");
                    return;
                }

                if (visitsDataGridView.CurrentRow == null) {
                    return;
                }

                PatientVisitPreview previewVisit = (PatientVisitPreview)visitsDataGridView.CurrentRow.DataBoundItem;
                bool _canEdit;
                // LoadVisitToEdit also reports through the out parameter whether the visit can be
                // edited; a null result means loading failed and is reported as an error.
                VisitEdit editVisit = VisitsDataManager.VisitManager.LoadVisitToEdit(previewVisit.VisitID, out _canEdit);

                if (editVisit == null) {
                    renneMex.Controls.Dialogs.MpMessageBox.ShowError("Błąd podczas ładowania danych");
                    return;
                }

                using (CloseVisit _form = new CloseVisit()) {
                    // TemplateKeysManager needs the patient, so it is loaded by PatientID when the
                    // visit came back without one.
                    if (editVisit.PatientEdit == null) {
                        editVisit.PatientEdit = PatientsManager.GetPatientToEdit(editVisit.PatientID);
                    }

                    _form.ShowFinishVisit(editVisit, true, new TemplateKeysManager(editVisit.PatientEdit, editVisit));
                }
            }
            catch (Exception ex) {
                ControlsManager.CatchException(ex, "Exception in PatientVisitDataControl.visitPrintsSpecHeaderGroup_Click()", "Wystąpił błąd podczas wydruku dokumentów");
            }
        }

        /// <summary>
        /// Asks for printer settings once, then prints the documentation of every selected visit as
        /// one batch; a null Setting after the dialog means nothing is printed.
        /// </summary>
        private void printVisitSpecHeaderGroup_Click(object sender, EventArgs e)
        {
            try {
                if (visitsDataGridView.CurrentRow == null) {
                    return;
                }

                if (visitsDataGridView.SelectedRows.Count == 0) {
                    renneMex.Controls.Dialogs.MpMessageBox.Show("Brak wybranych wizyt", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                using (SelectPrinterSettings _form = new SelectPrinterSettings()) {
                    _form.ShowPrintDialog();
                    PrintSetting setting = _form.Setting;
                    if (setting != null) {
                        System.Windows.Size size = Managers.PrintManager.getPageSize(setting);

                        List<CloseVisit.PrintPreview> previews = new List<CloseVisit.PrintPreview>();

                        // Each selected row gets its own fresh VisitDocumentation control loaded
                        // by VisitID, so the on-screen preview is neither used nor altered; its
                        // Document becomes one page set in the batch.
                        foreach (DataGridViewRow _dgRow in visitsDataGridView.SelectedRows) {
                            PatientVisitPreview previewVist = (PatientVisitPreview)_dgRow.DataBoundItem;
                            VisitDocumentation visitControl = new VisitDocumentation();
                            visitControl.LoadVisit(previewVist.VisitID);
                            CloseVisit.PrintPreview _preview = new CloseVisit.PrintPreview("Dokumentacja wizyty",
                                                                          visitControl.Document);

                            // The footer is fetched per visit from that visit's PatientID.
                            _preview.Footer = PatientsManager.GetPatientDocumentationToFooter(previewVist.PatientID);
                            previews.Add(_preview);
                        }

                        // All collected previews go to PrintDocsManager in a single call with the
                        // chosen setting.
                        PrintDocsManager.PrintOtherPrints(previews, null, setting);
                    }
                }
            }
            catch (Exception ex) {
                ControlsManager.CatchException(ex, "Exception in PatientVisitDataControl.printVisitSpecHeaderGroup_Click", "Wystąpił błąd podczas wydruku dokumentacji");
            }
        }

        private void addNoteSpecHeaderGroup_Click(object sender, EventArgs e)
        {
            addNote();
        }

        /// <summary>
        /// Closing needs a current doctor context; without GabinetCurrent.CurrentStaffCell the
        /// action stops with a message.
        /// </summary>
        private void closeVisitSpecHeaderGroup_Click(object sender, EventArgs e)
        {
            if (visitsDataGridView.CurrentRow == null) { return; }

            if (GabinetCurrent.CurrentStaffCell == null) {
                renneMex.Controls.Dialogs.MpMessageBox.Show("Nie masz uprawnień lekarza. Zamknięcie wizyty nie jest możliwe");
                return;
            }

            // Every selected visit must belong to the current doctor's StaffCellID. One mismatch
            // aborts before the confirmation dialog, so either all selected visits are eligible or
            // none is closed.
            foreach (DataGridViewRow _dgRow in visitsDataGridView.SelectedRows) {
                PatientVisitPreview previewVist = (PatientVisitPreview)_dgRow.DataBoundItem;

                if (previewVist.StaffCellID != GabinetCurrent.CurrentStaffCellID) {
                    renneMex.Controls.Dialogs.MpMessageBox.Show("Wizyta została przypisana do innego lekarza. Zamknięcie wizyty nie jest możliwe");
                    return;
                }
            }
            try {
                try {
                    // Only a Yes answer proceeds; the wait cursor task is registered before the
                    // database work.
                    if (TaskDialogManager.ShowCloseVisitsDialog() == DialogResult.Yes) {
                        WaitCursorsManager.RaiseAddTask();
                        List<int> visitIDs = new List<int>();
                        foreach (DataGridViewRow _dgRow in visitsDataGridView.SelectedRows) {
                            PatientVisitPreview previewVist = (PatientVisitPreview)_dgRow.DataBoundItem;

                            // Visits already closed are skipped, so the ID list may be empty when
                            // only closed visits are selected.
                            if (!previewVist.IsClosed) {
                                visitIDs.Add(previewVist.VisitID);
                            }
                        }

                        if (!VisitManager.CloseVisits(visitIDs)) {
                            WaitCursorsManager.RaiseFinishedTask();
                            renneMex.Controls.Dialogs.MpMessageBox.ShowError("Błąd podczas zamykania wizyt");
                        } else {
                            // On success the patient's visits are fetched again and wrapped in a
                            // new AdvancedList; InitializePatient then rebinds the grid so the
                            // closed icons and button states refresh.
                            PatientEditObject.PatientVisits = new AdvancedList<PatientVisitPreview>(PatientsManager.GetVisitsEditByPatient(PatientEditObject.PatientD, false));
                            InitializePatient();
                        }
                    }
                    WaitCursorsManager.RaiseFinishedTask();
                } catch (Exception ex) {
                    WaitCursorsManager.RaiseFinishedTask();
                    // Errors here are logged and shown directly rather than through
                    // ControlsManager.CatchException, after the wait task is finished.
                    SelteTix.SelteTix.LogError(ex, "Error in Patient.closeVisitSpecHeaderGroup_Click()");
                    renneMex.Controls.Dialogs.MpMessageBox.ShowError("Błąd podczas zamykania wizyty");
                }
            } finally {
                // ResetTasks runs on every path, including early returns from the dialog, so the
                // wait cursor never stays stuck.
                WaitCursorsManager.ResetTasks();
            }
        }

        /// <summary>
        /// Editing is limited to a single visit; the actual work is done by editVisit, shared with
        /// the double-click handler.
        /// </summary>
        private void visitEditSpecHeaderGroup_Click(object sender, EventArgs e)
        {
            try {
                if (visitsDataGridView.SelectedRows.Count > 1) {
                    renneMex.Controls.Dialogs.MpMessageBox.Show("Edycja nie jest dostępna dla wielu wizyt jednocześnie.\nWybierz pojedynczą wizytę aby ją edytować.");
                    return;
                }

                if (visitsDataGridView.CurrentRow == null) {
                    return;
                }
                PatientVisitPreview _visit = (PatientVisitPreview)visitsDataGridView.CurrentRow.DataBoundItem;

                editVisit(_visit);
            }
            catch (Exception ex) {
                ControlsManager.CatchException(ex, "Exception in patientVisitDataControl.visitEditSpecHeaderGroup_Click", "Błąd podczas edycji wizyty");
            }
        }

        /// <summary>
        /// A closed visit cannot be edited, so the user is offered a note instead; an open visit is
        /// passed with the preview control to VisitsControl.editVisit.
        /// </summary>
        private void editVisit(PatientVisitPreview visit)
        {
            if (visit.IsClosed) {
                if (renneMex.Controls.Dialogs.MpMessageBox.Show("Wizyta została zamknięta do edycji, dalsze modyfikacje są zabronione. Czy chcesz dodać notatkę do wizyty?", "Gabinet", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                        addNote();
                }
                return;
            }

            GabinetModule.UI.Controls.MainWindowControls.VisitsControl.editVisit(visit, visitDocumentation1);
        }

        private void visitsDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try {
                // A negative RowIndex means the column header was double-clicked, which must not
                // open an editor.
                if (e.RowIndex < 0) {
                    return;
                }

                if (visitsDataGridView.CurrentRow == null) {
                    return;
                }
                PatientVisitPreview _visit = (PatientVisitPreview)visitsDataGridView.CurrentRow.DataBoundItem;

                editVisit(_visit);
            }
            catch (Exception ex) {
                ControlsManager.CatchException(ex, "Exception in patientVisitDataControl.visitEditSpecHeaderGroup_Click", "Błąd podczas edycji wizyty");
            }
        }

        private void visitsDataGridView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only right clicks on data rows open the menu; header clicks with RowIndex -1 are
            // ignored.
            if (e.Button == MouseButtons.Right && e.RowIndex > -1) {
                // Existing selection is cleared so the menu acts on the clicked row alone.
                foreach (DataGridViewRow _dgRow in visitsDataGridView.SelectedRows) {
                    _dgRow.Selected = false;
                }

                visitsDataGridView.Rows[e.RowIndex].Selected = true;
                // Selecting a row does not move CurrentRow, which every action handler reads, so
                // the current cell is set to the clicked row's first cell as well.
                visitsDataGridView.CurrentCell = visitsDataGridView.Rows[e.RowIndex].Cells[0];

                if (visitsDataGridView.CurrentRow != null) {
                    PatientVisitPreview _visitPreview = (PatientVisitPreview)visitsDataGridView.CurrentRow.DataBoundItem;
                    // Mirrors the header buttons: open visits allow edit, close and print but not
                    // a note; closed visits allow a note and print but not edit or close. The
                    // visit-prints item is not changed here.
                    if (!_visitPreview.IsClosed) {
                        kryptonContextMenuItem2.Enabled = false;
                        editVisitContextMenuItem.Enabled = true;
                        printVisitContextMenuItem.Enabled = true;
                        kryptonContextMenuItem1.Enabled = true;

                    } else {
                        kryptonContextMenuItem2.Enabled = true;
                        editVisitContextMenuItem.Enabled = false;
                        kryptonContextMenuItem1.Enabled = false;
                        printVisitContextMenuItem.Enabled = true;
                    }
                }
                kryptonContextMenu1.Show(visitsDataGridView, Cursor.Position);
            }
        }

        /// <summary>
        /// Notes can be added only to exactly one closed visit; both conditions are checked here as
        /// well, because the double-click route reaches this method through editVisit.
        /// </summary>
        private void addNote()
        {
            try {
                if (visitsDataGridView.CurrentRow == null || visitsDataGridView.SelectedRows.Count > 1) {
                    renneMex.Controls.Dialogs.MpMessageBox.Show("Wybierz pojedynczą zamknietą wizytę.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                                
                PatientVisitPreview currentVisit = (PatientVisitPreview)visitsDataGridView.CurrentRow.DataBoundItem;

                if (!(currentVisit.IsClosed)) {
                    renneMex.Controls.Dialogs.MpMessageBox.Show("Dodanie notatki mozliwe jest jedynie dla zamkniętej wizyty.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                AddNoteToVisit form = new AddNoteToVisit();

                // After a confirmed note, the preview is reloaded by VisitID so the new note
                // appears without reselecting the row.
                if (form.ShowAddDialog(currentVisit.VisitID) == DialogResult.OK) {
                    visitDocumentation1.LoadVisit(currentVisit.VisitID);
                }
            }
            catch (Exception ex) {
                ControlsManager.CatchException(ex, "Exception in PatientVisitDataControl.addNote()", "Błąd podczas dodawania notatki do wizyty");
            }
        }
    }
}
