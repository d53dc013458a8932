/*
 * A Windows Forms user control that lists a patient's work places in a read-only grid bound to the
 * patient's WorkPlaces.CurrentList, and lets the user add, edit or delete entries. Adding and
 * editing go through an AddPatientWorkPlace dialog; deleting asks for a Yes/No confirmation first.
 * LoadData must be called before the buttons are used, because the add and delete handlers work on
 * _patientToEdit. After each accepted change the handlers call
 * GlobalEvents.RaiseCurrentPatientDataChanged. Any exception is passed to
 * ControlsManager.CatchException with a log text and a message for the user.
 */
using System;
using System.Windows.Forms;
using renneMex.Controls;
using renneMex.Controls.Dialogs;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Patients;
using GabinetModule.Events;
using GabinetModule.UI.Dialogs.PatientDialogs;

namespace GabinetModule.UI.Controls.PatientsControls
{
    public partial class WorkPlaces : UserControl
    {
        /// <summary>
        /// Set only by LoadData. Its WorkPlaces collection is both the grid's data source and the
        /// target of AddObject and DeleteObject.
        /// </summary>
        private PatientToEdit _patientToEdit;


        public WorkPlaces()
        {
            InitializeComponent();
        }
          

        public void LoadData(PatientToEdit patientToEdit)
        {
            this._patientToEdit = patientToEdit;
            // The grid columns pick their values from the bound items through DataPropertyName:
            // WorkPlace, WorkNip, EmployerPesel and WorkAddress.
            workNumersDiseasesDataGridView.DataSource = _patientToEdit.WorkPlaces.CurrentList;
        }


        private void addButton_Click(object sender, EventArgs e)
        {
            try {
                using (AddPatientWorkPlace dialog = new AddPatientWorkPlace()) {
                    DialogResult dialogResult = dialog.ShowAddDialog();
                    if (dialogResult == DialogResult.OK)
                    {
                        // The new work place is linked to the patient by its PatientID before it
                        // is added to the patient's collection; cancelling the dialog adds
                        // nothing.
                        dialog.WorkPlace.PatientID = _patientToEdit.PatientD;
                        _patientToEdit.WorkPlaces.AddObject(dialog.WorkPlace);
                        GlobalEvents.RaiseCurrentPatientDataChanged();
                    }
                }
            }
            catch (Exception ex) {
                ControlsManager.CatchException(ex, "Exception in WorkPlaces.addButton_Click", "Błąd podczas dodawania miejsca pracy");
            }
        }
        private void editButton_Click(object sender, EventArgs e)
        {
            try {
                if (workNumersDiseasesDataGridView.CurrentRow == null) {
                    return;
                }
                // The row's bound item is cast with as, so it is null when the row holds some
                // other type.
                PatientWorkPlace workPlace = workNumersDiseasesDataGridView.CurrentRow.DataBoundItem as PatientWorkPlace;
                using (AddPatientWorkPlace dialog = new AddPatientWorkPlace()) {
                    DialogResult dialogResult = dialog.ShowEditDialog(workPlace);
                    if (dialogResult == DialogResult.OK) {
                        // The list is not rebound here. Refresh repaints the grid so the edited
                        // row shows its current values.
                        workNumersDiseasesDataGridView.Refresh();
                        GlobalEvents.RaiseCurrentPatientDataChanged();
                    }
                }
            }
            catch (Exception ex) {
                ControlsManager.CatchException(ex, "Exception in WorkPlaces.editButton_Click", "Błąd podczas edycji miejsca pracy");
            }
        }
        private void deleteButton_Click(object sender, EventArgs e)
        {
            try {
                if (workNumersDiseasesDataGridView.CurrentRow == null) {
                    return;
                }
                PatientWorkPlace workPlace = workNumersDiseasesDataGridView.CurrentRow.DataBoundItem as PatientWorkPlace;
                // The confirmation quotes the work place's WorkPlace text. The object is removed
                // only on Yes.
                if (MpMessageBox.Show("Czy napewno chcesz usunąć miejsce pracy \"" + workPlace.WorkPlace + "\"?", "", MessageBoxButtons.YesNo)
                    == DialogResult.Yes) {
                    _patientToEdit.WorkPlaces.DeleteObject(workPlace);
                    GlobalEvents.RaiseCurrentPatientDataChanged();
                }
            }
            catch (Exception ex) {
                ControlsManager.CatchException(ex, "Exception in WorkPlaces.deleteButton_Click", "Błąd podczas usuwania miejsca pracy");
            }
        }
        private void workNumersDiseasesDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            // Runs on every selection change. It hands the grid and the edit and delete buttons to
            // ControlsManager.SetEnableControl, so their enabled state follows the grid.
            ControlsManager.SetEnableControl(workNumersDiseasesDataGridView, editButton, deleteButton);
        }
    }
}
