/*
 * Lets the user edit a patient's ICD-10 diagnoses in two read-only grids, chronic on top and
 * closed below, each bound through its own BindingSource to a list property of PatientEditObject.
 * InitializePatient must run once PatientEditObject is set. It binds both grids and subscribes to
 * the global events, and the handlers call it again to refresh. Buttons and ribbon events add,
 * close or delete entries in PatientEditObject.PatientIcd10. Visit-level events mirror diagnoses
 * added, changed or deleted in a visit. Most local edits end by rebinding the affected grid and
 * raising RaiseCurrentPatientDataChanged so other views update.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;

using GabinetModule.UI.Dialogs.TaskDialogs;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetModule.UI.Dialogs.Visits;
using GabinetDAO.PatientDataManagers;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects;
using GabinetModule.Properties;

using GabinetModule.Events;

namespace GabinetModule.UI.Controls.PatientsControls.MedicalDataControls
{
    public partial class Icd10Control : PatientBaseControl
    {
        public Icd10Control()
        {
            // Builds the designer layout only; the grids stay empty until InitializePatient binds
            // them.
            InitializeComponent();
        }

        /// <summary>
        /// Reassigns both DataSources from the current lists rather than resetting bindings, so the
        /// grids show whatever the list properties return at this moment.
        /// </summary>
        public override void InitializePatient()
        {
            patientIcd10PreviewBindingSource.DataSource = PatientEditObject.PatientChronicIcds;
            patientIcd10PreviewBindingSource1.DataSource = PatientEditObject.PatientClosedIcds;
            // Safe to reach repeatedly because HookEvents removes each handler before adding it
            // again.
            this.HookEvents();
        }

        /// <summary>
        /// Each handler is removed before being added, so calling this from every InitializePatient
        /// refresh leaves exactly one subscription per event. Without the removals, N refreshes
        /// would make each event run its handler N times. Removing a handler that was never added
        /// does nothing.
        /// </summary>
        public void HookEvents()
        {
            GlobalEvents.OnPatientIcdAddClicked -= GlobalEvents_OnPatientIcdAddClicked;
            GlobalEvents.OnPatientIcdClosedAddClicked -= GlobalEvents_OnPatientIcdClosedAddClicked;
            GlobalEvents.OnVisitIcd10Changed -= GlobalEvents_OnVisitIcd10Changed;
            GlobalEvents.OnVisitIcd10Deleted -= GlobalEvents_OnVisitIcd10Deleted;
            GlobalEvents.OnVisitIcd10Added -= GlobalEvents_OnVisitIcd10Added;
            GlobalEvents.OnPatientIcdAddClicked += GlobalEvents_OnPatientIcdAddClicked;
            GlobalEvents.OnPatientIcdClosedAddClicked += new Events.Delegates.Delegates.RibbonButtonClicked(GlobalEvents_OnPatientIcdClosedAddClicked);
            GlobalEvents.OnVisitIcd10Changed += GlobalEvents_OnVisitIcd10Changed;
            GlobalEvents.OnVisitIcd10Deleted += GlobalEvents_OnVisitIcd10Deleted;
            GlobalEvents.OnVisitIcd10Added += GlobalEvents_OnVisitIcd10Added;
        }

        /// <summary>
        /// Closes the selected chronic diagnosis: it needs AccessAction2Rights, then sets the kind
        /// to code "2", stamps DateTo with the current time and flags KindChanged so the change can
        /// be told apart later.
        /// </summary>
        private void defaultButton2_Click(object sender, System.EventArgs e)
        {
            if (!ControlSettingsObject.CurrentHasPermission(ControlSettingsObject.AccessAction2Rights))
            {
                TaskDialogManager.ShowPermissionWarning(ControlSettingsObject.AccessAction2Description);
                return;
            }
            // CurrentRow is null when the grid is empty or has no selection.
            if (chronicDataGridView.CurrentRow == null) return;
            PatientIcd10Preview item = (PatientIcd10Preview)(chronicDataGridView.CurrentRow.DataBoundItem);
            item.Icd10KindCode = "2";
            item.Icd10KindObject = ICD10KindsManager.GetByCode("2");
            item.DateTo = System.DateTime.Now;
            item.KindChanged = true;
            // Both DataSources are reassigned so each grid re-reads its list after the kind
            // change.
            patientIcd10PreviewBindingSource.DataSource = PatientEditObject.PatientChronicIcds;
            patientIcd10PreviewBindingSource1.DataSource = PatientEditObject.PatientClosedIcds;
            GlobalEvents.RaiseCurrentPatientDataChanged();
        }


        private void defaultButton4_Click(object sender, System.EventArgs e)
        {
            addClosedIcd();
        }

        /// <summary>
        /// The action depends on the kind code: "2" and "3" ask for a confirmation and then remove
        /// the entry from the patient history, while "0" and "1" open the visit deletion dialog.
        /// Items with any other code are left as they are.
        /// </summary>
        private void deleteICD10ChronicButton3_Click(object sender, System.EventArgs e)
        {
            if (chronicDataGridView.CurrentRow == null) return;
            PatientIcd10Preview item = (PatientIcd10Preview)(chronicDataGridView.CurrentRow.DataBoundItem);
            
            //Jeżeli rozpoznanie jest przewlekłe lub przebyte, usuń je z historii pacjenta

            if (item.Icd10KindObject.Code == "2" || item.Icd10KindObject.Code == "3")
            {
                // Answering No returns at once, so the item is not passed on to the second check.
                if (MpMessageBox.Show("Czy na pewno chcesz usunąć rozpoznanie z historii pacjenta?", string.Empty, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    PatientEditObject.PatientIcd10.DeleteObject(item);
                    GlobalEvents.RaiseCurrentPatientDataChanged();
                }
                else
                {
                    return;
                }
            }

            //Jeżeli rozpoznanie jest z dzisiaj zapytaj, czy skasować je z bazy  
            if (item.Icd10KindObject.Code == "0" || item.Icd10KindObject.Code == "1")
            {
                DeleteVisitICD10 whd = new DeleteVisitICD10();
                // If the dialog is cancelled, the item is left unchanged.
                if (whd.ShowDeleteDialog(item) != DialogResult.OK) return;

                // The dialog either deletes the diagnosis, which removes it locally and notifies
                // visit views, or keeps it and reports the item as changed.
                if (whd.Delete)
                {
                    PatientEditObject.PatientIcd10.DeleteObject(item);
                    GlobalEvents.RaiseCurrentPatientDataChanged();
                    GlobalEvents.RaisePatientIcd10Deleted(item);
                }
                else
                {
                    GlobalEvents.RaisePatientIcd10Changed(item);
                }
                InitializePatient();
                whd.Dispose();
            }
        }


        /// <summary>
        /// Finds the local copy by PatientIcd10ID when that ID is positive, otherwise by Icd10Code,
        /// and deletes the first match. For example, an event item with ID 0 and code J45 removes
        /// the first local entry coded J45. If nothing matches, nothing changes.
        /// </summary>
        private void GlobalEvents_OnVisitIcd10Deleted(PatientIcd10Preview icd)
        {
            if (icd.PatientIcd10ID > 0)
            {
                if (PatientEditObject.PatientIcd10.CurrentList.Where(i => i.PatientIcd10ID == icd.PatientIcd10ID).Count() > 0)
                {
                    PatientIcd10Preview p =
                             PatientEditObject.PatientIcd10.CurrentList.Where(i => i.PatientIcd10ID == icd.PatientIcd10ID).First();

                    PatientEditObject.PatientIcd10.DeleteObject(p);

                    // ResetBindings(false) tells both grids that the list contents changed but the
                    // schema did not.
                    patientIcd10PreviewBindingSource.ResetBindings(false);
                    patientIcd10PreviewBindingSource1.ResetBindings(false);
                    InitializePatient();
                }
            }
            else
            {
                if (PatientEditObject.PatientIcd10.CurrentList.Where(i => i.Icd10Code == icd.Icd10Code).Count() > 0)
                {
                    PatientIcd10Preview p =
                        PatientEditObject.PatientIcd10.CurrentList.Where(i => i.Icd10Code == icd.Icd10Code).First();

                    PatientEditObject.PatientIcd10.DeleteObject(p);

                    InitializePatient();
                }
            }
        }

        /// <summary>
        /// Uses the same ID-then-code matching as the delete handler and copies the kind, kind
        /// code, type, DateTo and KindChanged onto the local copy, so the entry can move between
        /// grids once they are rebound.
        /// </summary>
        private void GlobalEvents_OnVisitIcd10Changed(PatientIcd10Preview icd)
        {
            if (icd.PatientIcd10ID > 0)
            {
                if (PatientEditObject.PatientIcd10.CurrentList.Where(i => i.PatientIcd10ID == icd.PatientIcd10ID).Count() > 0)
                {
                    PatientIcd10Preview p =
                             PatientEditObject.PatientIcd10.CurrentList.Where(i => i.PatientIcd10ID == icd.PatientIcd10ID).First();
                    p.KindChanged = icd.KindChanged;
                    p.DateTo = icd.DateTo;
                    p.Icd10KindObject = icd.Icd10KindObject;
                    p.Icd10KindCode = icd.Icd10KindCode;
                    p.Icd10Type = icd.Icd10Type;
                    InitializePatient();
                }
            }
            else
            {
                if (PatientEditObject.PatientIcd10.CurrentList.Where(i => i.Icd10Code == icd.Icd10Code).Count() > 0)
                {
                    PatientIcd10Preview p =
                        PatientEditObject.PatientIcd10.CurrentList.Where(i => i.Icd10Code == icd.Icd10Code).First();
                    p.KindChanged = icd.KindChanged;
                    p.DateTo = icd.DateTo;
                    p.Icd10KindObject = icd.Icd10KindObject;
                    p.Icd10KindCode = icd.Icd10KindCode;
                    p.Icd10Type = icd.Icd10Type;
                    InitializePatient();
                }
            }
        }

        private void GlobalEvents_OnVisitIcd10Added(PatientIcd10Preview icd)
        {
            // Every diagnosis from a visit is added to the patient list unless its code is "9".
            if (icd.Icd10Code != "9")
            {
                PatientEditObject.PatientIcd10.AddObject(icd);
                InitializePatient();
            }
        }

        /// <summary>
        /// Removes the selected closed diagnosis after a confirmation. Only the lower grid is
        /// rebound afterwards.
        /// </summary>
        private void deleteChronicButton_Click(object sender, System.EventArgs e)
        {
            if (previousDataGridView.CurrentRow == null) return;
            PatientIcd10Preview item = (PatientIcd10Preview)(previousDataGridView.CurrentRow.DataBoundItem);

            if (MpMessageBox.Show("Czy na pewno chcesz usunąć rozpoznanie z historii pacjenta?", string.Empty,
                         MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                PatientEditObject.PatientIcd10.DeleteObject(item);
                patientIcd10PreviewBindingSource1.DataSource = PatientEditObject.PatientClosedIcds;
                GlobalEvents.RaiseCurrentPatientDataChanged();
            }
        }


        /// <summary>
        /// The ribbon command shares addClosedIcd with the lower Add button.
        /// </summary>
        private void GlobalEvents_OnPatientIcdClosedAddClicked()
        {
            addClosedIcd();
        }


        /// <summary>
        /// The ribbon command shares addIcd with the upper Add button.
        /// </summary>
        private void GlobalEvents_OnPatientIcdAddClicked()
        {
            addIcd();
        }

        private void defaultButton1_Click(object sender, System.EventArgs e)
        {
            addIcd();
        }

        /// <summary>
        /// Without AccessAction2Rights the method returns. A warning is shown only to users who
        /// still hold AccessAction1Rights; users with neither right see nothing.
        /// </summary>
        private void addIcd()
        {
            if (!ControlSettingsObject.CurrentHasPermission(ControlSettingsObject.AccessAction2Rights))
            {
                if (ControlSettingsObject.CurrentHasPermission(ControlSettingsObject.AccessAction1Rights))
                    TaskDialogManager.ShowPermissionWarning(ControlSettingsObject.AccessAction2Description);
                return;
            }
            AddVisitICD10 avd = new AddVisitICD10();
            avd.PatientEdit = true;
            // The dialog opens in the Chronic group and receives the chronic list already held by
            // the patient. The third argument is false.
            if (avd.ShowSelectDialog(Icd10KindGroups.Chronic, PatientEditObject.PatientChronicIcds, false) ==
                DialogResult.OK)
            {

                PatientIcd10Preview Current = avd.SelectedICDObject;

                // An OK result with no selected object is reported as an error, and nothing is
                // added.
                if (Current == null)
                {
                    MpMessageBox.ShowError("Błąd podczas dodawania nowego rozpoznania");
                    return;
                }

                // The new diagnosis goes into the shared PatientIcd10 list. Only the chronic grid
                // is rebound, because the dialog was limited to the chronic group.
                PatientEditObject.PatientIcd10.AddObject(Current);
                patientIcd10PreviewBindingSource.DataSource = PatientEditObject.PatientChronicIcds;
                GlobalEvents.RaiseCurrentPatientDataChanged();
            }
            avd.Dispose();
        }

        /// <summary>
        /// Follows the same steps as addIcd, but for the Closed group, the closed list and the
        /// lower grid's binding source.
        /// </summary>
        private void addClosedIcd()
        {
            if (!ControlSettingsObject.CurrentHasPermission(ControlSettingsObject.AccessAction2Rights))
            {
                if (ControlSettingsObject.CurrentHasPermission(ControlSettingsObject.AccessAction1Rights))
                    TaskDialogManager.ShowPermissionWarning(ControlSettingsObject.AccessAction2Description);
                return;
            }
            AddVisitICD10 avd = new AddVisitICD10();
            avd.PatientEdit = true;
            if (avd.ShowSelectDialog(Icd10KindGroups.Closed, PatientEditObject.PatientClosedIcds, false) ==
                DialogResult.OK)
            {

                PatientIcd10Preview Current = avd.SelectedICDObject;

                if (Current == null)
                {
                    MpMessageBox.ShowError("Błąd podczas dodawania nowego rozpoznania");
                    return;
                }

                PatientEditObject.PatientIcd10.AddObject(Current);
                patientIcd10PreviewBindingSource1.DataSource = PatientEditObject.PatientClosedIcds;
                GlobalEvents.RaiseCurrentPatientDataChanged();
            }
            avd.Dispose();
        }
    }
}
