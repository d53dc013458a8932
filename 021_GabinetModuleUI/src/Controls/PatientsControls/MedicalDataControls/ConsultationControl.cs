/*
 * Shows the current patient's consultations in a read-only grid bound to PatientEditObject's
 * consultation list, and lets the user add, edit and delete them. Adding starts from the Add
 * button or a global ribbon event. Editing starts from the Edit button or a double-click on a row.
 * Each confirmed change refreshes the grid's bindings and raises the global patient-data-changed
 * event. InitializePatient binds the list and subscribes to the ribbon event, so it must run
 * before the control is used.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using renneMex.Controls.Controls;
using GabinetDAO.PatientDataManagers;
using GabinetDAO.UIObjects;
using GabinetModule.Events;
using GabinetModule.UI.Dialogs.PatientDialogs.MedicalDataDialogs;
using PluginBase.Tools;
using System.Linq;
using GabinetModule.UI.Dialogs.TaskDialogs;

namespace GabinetModule.UI.Controls.PatientsControls.MedicalDataControls 
{
    public partial class ConsultationControl : PatientBaseControl
    {
        public ConsultationControl()
        {
            InitializeComponent();
            // Unsubscribing on dispose stops the static event from holding and calling a disposed
            // control.
            Disposed += (s, e) => GlobalEvents.OnPatientConsultAddUpClicked -= new Events.Delegates.Delegates.RibbonButtonClicked(GlobalEvents_OnPatientConsultAddUpClicked);
        }

        public override void InitializePatient()
        {
            patientConsultationBindingSource.DataSource = PatientEditObject.PatientConsultations.CurrentList;
            // Removing the handler before adding it keeps one subscription when InitializePatient
            // runs again, so one ribbon click opens one dialog.
            GlobalEvents.OnPatientConsultAddUpClicked -= new Events.Delegates.Delegates.RibbonButtonClicked(GlobalEvents_OnPatientConsultAddUpClicked);
            GlobalEvents.OnPatientConsultAddUpClicked += new Events.Delegates.Delegates.RibbonButtonClicked(GlobalEvents_OnPatientConsultAddUpClicked);
        }

        private void GlobalEvents_OnPatientConsultAddUpClicked()
        {
            addConsult();
        }

        private void defaultButton1_Click(object sender, System.EventArgs e) 
        {
            addConsult();
        }

        private void defaultButton3_Click(object sender, System.EventArgs e) 
        {
            openCurrentForEdit();
        }

        private void defaultButton2_Click(object sender, System.EventArgs e) 
        {
            if (kryptonDataGridView1.CurrentRow != null)
            {
                // The grid is bound to the consultation list, so DataBoundItem is the
                // PatientConsultation that the selected row shows.
                PatientConsultation item = (PatientConsultation)kryptonDataGridView1.CurrentRow.DataBoundItem;
                PatientEditObject.PatientConsultations.DeleteObject(item);
                // ResetBindings(false) redraws the rows without rereading the column schema.
                patientConsultationBindingSource.ResetBindings(false);
                GlobalEvents.RaiseCurrentPatientDataChanged();
            }
        }

        private void kryptonDataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e) 
        {
            openCurrentForEdit();
        }

        private void addConsult() 
        {
            // Users with action-2 rights may add. Users who have only action-1 rights see a
            // warning that names action 2. Anyone else gets no response.
            if (ControlSettingsObject.CurrentHasPermission(ControlSettingsObject.AccessAction2Rights))
            {
                ConsultationDialog frm = new ConsultationDialog(getSpecsList());

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    PatientEditObject.PatientConsultations.AddObject(frm.Consultation);
                    patientConsultationBindingSource.ResetBindings(false);
                    GlobalEvents.RaiseCurrentPatientDataChanged();
                }

                // The dialog is disposed whether or not the user confirmed it.
                frm.Dispose();
            }
            else if (ControlSettingsObject.CurrentHasPermission(ControlSettingsObject.AccessAction1Rights))
            {
                TaskDialogManager.ShowPermissionWarning(ControlSettingsObject.AccessAction2Description);
            }
        }

        private List<string> getSpecsList() 
        {
            // Union merges the specialities from ConsultManager with those already on this patient
            // and drops duplicates. For example, {A, B} with {B, C} gives {A, B, C}.
            return ConsultManager.GetSpecsFromConsults().Union(PatientEditObject.PatientConsultations.CurrentList.Select(p => p.Speciality).Distinct().ToList()).ToList();
        }

        private void openCurrentForEdit() 
        {
            if (kryptonDataGridView1.CurrentRow != null)
            {
                PatientConsultation item = (PatientConsultation)kryptonDataGridView1.CurrentRow.DataBoundItem;
                ConsultationDialog frm = new ConsultationDialog(item, getSpecsList());
                // Unlike adding, OK here makes no call on PatientConsultations. It only refreshes
                // the grid and raises the change event.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    patientConsultationBindingSource.ResetBindings(false);
                    GlobalEvents.RaiseCurrentPatientDataChanged();
                }

                frm.Dispose();
            }
        }
    }
}
