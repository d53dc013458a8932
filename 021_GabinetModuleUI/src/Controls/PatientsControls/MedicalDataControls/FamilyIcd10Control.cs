/*
 * A patient panel that lists the patient's family diagnoses and lets the user add or delete them.
 * The grid reads PatientEditObject.PatientFamilyIcds through the binding source, so
 * InitializePatient has to run after PatientEditObject is set. A new entry comes from the Add
 * button or the ribbon's global event, and both go through addIcd. After every add or delete, the
 * source is assigned again and RaiseCurrentPatientDataChanged is raised.
 */
using System;
using System.Windows.Forms;
using renneMex.Controls.Dialogs;
using GabinetDAO.PatientDataManagers;
using GabinetModule.UI.Dialogs.TaskDialogs;
using GabinetModule.UI.Dialogs.Visits;
using GabinetModule.Events;
using GabinetModule.Events.Delegates;

namespace GabinetModule.UI.Controls.PatientsControls.MedicalDataControls
{
    public partial class FamilyIcd10Control : PatientBaseControl
    {
        public FamilyIcd10Control()
        {
            InitializeComponent();
            // GlobalEvents holds the handler in a static event, so it is removed on dispose to
            // stop ribbon clicks from reaching a disposed control.
            Disposed += (s, e) => GlobalEvents.OnPatientIcdFamilyAddClicked -= new Delegates.RibbonButtonClicked(GlobalEvents_OnPatientIcdFamilyAddClicked);
        }

        #region Initialize
        public override void InitializePatient()
        {
            // Any earlier subscription is removed first, so one ribbon click runs addIcd once;
            // the handler is also removed when the control is disposed.
            patientIcd10PreviewBindingSource.DataSource = PatientEditObject.PatientFamilyIcds;

            GlobalEvents.OnPatientIcdFamilyAddClicked -= new Delegates.RibbonButtonClicked(GlobalEvents_OnPatientIcdFamilyAddClicked);
            GlobalEvents.OnPatientIcdFamilyAddClicked += new Delegates.RibbonButtonClicked(GlobalEvents_OnPatientIcdFamilyAddClicked);
        }

        /// <summary>
        /// This is the ribbon's add path, and it behaves exactly like the panel's Add button.
        /// </summary>
        void GlobalEvents_OnPatientIcdFamilyAddClicked()
        {
            addIcd();
        }
        #endregion

        private void defaultButton1_Click(object sender, EventArgs e)
        {
            addIcd();
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            // With no selected row, for example in an empty grid, the method returns at once
            // without asking the user anything.
            if (icdDataGridView.CurrentRow == null)
                return;

            var currentHistoryIcd = (GabinetDAO.UIObjects.PatientIcd10Preview)icdDataGridView.CurrentRow.DataBoundItem;
            if (MpMessageBox.Show("Czy na pewno chcesz usunąć rozpoznanie z historii pacjenta?", string.Empty,
                System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                // The entry is removed from the full PatientIcd10 collection, and then DataSource
                // is assigned again so the grid rereads PatientFamilyIcds after the change.
                PatientEditObject.PatientIcd10.DeleteObject(currentHistoryIcd);

                patientIcd10PreviewBindingSource.DataSource = PatientEditObject.PatientFamilyIcds;

                GlobalEvents.RaiseCurrentPatientDataChanged();
            }
            
        }

        private void familyNoteTextBox_TextChanged(object sender, EventArgs e)
        {
            //zapisać trzeba za każdym znakiem, bo zmiana TextChanged jest uruchamiana za kontrolką
            GlobalEvents.RaiseCurrentPatientDataChanged();
        }

        private void addIcd()
        {
            // With AccessAction2Rights the dialog opens; with only AccessAction1Rights a warning
            // naming the Action2 permission is shown; with neither, nothing happens.
            if (ControlSettingsObject.CurrentHasPermission(ControlSettingsObject.AccessAction2Rights))
            {
                using (var icd10select = new AddVisitICD10())
                {
                    icd10select.PatientEdit = true;
                    if (icd10select.ShowSelectDialog(Icd10KindGroups.Family, PatientEditObject.PatientFamilyIcds, true) ==
                        System.Windows.Forms.DialogResult.OK)
                    {
                        GabinetDAO.UIObjects.PatientIcd10Preview selectedICD = icd10select.SelectedICDObject;
                        // An OK result without a selection is treated as an error, and nothing is
                        // added or raised.
                        if (selectedICD == null)
                        {
                            MpMessageBox.ShowError("Błąd podczas dodawania nowego rozpoznania");
                            return;
                        }
                        PatientEditObject.PatientIcd10.AddObject(selectedICD);

                        patientIcd10PreviewBindingSource.DataSource = PatientEditObject.PatientFamilyIcds;

                        GlobalEvents.RaiseCurrentPatientDataChanged();
                    }
                }
            }
            else if (ControlSettingsObject.CurrentHasPermission(ControlSettingsObject.AccessAction1Rights))
                TaskDialogManager.ShowPermissionWarning(ControlSettingsObject.AccessAction2Description);
        }
    }
}
