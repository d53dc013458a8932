/*
 * Shows a patient's certifying documents in a read-only grid and lets the user add, edit or delete
 * them through a `PatientCertifyingDocuments` dialog. `SetData` binds the grid to the list's
 * `CurrentList` and keeps the `AddRemoveList` so that additions and deletions are recorded there.
 * When `AutoSave` is set, each change is first written through `PatientsManager` under
 * `PatientEntitlementId`. Global events then tell other views that the entitlements and the
 * patient data changed. `SetData`, and usually `Entitlement` and `PatientToEdit`, must be set
 * before the buttons are used, because the handlers read them without checks.
 */
using System;
using AlneLin.Data;
using renneMex.Controls;
using renneMex.Controls.Dialogs;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.UIObjects.Patients.Documents;
using GabinetModule.Events;
using GabinetModule.UI.Dialogs.PatientDialogs;
using System.Collections.Generic;
using GabinetModule.Events.Delegates;

namespace GabinetModule.UI.Controls.PatientsControls
{
    public partial class PatientCertyfyingDocumentsGrid : UIControlBase
    {
        private int _patientEntitlementID;
        /// <summary>
        /// Tracks additions and deletions, while the grid shows only its current list.
        /// </summary>
        private AddRemoveList<PatientCertifyingDocument> _documents;
        private Entitlement _entitlement;
        private bool _autoSave;

        public PatientCertyfyingDocumentsGrid()
        {
            InitializeComponent();
            // Lets other code read whatever the grid is bound to; it yields null before `SetData`,
            // and the cast throws if the data source is not an `AdvancedList`.
            Delegates.GetPatientCertifyingDocumentFromEdit = () => (AdvancedList<PatientCertifyingDocument>)docsDataGridView.DataSource;
        }

        internal void SetData(AddRemoveList<PatientCertifyingDocument> documents)
        {
            _documents = documents;
            docsDataGridView.DataSource = documents.CurrentList;
        }

        /// <summary>
        /// Binds the grid exactly like the one-argument overload; the check results passed in are
        /// not used here.
        /// </summary>
        internal void SetData(AddRemoveList<PatientCertifyingDocument> documents, List<PatientCheckEwusResult> list)
        {
            _documents = documents;
            docsDataGridView.DataSource = documents.CurrentList;
        }

        public Entitlement Entitlement
        {
            get { return _entitlement; }
            set { _entitlement = value; }
        }

        public bool AutoSave
        {
            get { return _autoSave; }
            set { _autoSave = value; }
        }

        public int PatientEntitlementId
        {
            get { return _patientEntitlementID; }
            set { _patientEntitlementID = value; }
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            var frm = new PatientCertifyingDocuments();
            frm.Entitlement = _entitlement;
            frm.PatientToEdit = PatientToEdit;

            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // With `AutoSave` off the condition is false, so the entitlements-changed event
                // still fires. Only a failed save returns early, leaving the list untouched.
                if(_autoSave && !PatientsManager.SavePatientEntitlement(frm.Document, _patientEntitlementID))
                {
                    MpMessageBox.ShowError("Wystąpił błąd podczas zapisu danych");
                    return;
                }
                else
                    GlobalEvents.RaiseOnCurrentPatientEntitlementsChanged();

                // The new document goes into the tracked list only after any save succeeds, so a
                // failed auto-save never shows a row that was not stored.
                _documents.AddObject(frm.Document);
                GlobalEvents.RaiseCurrentPatientDataChanged();
            }
        }

        private void editButton_Click(object sender, EventArgs e)
        {
            try
            {
                if(docsDataGridView.CurrentRow == null)
                {
                    MpMessageBox.Show("Wybierz dokument aby go edytować");
                    return;
                }

                // Rows are bound to `CurrentList`, so the row's bound item is the document object
                // itself.
                var selectedDoc = (PatientCertifyingDocument) docsDataGridView.CurrentRow.DataBoundItem;

                var frm = new PatientCertifyingDocuments();
                frm.Entitlement = _entitlement;
                // The dialog is loaded with the selected document, and its `Document` is what gets
                // saved below.
                frm.SetEditData(selectedDoc);
                if(frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (_autoSave && !PatientsManager.SavePatientEntitlement(frm.Document, _patientEntitlementID))
                        MpMessageBox.ShowError("Wystąpił błąd podczas zapisu danych");
                    else
                        GlobalEvents.RaiseOnCurrentPatientEntitlementsChanged();
                    // Redraws the rows so that values changed by the dialog become visible.
                    docsDataGridView.Refresh();
                    GlobalEvents.RaiseCurrentPatientDataChanged();
                }
            }
            catch(Exception ex)
            {
                ControlsManager.CatchException(ex, "Exception in PatientCertyfyingDocumentsGrid.editButton_Click()",
                                               "Błąd podczas edycji dokumentu poświadczającego");

            }
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            try
            {
                if(docsDataGridView.CurrentRow == null)
                {
                    MpMessageBox.Show("Wybierz dokument aby go edytować");
                    return;
                }

                // Deletion happens only after a Yes answer; No leaves both the database and the
                // list unchanged.
                if(MpMessageBox.Show("Czy na pewno chcesz usunąć dokument poświadczający?", "Gabinet", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    // The document is deleted from storage before `_documents` records the
                    // removal, so a failed delete leaves the row in place.
                    if(_autoSave && !PatientsManager.DeletePatientEntitlement((PatientCertifyingDocument)docsDataGridView.CurrentRow.DataBoundItem))
                    {
                        MpMessageBox.ShowError("Wystąpił błąd podczas zapisu danych");
                        return;
                    }
                    else
                        GlobalEvents.RaiseOnCurrentPatientEntitlementsChanged();
                    _documents.DeleteObject((PatientCertifyingDocument)docsDataGridView.CurrentRow.DataBoundItem);
                    GlobalEvents.RaiseCurrentPatientDataChanged();
                }
            }
            catch(Exception ex)
            {
                ControlsManager.CatchException(ex, "Exception in PatientCertyfyingDocumentsGrid.deleteButton_Click()",
                                               "Błąd podczas usuwania dokumentu poświadczającego");
            }
        }

        private void docsDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            // Edit and delete start disabled in the designer, and this call updates them whenever
            // the selected row changes.
            ControlsManager.SetEnableControl(docsDataGridView, editButton, deleteButton);
        }

        internal void SetEntitlement(Entitlement SelectedEntitlement)
        {
            _entitlement = SelectedEntitlement;
        }

        /// <summary>
        /// Passed to the dialog when adding, but not when editing.
        /// </summary>
        public PatientToEdit PatientToEdit { get; set; }
    }
}
