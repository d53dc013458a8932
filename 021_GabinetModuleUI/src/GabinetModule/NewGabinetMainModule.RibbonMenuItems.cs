/*
 * Turns clicks on the module's ribbon buttons and context-menu items into application-wide
 * actions. Most handlers raise one or two static GlobalEvents notifications with no data of their
 * own, so subscribers decide what to act on from their own state. A few open a modal settings or
 * book dialog inside a using block. Where two events are raised, a view request comes first and an
 * action event second. Most handlers share one error pattern: log the exception with the method
 * name, show a generic message box, and return normally. The closing handler can veto closing the
 * form.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using GabinetDAO.Common;
using GabinetModule.Events;
using GabinetModule.Events.Delegates;
using GabinetModule.UI.Dialogs.OnlineServices;
using GabinetModule.UI.Dialogs.Settings;
using GabinetModule.UI.Dialogs.Visits;
using GabinetModule.UI.Panels;
using SelteTix;
using renneMex.Controls.Dialogs;
using PluginBase.Tools;
using renneMex.Controls;
using System.Windows.Media.Animation;

namespace GabinetModule
{
    public partial class NewGabinetMainModule : PluginBase.BookMainPanel
    {

        /// <summary>
        /// Opens the patient's family view, then raises the event that starts adding a family ICD
        /// entry. The view request comes first so the family view has been asked for before the add
        /// action is announced.
        /// </summary>
        private void kryptonContextMenuItem44_Click(object sender, EventArgs e)
        {
            // The try/catch repeated in most handlers keeps an exception thrown by any event
            // subscriber from escaping the click handler into the UI event loop.
            try
            {
                GlobalEvents.RaisePatientComponentRequested(Delegates.PatientView.Family);
                GlobalEvents.RaiseOnPatientIcdFamilyAddClicked();
            }
            catch (Exception ex)
            {
                // The context string holds the handler's name as a literal, so renaming the method
                // does not update it; the log would then name the old method.
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonContextMenuItem44_Click()");
                // The exception is not rethrown after the user sees the generic error box, so the
                // click returns normally and the UI keeps running.
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Only switches to the family view, without the add-family-ICD event raised by
        /// kryptonContextMenuItem44_Click.
        /// </summary>
        private void kryptonContextMenuItem46_Click(object sender, EventArgs e) {
            try {
                GlobalEvents.RaisePatientComponentRequested(Delegates.PatientView.Family);
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonContextMenuItem46_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Diseases view followed by the plain ICD add event; kryptonContextMenuItem43_Click
        /// differs only in raising the closed-ICD add event as the second step.
        /// </summary>
        private void kryptonContextMenuItem41_Click(object sender, EventArgs e) {
            try {
                GlobalEvents.RaisePatientComponentRequested(Delegates.PatientView.Diseases);
                GlobalEvents.RaisePatientIcdAddClicked();
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonContextMenuItem41_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Same diseases view as the handler above, but the second event is the closed-ICD add
        /// rather than the ordinary ICD add.
        /// </summary>
        private void kryptonContextMenuItem43_Click(object sender, EventArgs e) {
            try {
                GlobalEvents.RaisePatientComponentRequested(Delegates.PatientView.Diseases);
                GlobalEvents.RaisePatientIcdClosedAddClicked();
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonContextMenuItem43_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Requests the diseases view only and raises no add event, so the user just lands on the
        /// list.
        /// </summary>
        private void kryptonContextMenuItem42_Click(object sender, EventArgs e) {
            try {
                GlobalEvents.RaisePatientComponentRequested(Delegates.PatientView.Diseases);
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonContextMenuItem42_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Visit-level ICD9 handling: the visit component is chosen by a string key, then the ICD9
        /// add event is raised for the component that key selected.
        /// </summary>
        private void icd9RibbonGroupButton_Click(object sender, EventArgs e) {
            try {
                // Visit components are selected by string keys ("VICD9", "VEXAM", "VRECOM",
                // "VPRINT", "VFILE") rather than an enum, so a misspelt key still compiles and is
                // only caught at run time, if at all.
                GlobalEvents.RaiseVisitComponentRequested("VICD9");
                GlobalEvents.RaiseVisitICD9AddClicked();
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.icd9RibbonGroupButton_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Raises only the documentation event; kryptonRibbonGroupButton38_Click raises a separate
        /// current-documentation event.
        /// </summary>
        private void patientMedicalRibbonGroupButton_Click(object sender, EventArgs e) {
            try {
                GlobalEvents.RaisePatientDocumentationClicked();
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.patientMedicalRibbonGroupButton_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Uses the same "VICD9" key as icd9RibbonGroupButton_Click but stops after the view
        /// request, with no ICD9 add event.
        /// </summary>
        private void kryptonContextMenuItem53_Click(object sender, EventArgs e) {
            try {
              
                GlobalEvents.RaiseVisitComponentRequested("VICD9");
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonContextMenuItem53_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        private void kryptonRibbonGroupButton7_Click(object sender, EventArgs e) {
            try {
                // Passes null as the event's argument, so subscribers get no specific value from
                // this button and must cope with a null.
                GlobalEvents.RaiseShowPatientTerms(null);
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonRibbonGroupButton7_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Panels are switched with RaiseShowPanel and a PanelView value; this one selects the
        /// terms panel and sends a fresh, empty EventArgs.
        /// </summary>
        private void scheduleRibbonGroupButton_Click_1(object sender, EventArgs e) {
            try {
                GlobalEvents.RaiseShowPanel(Delegates.PanelView.TermsPanel, new EventArgs());
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.scheduleRibbonGroupButton_Click_1()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Starts a new visit for the patient straight from the ribbon; no view request is raised
        /// first.
        /// </summary>
        private void kryptonRibbonGroupButton6_Click(object sender, EventArgs e) {
            try {
                GlobalEvents.RaiseOnPatientNewVisitClicked();
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonRibbonGroupButton6_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Together with the next three handlers, raises one patient-term event each (new, edit,
        /// delete, change) with no arguments; which term is affected is left entirely to the
        /// subscribers.
        /// </summary>
        private void kryptonRibbonGroupButton1_Click(object sender, EventArgs e) {
            try {
                
                GlobalEvents.RaiseOnPatientTermNewVisitClicked();
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonRibbonGroupButton1_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        private void kryptonRibbonGroupButton2_Click(object sender, EventArgs e) {
            try {
               
                GlobalEvents.RaiseOnPatientTermEditVisitClicked();
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonRibbonGroupButton2_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        private void kryptonRibbonGroupButton3_Click(object sender, EventArgs e) {
            try {
                GlobalEvents.RaiseOnPatientTermDeleteVisitClicked();
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonRibbonGroupButton3_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        private void kryptonRibbonGroupButton34_Click(object sender, EventArgs e) {
            try {
                GlobalEvents.RaiseOnPatientTermChangeVisitClicked();
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonRibbonGroupButton34_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// First of the terms-panel handlers, which mirror the patient-term ones but raise the
        /// OnTerms… events.
        /// </summary>
        private void kryptonRibbonGroupButton31_Click(object sender, EventArgs e) {
            try {
               
                GlobalEvents.RaiseOnTermsDoctorHarmClicked();
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonRibbonGroupButton31_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Raises the terms-side new-visit event, distinct from the patient-term new-visit event
        /// raised by kryptonRibbonGroupButton1_Click.
        /// </summary>
        private void kryptonRibbonGroupButton28_Click(object sender, EventArgs e) {
            try {
                GlobalEvents.RaiseOnTermsNewVisitClicked();
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonRibbonGroupButton28_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        private void kryptonRibbonGroupButton29_Click(object sender, EventArgs e) {
            try {
                GlobalEvents.RaiseOnTermsChangeVisitClicked();
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonRibbonGroupButton29_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Terms-side delete; kryptonRibbonGroupButton3_Click raises the patient-term delete event
        /// instead.
        /// </summary>
        private void kryptonRibbonGroupButton30_Click(object sender, EventArgs e) {
            try {
                
                GlobalEvents.RaiseOnTermsDeleteVisitClicked();
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonRibbonGroupButton30_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Although its name repeats the number of kryptonRibbonGroupButton29_Click, this handler
        /// raises the visit-without-term event; which button runs it is decided by the event
        /// subscription, not by the name.
        /// </summary>
        private void kryptonRibbonGroupButton29_Click_1(object sender, EventArgs e) {
            try {
                GlobalEvents.RaiseOnTermsVisitWithNoTermClicked();
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonRibbonGroupButton29_Click_1()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Terms-side edit, parallel to the patient-term edit raised by
        /// kryptonRibbonGroupButton2_Click.
        /// </summary>
        private void kryptonRibbonGroupButton35_Click(object sender, EventArgs e) {
            try {
                GlobalEvents.RaiseOnTermsEditVisitClicked();
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonRibbonGroupButton35_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Raises the start-visit-now event with no data; subscribers determine the patient and
        /// time.
        /// </summary>
        private void visitNowRibbonBtn_Click(object sender, EventArgs e) {
            try {
                GlobalEvents.RaiseStartPatientVisitNowClicked();
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.visitNowRibbonBtn_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Shows the visits panel through the same RaiseShowPanel path as the terms and
        /// declarations panels.
        /// </summary>
        private void visitsRibbonGroupButton_Click(object sender, EventArgs e) {
            try {
                GlobalEvents.RaiseShowPanel(Delegates.PanelView.Visits, new EventArgs());
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.visitsRibbonGroupButton_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        private void searchPatientGroup_DialogBoxLauncherClick(object sender, EventArgs e) {

        }

        /// <summary>
        /// Opens the services editor as a dialog scoped to the current institute.
        /// </summary>
        private void kryptonContextMenuItem2_Click(object sender, EventArgs e) {
            try {
                // The using block disposes the dialog once ShowEditServicesDialog returns, and
                // also when it throws, before the catch below runs.
                using (Services _dialog = new Services()) {
                    // The institute ID is read from GabinetCurrent at click time, so the dialog
                    // edits services of whichever institute is current at that moment.
                    _dialog.ShowEditServicesDialog(GabinetCurrent.CurrentInstituteID);
                }
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonContextMenuItem2_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Opens the online-services configuration with a plain ShowDialog; the result is not
        /// inspected, so nothing here reacts to how the dialog was closed.
        /// </summary>
        private void kryptonContextMenuItem79_Click(object sender, EventArgs e) {
            try {
                using (OnlineMainConfiguration _dialog = new OnlineMainConfiguration()) {
                    _dialog.ShowDialog();
                }
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonContextMenuItem79_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Opens the advanced settings through ShowAdminDialog rather than ShowDialog; the dialog
        /// is disposed when that call returns.
        /// </summary>
        private void adminToolsContextMenuItem_Click(object sender, EventArgs e) {
            try {
                using (AdvancedSettings _dialog = new AdvancedSettings()) {
                    _dialog.ShowAdminDialog();
                }
            }catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.adminToolsContextMenuItem_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }
        /// <summary>
        /// Edytuj wizytę.
        /// </summary>
        /// <param name="sender">Nadawca</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void editVisitRibbonBtn_Click(object sender, EventArgs e) {
            try {
                // Raises the edit event without naming a visit; subscribers decide which visit is
                // edited.
                GlobalEvents.RaiseEditVisitClicked();
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.editVisitRibbonBtn_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }
        /// <summary>
        /// Zakończ wizytę.
        /// </summary>
        /// <param name="sender">Nadawca</param>
        /// <param name="e">Argumenty zdarzenia</param>
        private void closeVisitRibbonBtn_Click(object sender, EventArgs e) {
            try {
                // Like editing, closing the visit is left to subscribers; no visit reference is
                // passed.
                GlobalEvents.RaiseCloseVisitClicked();
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.closeVisitRibbonBtn_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Despite sharing a number with kryptonRibbonGroupButton30_Click, this handler raises the
        /// print-visit event, not the terms delete.
        /// </summary>
        private void kryptonRibbonGroupButton30_Click_1(object sender, EventArgs e) {
            try {
            
                GlobalEvents.RaisePrintVisitClicked();
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonRibbonGroupButton30_Click_1()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        private void showVisitPrintsRibbonBtn_Click(object sender, EventArgs e) {
            try {
                // Shows the list of visit prints; printsHistoryContextMenuItem_Click reaches print
                // history through the "VPRINT" visit component instead.
                GlobalEvents.RaiseShowVisitPrintsClicked();
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.showVisitPrintsRibbonBtn_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }
        /// <summary>
        /// Powtórz leki.
        /// </summary>
        /// <param name="sender">Nadawca</param>
        /// <param name="e">Argumenty zdarzenia</param>
        private void repeatMedsRibbonButton_Click(object sender, EventArgs e) {
            try {
              
                // No medications are passed; subscribers pick what to repeat from their own state.
                GlobalEvents.RaiseRepeatMedsClicked();
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.repeatMedsRibbonButton_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }
        /// <summary>
        /// Edycja zestawów badań.
        /// </summary>
        /// <param name="sender">Nadawca</param>
        /// <param name="e">Argumenty zdarzenia</param>
        private void kryptonContextMenuItem5_Click(object sender, EventArgs e) {
            try {
                // The examination-sets editor is opened modally and disposed on return; nothing is
                // refreshed here afterwards.
                using (EditExaminationSets _dialog = new EditExaminationSets()) {
                    _dialog.ShowEditDialog();
                }
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonContextMenuItem5_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        private void kryptonRibbonGroupButton38_Click(object sender, EventArgs e) {
            try {
                // Separate from the documentation event raised by
                // patientMedicalRibbonGroupButton_Click.
                GlobalEvents.RaisePatientCurrentDocumentationClicked();
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonRibbonGroupButton38_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Requests the patient-level ICD9 view through the PatientView enum, unlike the
        /// visit-level "VICD9" string key used in icd9RibbonGroupButton_Click.
        /// </summary>
        private void kryptonRibbonGroupButton16_Click(object sender, EventArgs e) {
            try {
                GlobalEvents.RaisePatientComponentRequested(Delegates.PatientView.ICD9);
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonRibbonGroupButton16_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Switches the patient area to the Addiction view only; no add event follows.
        /// </summary>
        private void kryptonRibbonGroupButton27_Click_1(object sender, EventArgs e) {
            try {
                GlobalEvents.RaisePatientComponentRequested(Delegates.PatientView.Addiction);
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonRibbonGroupButton27_Click_1()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        private void saveSchemaRibbonGroupButton_Click(object sender, EventArgs e) {
            try {
               
                // The GlobalEvents method is spelled RaiseSaveVisitSchemaCliked and must be called
                // by that exact name.
                GlobalEvents.RaiseSaveVisitSchemaCliked();
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.saveSchemaRibbonGroupButton_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Switches the patient area to the Meds view only.
        /// </summary>
        private void kryptonRibbonGroupButton13_Click(object sender, EventArgs e) {
            try {
                GlobalEvents.RaisePatientComponentRequested(Delegates.PatientView.Meds);
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonRibbonGroupButton13_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        private void kryptonRibbonGroupButton33_Click(object sender, EventArgs e) {
            try {
                // The visits book is shown modally through ShowBookDialog and disposed when it
                // closes or throws.
                using (VisitsBook _dialog = new VisitsBook()) {
                    _dialog.ShowBookDialog();
                }
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonRibbonGroupButton33_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Shows the declarations panel; the declaration action handlers below raise their events
        /// without switching to it first.
        /// </summary>
        private void declarationsRibbonGroupButton_Click(object sender, EventArgs e) {
            try {
                GlobalEvents.RaiseShowPanel(Delegates.PanelView.DeclarationsPanel, new EventArgs());
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.declarationsRibbonGroupButton_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Visit-exam image add: pump the message queue, request the "VEXAM" component, then raise
        /// the add-image event.
        /// </summary>
        private void kryptonContextMenuItem22_Click(object sender, EventArgs e) {
            try {
                // DoEvents processes pending Windows Forms messages, such as the closing menu's
                // repaint, before the view switch; other queued input, including another click,
                // can also run inside this call.
                System.Windows.Forms.Application.DoEvents();
                GlobalEvents.RaiseVisitComponentRequested("VEXAM");
                GlobalEvents.RaiseVisitExamAddImg();
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonContextMenuItem22_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Same sequence as kryptonContextMenuItem22_Click, but ends with the add-lab event instead
        /// of add-image.
        /// </summary>
        private void kryptonContextMenuItem27_Click(object sender, EventArgs e) {
            try {
                System.Windows.Forms.Application.DoEvents();
                GlobalEvents.RaiseVisitComponentRequested("VEXAM");
                GlobalEvents.RaiseVisitExamAddLab();
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonContextMenuItem27_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        private void fastRecipeRibbonButton_Click(object sender, EventArgs e) {
            try {
                // Raises the fast-recipe event directly, with no view request first.
                GlobalEvents.RaiseFastRecipeClicked();
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.fastRecipeRibbonButton_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        private void addVisitNoteRibbonButton_Click(object sender, EventArgs e) {
            try {
                // Raises the add-visit-note event with no note data; subscribers supply the
                // content.
                GlobalEvents.RaiseAddVisitNoteClicked();
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.addVisitNoteRibbonButton_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Unlike the other two-step handlers, the action event (edit patient data) is raised
        /// before the view request for the Examinations view.
        /// </summary>
        private void kryptonRibbonGroupButton5_Click(object sender, EventArgs e) {
            try {
                GlobalEvents.RaiseEditPatientDataClicked();
                GlobalEvents.RaisePatientComponentRequested(Delegates.PatientView.Examinations);
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonRibbonGroupButton5_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Pumps messages, requests the "VRECOM" visit component, then raises the next-visit
        /// recommendation event for it.
        /// </summary>
        private void recommVisitContextMenuItem_Click(object sender, EventArgs e) {
            try {
                System.Windows.Forms.Application.DoEvents();
                GlobalEvents.RaiseVisitComponentRequested("VRECOM");
                GlobalEvents.RaiseVisitRecNextVisitClicked();
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.recommVisitContextMenuItem_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Pumps messages, requests the "VPRINT" visit component, then raises the print-history
        /// event.
        /// </summary>
        private void printsHistoryContextMenuItem_Click(object sender, EventArgs e) {
            try {
                System.Windows.Forms.Application.DoEvents();
                GlobalEvents.RaiseVisitComponentRequested("VPRINT");
                GlobalEvents.RaiseVisitPrintHistoryClicked();
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.printsHistoryContextMenuItem_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        private void kryptonRibbonGroupButton13_Click_1(object sender, EventArgs e) {
            try {
                // Switches the patient area to the Prints view, a patient-level counterpart of the
                // visit prints handlers.
                GlobalEvents.RaisePatientComponentRequested(Delegates.PatientView.Prints);
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonRibbonGroupButton13_Click_1()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Together with the next four handlers, covers the declaration actions (add, edit, remove,
        /// invalidate, print); each raises one event with no declaration reference, so the
        /// subscriber's current selection decides the target.
        /// </summary>
        private void kryptonRibbonGroupButton9_Click_1(object sender, EventArgs e) {
            try {
                GlobalEvents.RaiseAddDeclarationClicked();
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonRibbonGroupButton9_Click_1()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        private void kryptonRibbonGroupButton14_Click_2(object sender, EventArgs e) {
            try {
                GlobalEvents.RaiseEditDeclarationClicked();
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonRibbonGroupButton14_Click_2()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        private void kryptonRibbonGroupButton19_Click_1(object sender, EventArgs e) {
            try {
                GlobalEvents.RaiseRemoveDeclarationClicked();
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonRibbonGroupButton19_Click_1()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        private void kryptonRibbonGroupButton42_Click(object sender, EventArgs e) {
            try {
                // Invalidation is a separate event from removal in
                // kryptonRibbonGroupButton19_Click_1, so subscribers can handle the two
                // differently.
                GlobalEvents.RaiseInvalidateDeclarationClicked();
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonRibbonGroupButton42_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        private void kryptonRibbonGroupButton43_Click(object sender, EventArgs e) {
            try {
                GlobalEvents.RaisePrintDeclarationClicked();
            } catch(Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonRibbonGroupButton43_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        private void eksportPatientDataRibbonGroupButton44_Click(object sender, EventArgs e) {
            try {
                // Export is delegated to an event subscriber, whereas import below opens its
                // dialog directly from here.
                GlobalEvents.RaisePatientDocumentationEksportClicked();
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.eksportPatientDataRibbonGroupButton44_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        private void importPatientDataRibbonGroupButton_Click(object sender, EventArgs e) {
            try {
                // The import dialog is modal and disposed afterwards; its result is not checked,
                // so nothing here refreshes after an import.
                using (ImportDialog dialog = new ImportDialog()) {
                    dialog.ShowDialog();
                }
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.importPatientDataRibbonGroupButton_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        private void kryptonContextMenuItem14_Click(object sender, EventArgs e) {
            try {
                // Raises add-chronic-to-visit without first requesting a visit component, unlike
                // the file and exam handlers.
                GlobalEvents.RaiseAddChronicToVisitClicked();
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonContextMenuItem14_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Pumps messages, selects the "VFILE" visit component, then raises the add-file event.
        /// </summary>
        private void kryptonContextMenuItem56_Click(object sender, EventArgs e) {
            try {
                System.Windows.Forms.Application.DoEvents();
                GlobalEvents.RaiseVisitComponentRequested("VFILE");
                GlobalEvents.RaiseOnVisitAddFileClicked();
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonContextMenuItem56_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        private void kryptonContextMenuItem58_Click(object sender, EventArgs e) {
            try {
                // Same "VFILE" sequence as the add-file handler, ending with the scan-file event
                // instead.
                System.Windows.Forms.Application.DoEvents();
                GlobalEvents.RaiseVisitComponentRequested("VFILE");
                GlobalEvents.RaiseOnVisitScanFileClicked();
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonContextMenuItem58_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Only selects the "VFILE" component, exactly as kryptonRibbonGroupButton44_Click does, so
        /// both controls lead to the same view.
        /// </summary>
        private void kryptonContextMenuItem57_Click(object sender, EventArgs e) {
            try {
                System.Windows.Forms.Application.DoEvents();
                GlobalEvents.RaiseVisitComponentRequested("VFILE");
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonContextMenuItem57_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        private void kryptonRibbonGroupButton44_Click(object sender, EventArgs e) {
            try {
                System.Windows.Forms.Application.DoEvents();
                GlobalEvents.RaiseVisitComponentRequested("VFILE");
            }
            catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.kryptonRibbonGroupButton44_Click()");
                MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        private void printTermRibbonGroupButton_Click(object sender, EventArgs e) {
                   // Unlike the handlers above, this call has no try/catch, so an exception from a
                   // subscriber propagates to the caller of the click handler.
                   GlobalEvents.RaisePrintTermsBookClicked();
        }

        /// <summary>
        /// Lets the main panel veto closing the form.
        /// </summary>
        private void NewGabinetMainModule_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
            // The check is skipped when DisableClosedEvent is set or no _mainPanel exists; in
            // those cases the form closes without asking.
            if (!DisableClosedEvent && _mainPanel != null) {
                // A false result from CheckIfSaveNeeded sets Cancel, keeping the form open; a true
                // result leaves Cancel untouched so closing continues.
                if (!_mainPanel.CheckIfSaveNeeded()) {
                    e.Cancel = true;
                }
            }
        }

        private void NewGabinetMainModule_Load(object sender, EventArgs e) {
          
        }
    }
}
