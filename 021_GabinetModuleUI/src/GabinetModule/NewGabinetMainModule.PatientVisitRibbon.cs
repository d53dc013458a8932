/*
 * Turns ribbon and context-menu clicks in the main module into GlobalEvents notifications or modal
 * dialogs, and sets which ribbon groups are visible for the active panel. Most handlers follow one
 * pattern: an optional Application.DoEvents, then a component request (a PatientView value or a
 * string key), then the action event. Any exception in those handlers is logged through
 * SelteTix.LogError and the user sees a generic MpMessageBox error. SetPanelsButtons writes the
 * bool Tag that the patient save and cancel handlers read back, so it must run before those
 * buttons are clicked. Closing the module goes through _mainPanel.CheckIfSaveNeeded when a main
 * panel exists.
 */
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Ribbon;
using ComponentFactory.Krypton.Toolkit;
using GabinetDAO.Common;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.UnitData;
using GabinetModule.Events;
using GabinetModule.Events.Delegates;
using GabinetModule.UI.Dialogs.Activation;
using GabinetModule.UI.Dialogs.Structure;
using GabinetModule.UI.Panels;
using SelteTix;
using PluginBase;
using PluginBase.SettingsProfile;
using System;
using System.Windows.Forms;
using renneMex.Controls.Dialogs;

using MigrationTool.Systems.Model;

namespace GabinetModule
{
    public partial class NewGabinetMainModule : BookMainPanel
    {

