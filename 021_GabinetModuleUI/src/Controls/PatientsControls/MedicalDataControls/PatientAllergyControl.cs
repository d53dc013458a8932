/*
 * Lists a patient's allergies in a read-only grid bound to
 * PatientEditObject.PatientAllergies.CurrentList, and lets the user add, edit and delete entries.
 * Add comes from a button or a global ribbon event; edit comes from a button or a grid
 * double-click. Each action checks AccessAction2Rights first. After a change it refreshes the grid
 * and raises CurrentPatientDataChanged so other views can update.
 */
using System;
using System.Windows.Forms;
using GabinetModule.Events;
using GabinetModule.UI.Dialogs.PatientDialogs.MedicalDataDialogs;
using GabinetModule.UI.Dialogs.TaskDialogs;
using GabinetDAO.UIObjects;
using GabinetModule.UI.Dialogs;
using ComponentFactory.Krypton.Toolkit;

namespace GabinetModule.UI.Controls.PatientsControls.MedicalDataControls
{
    public partial class PatientAllergyControl : PatientBaseControl
    {

        public PatientAllergyControl()
        {
            InitializeComponent();
            // The global event is static, so the handler is removed when the control is disposed;
            // otherwise the event keeps calling into a disposed control.
            Disposed += (s, e) => GlobalEvents.OnPatientAllergyAddClicked -= new GabinetModule.Events.Delegates.Delegates.RibbonButtonClicked(GlobalEvents_OnPatientAllergyAddClicked);
        }

        public override void InitializePatient()
        {
            // Reads PatientEditObject, so the patient must be set before this runs.
            patientallergyBindingSource.DataSource = PatientEditObject.PatientAllergies.CurrentList;
            // Removing the handler before adding it keeps repeated InitializePatient calls from
            // subscribing twice. Removal matches by target and method, so a new delegate instance
            // still unsubscribes.
            GlobalEvents.OnPatientAllergyAddClicked -= new GabinetModule.Events.Delegates.Delegates.RibbonButtonClicked(GlobalEvents_OnPatientAllergyAddClicked);
            GlobalEvents.OnPatientAllergyAddClicked += new GabinetModule.Events.Delegates.Delegates.RibbonButtonClicked(GlobalEvents_OnPatientAllergyAddClicked);
        }

        bool _loaded = false;



        private void icdGridView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            openCurrentForEdit();
        }

        private void kryptonButton1_Click(object sender, EventArgs e)
        {
            NewAllergy();
        }

        private void kryptonButton2_Click(object sender, EventArgs e)
        {
            if (ControlSettingsObject.CurrentHasPermission(ControlSettingsObject.AccessAction2Rights))
            {
                // CurrentRow is null when the grid is empty, and then nothing happens.
                if (allergyGridView.CurrentRow != null)
                {
                    PatientAllergy o = (PatientAllergy)allergyGridView.CurrentRow.DataBoundItem;

                    PatientEditObject.PatientAllergies.DeleteObject(o);
                    // The list is changed directly rather than through the binding source, so the
                    // grid is told to reload its items (false means the schema is not reloaded).
                    patientallergyBindingSource.ResetBindings(false);

                    GlobalEvents.RaiseCurrentPatientDataChanged();
                }
            }
            else
                TaskDialogManager.ShowPermissionWarning(ControlSettingsObject.AccessAction2Description);
        }

        private void GlobalEvents_OnPatientAllergyAddClicked()
        {
            NewAllergy();
        }

        private void kryptonButton3_Click(object sender, EventArgs e)
        {
            openCurrentForEdit();
        }

        private void openCurrentForEdit()
        {
            if (ControlSettingsObject.CurrentHasPermission(ControlSettingsObject.AccessAction2Rights))
            {
                if (allergyGridView.CurrentRow != null)
                {
                    PatientAllergy o = (PatientAllergy)allergyGridView.CurrentRow.DataBoundItem;

                    // The dialog gets the row's bound object, and the grid is repainted after the
                    // dialog closes whatever its result.
                    AllergyDialog d = new AllergyDialog(o);


                    if (d.ShowDialog() == DialogResult.OK)
                    {
                        GlobalEvents.RaiseCurrentPatientDataChanged();
                    }
                    allergyGridView.Refresh();
                    d.Dispose();
                }
            }
            else
                TaskDialogManager.ShowPermissionWarning(ControlSettingsObject.AccessAction2Description);
        }

        public void NewAllergy()
        {
            if (ControlSettingsObject.CurrentHasPermission(ControlSettingsObject.AccessAction2Rights))
            {
                AllergyDialog ap = new AllergyDialog();
                if (ap.ShowDialog() == DialogResult.OK)
                {
                    // ap.Allergy is read before the dialog is disposed.
                    PatientEditObject.PatientAllergies.AddObject(ap.Allergy);
                    patientallergyBindingSource.ResetBindings(false);
                    GlobalEvents.RaiseCurrentPatientDataChanged();
                }
                ap.Dispose();
            }
            else
                if (ControlSettingsObject.CurrentHasPermission(ControlSettingsObject.AccessAction1Rights))
                {
                    TaskDialogManager.ShowPermissionWarning(ControlSettingsObject.AccessAction2Description);
                }
        }
    }
}
