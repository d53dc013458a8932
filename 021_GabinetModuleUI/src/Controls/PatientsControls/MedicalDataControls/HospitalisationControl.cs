/*
 * Shows the current patient's hospitalisations in a read-only grid bound to the edit object's
 * current list, and lets the user add, edit or delete entries through buttons, a double-click or a
 * global ribbon event. Add and edit open a dialog given a ward list merged from the manager's
 * stored wards and those already in the edited collection. Each change that succeeds resets the
 * binding source so the grid re-reads the list, and raises the global patient-data-changed event.
 * InitializePatient must run before any action, since every action reads PatientEditObject.
 */
using GabinetDAO.PatientDataManagers;
using GabinetDAO.UIObjects;
using GabinetModule.Events;
using GabinetModule.UI.Dialogs.PatientDialogs.MedicalDataDialogs;
using GabinetModule.UI.Dialogs.TaskDialogs;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GabinetModule.UI.Controls.PatientsControls.MedicalDataControls
{
    public partial class HospitalisationControl : PatientBaseControl
    {
        public HospitalisationControl()
            : base()
        {
            InitializeComponent();
            // Disposing unsubscribes from the global event so a later ribbon click no longer calls
            // into a disposed control.
            this.Disposed += (s, args) => GlobalEvents.OnPatientHospitalisationAddClicked -= new GabinetModule.Events.Delegates.Delegates.RibbonButtonClicked(GlobalEvents_OnPatientHospitalisationAddClicked);
        }

        /// <summary>
        /// Runs the same add path as the local Dodaj button, including its permission checks.
        /// </summary>
        void GlobalEvents_OnPatientHospitalisationAddClicked()
        {
            addHospitalisation();
        }

        #region PatientBaseControl overrides

        public override void InitializePatient()
        {
            // Binding straight to CurrentList makes each grid row's DataBoundItem one of the
            // collection's own objects, which edit and delete rely on.
            patientHospitalisationBindingSource.DataSource = this.PatientEditObject.PatientHospitalisations.CurrentList;
            // Any earlier subscription is removed first, so one ribbon click opens the add dialog
            // once; the handler is also removed when the control is disposed.
            GlobalEvents.OnPatientHospitalisationAddClicked -= new GabinetModule.Events.Delegates.Delegates.RibbonButtonClicked(GlobalEvents_OnPatientHospitalisationAddClicked);
            GlobalEvents.OnPatientHospitalisationAddClicked += new GabinetModule.Events.Delegates.Delegates.RibbonButtonClicked(GlobalEvents_OnPatientHospitalisationAddClicked);
        }

        #endregion

        private void defaultButton1_Click(object sender, EventArgs e)
        {
            addHospitalisation();            
        }

        private void addHospitalisation()
        {
            // Without the second access right but with the first, a warning is shown; with neither
            // right, nothing happens at all.
            if (ControlSettingsObject.CurrentHasPermission(ControlSettingsObject.AccessAction2Rights))
            {
                List<string> wardsList = getWardsList();
                HospitalisationDialog dialog = new HospitalisationDialog(wardsList);
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    this.PatientEditObject.PatientHospitalisations.AddObject(dialog.Hospitalisation);
                    // ResetBindings(false) makes the grid re-read a list that was changed outside
                    // the binding source; false means values changed, not the schema.
                    this.patientHospitalisationBindingSource.ResetBindings(false);
                    GlobalEvents.RaiseCurrentPatientDataChanged();
                }
                // Runs on either dialog result, since a form shown with ShowDialog is not disposed
                // when it closes.
                dialog.Dispose();
            }
            else if (ControlSettingsObject.CurrentHasPermission(ControlSettingsObject.AccessAction1Rights))
            { TaskDialogManager.ShowPermissionWarning(ControlSettingsObject.AccessAction2Description); }
        }

        private List<string> getWardsList()
        {
            List<string> wardsFromHospitalisations = HospitalizationManager.GetWardsFromHospitalizations();
            List<string> wardsFromEditedCollection =
                                            (from p in this.PatientEditObject.PatientHospitalisations.CurrentList
                                            select p.Ward).Distinct().ToList<string>();

            // Union drops duplicates across both sources, e.g. stored {A, B} and edited {B, C}
            // give {A, B, C}, so a ward from an unsaved entry is offered again.
            return wardsFromHospitalisations.Union(wardsFromEditedCollection).ToList<string>();
        }

        private void defaultButton3_Click(object sender, EventArgs e)
        {
            openCurrentForEdit();            
        }

        private void openCurrentForEdit()
        {
            if (ControlSettingsObject.CurrentHasPermission(ControlSettingsObject.AccessAction2Rights))
            {
                // With no current row, nothing happens and no message is shown.
                if (this.kryptonDataGridView1.CurrentRow != null)
                {
                    PatientHospitalisation Hospitalisation =
                        (PatientHospitalisation)this.kryptonDataGridView1.CurrentRow.DataBoundItem;

                    List<string> wardsList = getWardsList();
                    // The bound object itself is passed to the dialog; on OK the control only
                    // refreshes and raises the change event, so any changes must already be on
                    // that object.
                    HospitalisationDialog dialog = new HospitalisationDialog(Hospitalisation, wardsList);

                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        GlobalEvents.RaiseCurrentPatientDataChanged();
                        this.patientHospitalisationBindingSource.ResetBindings(false);
                    }
                    dialog.Dispose();
                }
            }
            else
            { TaskDialogManager.ShowPermissionWarning(ControlSettingsObject.AccessAction2Description); }
        }

        private void defaultButton2_Click(object sender, EventArgs e)
        {
            if (ControlSettingsObject.CurrentHasPermission(ControlSettingsObject.AccessAction2Rights))
            {
                if (this.kryptonDataGridView1.CurrentRow != null)
                {
                    PatientHospitalisation Hospitalisation =
                        (PatientHospitalisation)this.kryptonDataGridView1.CurrentRow.DataBoundItem;

                    // Deletion asks for no confirmation and goes through the collection, not the
                    // binding source, hence the reset that follows.
                    this.PatientEditObject.PatientHospitalisations.DeleteObject(Hospitalisation);

                    this.patientHospitalisationBindingSource.ResetBindings(false);
                    GlobalEvents.RaiseCurrentPatientDataChanged();
                }

            }
            else
            { TaskDialogManager.ShowPermissionWarning(ControlSettingsObject.AccessAction2Description); }
        }

        private void kryptonDataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A shortcut for the Edytuj button, sharing its permission and empty-selection checks.
            openCurrentForEdit();
        }
    }
}