        /// <summary>
        /// Opens the print-profile settings dialog only when GabinetCurrent.CurrentStaffCell is
        /// set. With no staff cell it shows a message and returns before the try block, so no
        /// dialog is created.
        /// </summary>
        private void kryptonRibbonGroupButton11_Click(object sender, EventArgs e)
        {
            if(GabinetCurrent.CurrentStaffCell == null)
            {
                MpMessageBox.Show("Musisz być zalogowany jako lekarz aby edytować profile wydruków");
                return;
            }
            try
            {
                // DoEvents processes pending window messages, such as the ribbon repaint after the
                // click, before the modal dialog takes over the message loop.
                System.Windows.Forms.Application.DoEvents();

                // The using block disposes the dialog when ShowEditDialog returns, and also when
                // it throws; the exception then reaches the catch below.
                using(UI.Dialogs.Settings.PrescPrintSettings dlg = new UI.Dialogs.Settings.PrescPrintSettings())
                {
                    dlg.ShowEditDialog();
                }
            }
            catch (Exception ex)
            {
                // The handler's name goes into the log text so the failing button can be found.
                // The user sees only a generic message, and the same log-and-show pattern is
                // repeated in each handler below that has a catch.
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonRibbonGroupButton11_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

      
        /// <summary>
        /// Raises the edit-patient event with no arguments, so this handler supplies no patient or
        /// panel state of its own.
        /// </summary>
        private void kryptonRibbonGroupButton8_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalEvents.RaiseEditPatientDataClicked();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonRibbonGroupButton8_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        //METODY ZWIZANE Z PACJENTEM

        private void newPatientRibbonGroupButton_Click(object sender, EventArgs e)
        {
            // Only raises the new-patient event; any exception a listener throws during the raise
            // is caught here.
            try
            {
                GlobalEvents.RaiseNewPatientClicked();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.newPatientRibbonGroupButton_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Requests the Rights patient view first and then raises the add-disease event. The view
        /// request therefore reaches listeners before the add action does.
        /// </summary>
        private void patientDiseaseAddRibbonGroupButton_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalEvents.RaisePatientComponentRequested(GabinetModule.Events.Delegates.Delegates.PatientView.Rights);
                GlobalEvents.RaiseAddPatientDiseaseClicked();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.patientDiseaseAddRibbonGroupButton_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }


        /// <summary>
        /// Unboxes the button's Tag as a bool and passes it to the save event. SetPanelsButtons
        /// stores editPatientPanel there: true when the patient-edit panel is active, false when
        /// only the visit-patient panel is. If the Tag was never set, unboxing null throws
        /// NullReferenceException, and the catch logs it.
        /// </summary>
        private void savePatientRibbonGroupButton_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalEvents.RaiseSavePatientClicked((bool)savePatientRibbonGroupButton.Tag);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.savePatientRibbonGroupButton_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Reads the bool Tag that SetPanelsButtons writes in the same step as the save button's
        /// Tag. After each such call, save and cancel report the same panel mode.
        /// </summary>
        private void cancelPatientRibbonGroupButton_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalEvents.RaiseCancelPatientClicked((bool)cancelPatientRibbonGroupButton.Tag);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.cancelPatientRibbonGroupButton_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Raises the restore-patient event without any argument or prior view request.
        /// </summary>
        private void patientRestoreRibbonGroupButton_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalEvents.RaiseRestorePatientClicked();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.patientRestoreRibbonGroupButton_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }


        //METODY ZWIĄZANE Z POJEDYŃCZYM ZESTAWEM DANYCH (WIZYTĄ)



        private void saveVisitRibbonGroupButton_Click(object sender, EventArgs e)
        {
            // The visit save event takes no flag, unlike the patient save, which passes the panel
            // mode from the button Tag.
            try
            {
                GlobalEvents.RaiseSaveVisitClicked();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.saveVisitRibbonGroupButton_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Raises the visit cancel event with no argument. Like the save, it does not call DoEvents
        /// or request a component first.
        /// </summary>
        private void cancelVisitRibbonGroupButton_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalEvents.RaiseCancelVisitClicked();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.cancelVisitRibbonGroupButton_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }




        //PRZYCISKI MENU PANELU WIZYTY
        //Badanie fizykalne

        private void visitPhysExamTemplateRibbonGroupButton_Click(object sender, EventArgs e)
        {
            // The string key passed to RaiseVisitComponentRequested picks the visit component. The
            // template and history handlers here both use "VPHEXAM", so the same component is
            // requested before either action event.
            try
            {
                System.Windows.Forms.Application.DoEvents();
                // The component request comes before the action event. A listener that brings the
                // component forward therefore runs before the template action is raised.
                GlobalEvents.RaiseVisitComponentRequested("VPHEXAM");
                GlobalEvents.RaiseVisitPhysExamTemplateClicked();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.visitPhysExamTemplateRibbonGroupButton_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Same key and sequence as the template handler above; only the final event differs.
        /// </summary>
        private void visitPhysExamHistoryRibbonGroupButton_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Application.DoEvents();
                GlobalEvents.RaiseVisitComponentRequested("VPHEXAM");
                GlobalEvents.RaiseVisitPhysExamHistoryClicked();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.visitPhysExamHistoryRibbonGroupButton_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }
        //Wywiad lekarski
        private void visitInterTemplateRibbonGroupButton_Click(object sender, EventArgs e)
        {
            // The interview template and history handlers share the key "VINTER" and differ only
            // in the action event raised after the request.
            try
            {
                System.Windows.Forms.Application.DoEvents();
                GlobalEvents.RaiseVisitComponentRequested("VINTER");
                GlobalEvents.RaiseVisitInterviewTemplateClicked();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.visitInterTemplateRibbonGroupButton_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Mirrors the interview template handler, with a history event in place of the template
        /// event.
        /// </summary>
        private void visitIntHistoryRibbonGroupButton_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Application.DoEvents();
                GlobalEvents.RaiseVisitComponentRequested("VINTER");
                GlobalEvents.RaiseVisitInterviewHistoryClicked();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.visitIntHistoryRibbonGroupButton_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }
        //Porada
        private void visitRecTemplateRibbonGroupButton_Click(object sender, EventArgs e)
        {
            // The template, history and meds handlers all request "VRECOM" and differ only in the
            // action event raised afterwards.
            try
            {
                System.Windows.Forms.Application.DoEvents();
                GlobalEvents.RaiseVisitComponentRequested("VRECOM");
                GlobalEvents.RaiseVisitRecTemplateClicked();

            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.visitRecTemplateRibbonGroupButton_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        private void visitRecHistoryRibbonGroupButton_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Application.DoEvents();
                GlobalEvents.RaiseVisitComponentRequested("VRECOM");
                GlobalEvents.RaiseVisitRecHistoryClicked();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.visitRecHistoryRibbonGroupButton_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Third "VRECOM" handler; the request again precedes the action event, so the component is
        /// asked for before the meds action.
        /// </summary>
        private void visitRecMedsRibbonGroupButton_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Application.DoEvents();
                GlobalEvents.RaiseVisitComponentRequested("VRECOM");
                GlobalEvents.RaiseVisitRecMedsClicked();

            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.visitRecMedsRibbonGroupButton_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }


        /// <summary>
        /// Prescription add requests the "VRECIP" key, which is a different component from the
        /// "VRECOM" group above.
        /// </summary>
        private void visitRecAddRibbonGroupButton_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Application.DoEvents();
                GlobalEvents.RaiseVisitComponentRequested("VRECIP");
                GlobalEvents.RaiseVisitPrescAddClicked();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.visitRecAddRibbonGroupButton_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Requests "VICD10" and then raises the ICD add event. The request-only button further
        /// down uses the same key without the add action.
        /// </summary>
        private void visitIcdAddRibbonGroupButton_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Application.DoEvents();
                GlobalEvents.RaiseVisitComponentRequested("VICD10");
                GlobalEvents.RaiseVisitIcdAddClicked();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.visitIcdAddRibbonGroupButton_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        //Przycisk wizyta teraz
        private void patientVisitNowRibbonGroupButton_Click(object sender, EventArgs e)
        {
            // Raises the start-visit-now event with no component request. The button that shows
            // this action is visitNowRibbonBtn, whose visibility SetPanelsButtons controls.
            try
            {
                GlobalEvents.RaiseStartVisitNowClicked();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.patientVisitNowRibbonGroupButton_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

      

        //METODY ZWIĄZANE Z TERMINAMI


        private void visitSchemasRibbonGroupButton_Click(object sender, EventArgs e)
        {
            // Calls DoEvents but sends no component request, so only the schemas event reaches
            // listeners.
            try
            {
                System.Windows.Forms.Application.DoEvents();
                GlobalEvents.RaiseShowVisitSchemasClicked();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.visitSchemasRibbonGroupButton_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Loads the license list into the dialog before showing it. ShowDialog blocks until the
        /// dialog closes, so data loaded afterwards would not appear in it. This handler and
        /// closeModuleBtn_Click have no try/catch, so exceptions propagate out of the Click
        /// handler.
        /// </summary>
        private void activateModuleBtn_Click(object sender, EventArgs e)
        {
            using (LicenseList dlg = new GabinetModule.UI.Dialogs.Activation.LicenseList())
            {
                dlg.LoadData();
                dlg.ShowDialog();
            }
        }

        /// <summary>
        /// With a main panel, the close request fires only when CheckIfSaveNeeded returns true; a
        /// false result leaves the module open. Without a main panel the request fires at once.
        /// Both paths build the same ShowModuleRequestArgs from AssemblySettings.GabonetAssembly.
        /// </summary>
        private void closeModuleBtn_Click(object sender, EventArgs e)
        {
            if (_mainPanel != null)
            {
                if (_mainPanel.CheckIfSaveNeeded())
                {
                    PluginBase.EventDispatcher.FireCloseModuleRequestEvent(this, new PluginBase.commonevents.ShowModuleRequestArgs(PluginBase.AssemblySettings.GabonetAssembly));
                }
            }
            else
            {
                PluginBase.EventDispatcher.FireCloseModuleRequestEvent(this, new PluginBase.commonevents.ShowModuleRequestArgs(PluginBase.AssemblySettings.GabonetAssembly));
            }
        }
        /// <summary>
        /// Sets ribbon visibility from eight flags, one per panel. Most groups follow a single flag
        /// directly. closeModuleBtn and the patient groups combine several flags. schedulePanel
        /// drives patientTermsGroup, while termsPanel drives termaGroup.
        /// </summary>
        private void SetPanelsButtons(bool declarationsPanel, bool patientsPanel, bool visitsPanel, bool schedulePanel,
                                    bool visitPatientPanel, bool editPatientPanel, bool termsPanel, bool allVisitsPanel)
        {
            searchPatientGroup.Visible = patientsPanel;
            patientTermsGroup.Visible = schedulePanel;

            visitEditRibbonGroup.Visible = visitsPanel;
            saveVisitGroup.Visible = visitsPanel;
            // The close button shows only when no visit, patient-edit or visit-patient panel is
            // active. Example: with patientsPanel alone true, the expression is !false && !false
            // && !false = true, so the button shows; with editPatientPanel true, the second term
            // is false and the button hides.
            closeModuleBtn.Visible = !visitsPanel && !editPatientPanel && !visitPatientPanel;

            visitsRibbonGroup.Visible = allVisitsPanel;

            // The non-short-circuit | evaluates both bools, which gives the same result as ||
            // here. The patient groups appear when either patient panel is active.
            if (editPatientPanel | visitPatientPanel)
            {
                patientEditRibbonGroup.Visible = true;
                medicalDataRibbonGroup.Visible = true;
                savePatientData.Visible = true;

                // Both Tags receive the same value: true for the edit panel, false when only
                // visitPatientPanel is set. The save and cancel handlers unbox these values, so
                // the Tags must be set before those buttons can be used.
                cancelPatientRibbonGroupButton.Tag = editPatientPanel;
                savePatientRibbonGroupButton.Tag = editPatientPanel;

                // visitNowRibbonBtn is changed only when the current user has AccessAction3Rights.
                // Without that permission, and in the else branch, the button keeps the visibility
                // it had before this call.
                if(_controlSettingsObject.CurrentHasPermission(_controlSettingsObject.AccessAction3Rights))
                {
                visitNowRibbonBtn.Visible = editPatientPanel;
                }
            }
            else
            {
                // Only the three patient groups are hidden here. The save and cancel Tags keep the
                // values from the last call that set them.
                patientEditRibbonGroup.Visible = false;
                medicalDataRibbonGroup.Visible = false;
                savePatientData.Visible = false;

            }

            // These two groups are set after the patient branch and are independent of it.
            termaGroup.Visible = termsPanel;
            declarationsRibbonGroup.Visible = declarationsPanel;
        }

        /// <summary>
        /// Toggles left-panel visibility through _mainPanel. With no main panel, the click does
        /// nothing.
        /// </summary>
        private void leftPanelBtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (_mainPanel != null)
                {
                    _mainPanel.SwitchLeftPanelVisibility();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.leftPanelBtn_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Creates the configuration form for the "Gabinet" section and shows it, passing false to
        /// ShowEditDialog.
        /// </summary>
        private void settingsRibbonBtn_Click(object sender, EventArgs e)
        {
            try
            {
                new AppConfigurationForm("Gabinet").ShowEditDialog(false);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.settingsRibbonBtn_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// The empty body leaves CancelEventArgs.Cancel unchanged, so the menu opens as it normally
        /// would.
        /// </summary>
        private void xrayContextMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// This button and those below it that pass a PatientView (Diseases, Family,
        /// Hospitalisation, Consultation, Allergy, Examinations) only request the view and raise no
        /// further action.
        /// </summary>
        private void kryptonRibbonGroupButton11_Click_1(object sender, EventArgs e)
        {
            try
            {
                GlobalEvents.RaisePatientComponentRequested(GabinetModule.Events.Delegates.Delegates.PatientView.Diseases);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonRibbonGroupButton11_Click_1()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Requests the Family patient view and raises nothing further.
        /// </summary>
        private void kryptonRibbonGroupButton15_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalEvents.RaisePatientComponentRequested(GabinetModule.Events.Delegates.Delegates.PatientView.Family);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonRibbonGroupButton15_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Requests the Hospitalisation view only. The context-menu item kryptonContextMenuItem45
        /// pairs the same request with an add event.
        /// </summary>
        private void kryptonRibbonGroupButton10_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalEvents.RaisePatientComponentRequested(GabinetModule.Events.Delegates.Delegates.PatientView.Hospitalisation);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonRibbonGroupButton10_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Requests the Consultation view only, the same request that
        /// kryptonContextMenuItem49_Click sends.
        /// </summary>
        private void kryptonRibbonGroupButton17_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalEvents.RaisePatientComponentRequested(GabinetModule.Events.Delegates.Delegates.PatientView.Consultation);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonRibbonGroupButton17_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Requests the Allergy view only, the same request that kryptonContextMenuItem51_Click
        /// sends.
        /// </summary>
        private void kryptonRibbonGroupButton18_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalEvents.RaisePatientComponentRequested(GabinetModule.Events.Delegates.Delegates.PatientView.Allergy);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonRibbonGroupButton18_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// These visit buttons send only a component request by key, with no action event and no
        /// DoEvents. The keys match those used by the template and add handlers above.
        /// </summary>
        private void kryptonRibbonGroupButton21_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalEvents.RaiseVisitComponentRequested("VICD10");
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonRibbonGroupButton21_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Requests "VRECIP", the component that prescription add also targets.
        /// </summary>
        private void kryptonRibbonGroupButton22_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalEvents.RaiseVisitComponentRequested("VRECIP");
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonRibbonGroupButton22_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Requests "VRECOM", shared with the template, history and meds handlers.
        /// </summary>
        private void kryptonRibbonGroupButton20_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalEvents.RaiseVisitComponentRequested("VRECOM");
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonRibbonGroupButton20_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Requests "VINTER" with no interview action afterwards.
        /// </summary>
        private void kryptonRibbonGroupButton24_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalEvents.RaiseVisitComponentRequested("VINTER");
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonRibbonGroupButton24_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Requests "VPHEXAM" with no physical-exam action afterwards.
        /// </summary>
        private void kryptonRibbonGroupButton23_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalEvents.RaiseVisitComponentRequested("VPHEXAM");
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonRibbonGroupButton23_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// "VEXAM" is used only here in this class. No template or add handler raises an action for
        /// it.
        /// </summary>
        private void kryptonRibbonGroupButton25_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalEvents.RaiseVisitComponentRequested("VEXAM");
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonRibbonGroupButton25_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Opens the user editor for GabinetCurrent.CurrentStaffID, read at click time. The dialog
        /// is disposed by the using block after ShowEditDialog returns.
        /// </summary>
        private void kryptonContextMenuItem28_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Application.DoEvents();
                using (NewEditUser dlg = new GabinetModule.UI.Dialogs.Structure.NewEditUser())
                {
                    dlg.ShowEditDialog(GabinetCurrent.CurrentStaffID);
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonContextMenuItem28_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Opens the structure dialog with no arguments. It is disposed by the using block whether
        /// ShowEditDialog returns or throws.
        /// </summary>
        private void kryptonContextMenuItem29_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Application.DoEvents();
                using (NewStructureDlg dlg = new GabinetModule.UI.Dialogs.Structure.NewStructureDlg())
                {
                    dlg.ShowEditDialog();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonContextMenuItem29_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Opens the personnel dialog the same way, with DoEvents first and disposal through the
        /// using block.
        /// </summary>
        private void kryptonContextMenuItem10_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Application.DoEvents();
                using (PersonelDlg dlg = new GabinetModule.UI.Dialogs.Structure.PersonelDlg())
                {
                    dlg.ShowEditDialog();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonContextMenuItem10_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Shared handler for print menu items whose Tag holds a Print. After the "VPRINT" request,
        /// a CustomPrint goes to the custom-print event and any other Print goes to the ordinary
        /// event. If the sender is not a KryptonContextMenuItem, or its Tag is a non-null object
        /// that is not a Print, a cast throws and the catch logs it.
        /// </summary>
        private void addPrintItem_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Application.DoEvents();
                GlobalEvents.RaiseVisitComponentRequested("VPRINT");
                KryptonContextMenuItem senderCmi = (KryptonContextMenuItem)sender;
                // A null Tag passes this cast. The is test below is false for null, so null is
                // sent to RaiseAddSelectedPrintClicked.
                GabinetDAO.UIObjects.UnitData.Print senderPrint = (GabinetDAO.UIObjects.UnitData.Print)senderCmi.Tag;
                // The is test guards the downcast. A plain Print would make the cast to
                // CustomPrint throw InvalidCastException.
                if (senderPrint is GabinetDAO.UIObjects.UnitData.CustomPrint)
                {
                    GabinetDAO.UIObjects.UnitData.CustomPrint senderCustomPrint = (GabinetDAO.UIObjects.UnitData.CustomPrint)senderPrint;
                    GlobalEvents.RaiseAddSelectedCustomPrintClicked(senderCustomPrint);
                }
                else
                {
                    // Each click passes a new empty list together with false, so calls never share
                    // one list instance.
                    GlobalEvents.RaiseAddSelectedPrintClicked(senderPrint, new System.Collections.Generic.List<string>(), false);
                }
                
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.addPrintItem_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Requests "VPRINT" only. The print menu items add a print after the same request.
        /// </summary>
        private void kryptonRibbonGroupButton8_Click_1(object sender, EventArgs e)
        {
            try
            {
                GlobalEvents.RaiseVisitComponentRequested("VPRINT");
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonRibbonGroupButton8_Click_1()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Requests "VINVO" only, the same as kryptonContextMenuItem21_Click.
        /// </summary>
        private void kryptonRibbonGroupButton26_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalEvents.RaiseVisitComponentRequested("VINVO");
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonRibbonGroupButton26_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Requests "VPRINT" and then raises the generic add-print event. In contrast,
        /// addPrintItem_Click sends the specific Print taken from the item Tag.
        /// </summary>
        private void kryptonContextMenuItem36_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalEvents.RaiseVisitComponentRequested("VPRINT");
                GlobalEvents.RaiseAddPrintClicked();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonContextMenuItem36_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Duplicates the "VINVO" request of kryptonRibbonGroupButton26_Click from a menu item.
        /// </summary>
        private void kryptonContextMenuItem21_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalEvents.RaiseVisitComponentRequested("VINVO");
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonContextMenuItem21_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Requests "VINVO" and then raises the invoice add event, so the component request reaches
        /// listeners first.
        /// </summary>
        private void kryptonContextMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalEvents.RaiseVisitComponentRequested("VINVO");
                GlobalEvents.RaiseVisitInvoiceAddClicked();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonContextMenuItem1_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Requests the Declarations patient view and then raises the add-declaration event.
        /// </summary>
        private void kryptonContextMenuItem11_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalEvents.RaisePatientComponentRequested(GabinetModule.Events.Delegates.Delegates.PatientView.Declarations);
                GlobalEvents.RaiseAddPatientDeclarationClicked();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonContextMenuItem11_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Requests the Examinations patient view with no add action after it.
        /// </summary>
        private void kryptonRibbonGroupButton14_Click_1(object sender, EventArgs e)
        {
            try
            {
                GlobalEvents.RaisePatientComponentRequested(GabinetModule.Events.Delegates.Delegates.PatientView.Examinations);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonRibbonGroupButton14_Click_1()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Requests the Consultation view and then raises the consultation add event, in that
        /// order.
        /// </summary>
        private void kryptonContextMenuItem48_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalEvents.RaisePatientComponentRequested(GabinetModule.Events.Delegates.Delegates.PatientView.Consultation);
                GlobalEvents.RaisePatientConsultAddUpClicked();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonContextMenuItem48_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Consultation view request only, with no add event.
        /// </summary>
        private void kryptonContextMenuItem49_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalEvents.RaisePatientComponentRequested(GabinetModule.Events.Delegates.Delegates.PatientView.Consultation);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonContextMenuItem49_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Requests the Allergy view and then raises the allergy add event. The next handler sends
        /// the same request alone.
        /// </summary>
        private void kryptonContextMenuItem50_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalEvents.RaisePatientComponentRequested(GabinetModule.Events.Delegates.Delegates.PatientView.Allergy);
                GlobalEvents.RaiseOnPatientAllergyAddClicked();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonContextMenuItem50_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Allergy view request only, with no add event.
        /// </summary>
        private void kryptonContextMenuItem51_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalEvents.RaisePatientComponentRequested(GabinetModule.Events.Delegates.Delegates.PatientView.Allergy);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonContextMenuItem51_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Requests the Hospitalisation view and then raises the hospitalisation add event.
        /// </summary>
        private void kryptonContextMenuItem45_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalEvents.RaisePatientComponentRequested(GabinetModule.Events.Delegates.Delegates.PatientView.Hospitalisation);
                GlobalEvents.RaisePatientHospitalisationAddClicked();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonContextMenuItem45_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Hospitalisation view request only, the same as kryptonRibbonGroupButton10_Click.
        /// </summary>
        private void kryptonContextMenuItem47_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalEvents.RaisePatientComponentRequested(GabinetModule.Events.Delegates.Delegates.PatientView.Hospitalisation);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonContextMenuItem47_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

    }

}
