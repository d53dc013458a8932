/*
 * Lets the user save a visit, optionally close it, and print chosen items from it under a chosen
 * print profile. One of the two ShowFinishVisit overloads stores the visit and the template-key
 * manager, sets up the NFZ status controls, loads the current staff member's print profiles and
 * preselects the default one, then fills the grid through loadPrints and getVisitPrints before
 * showing the dialog modally. Each grid row is bound to a PrintPreview whose SendToPrinter flag is
 * set by getVisitPrints, by the checkbox column and by markAll. Adding rows or changing the
 * profile reruns CheckCodes, which sets the icon and tooltip of prescription rows. On OK,
 * CloseVisit_OnOKButtonClicked saves the visit unless the dialog is preview-only, then
 * printDocuments prints the checked rows plus the optional patient and visit documentation.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;

using renneMex.Controls.Dialogs;
using renneMex.Controls;
using renneMex.Controls.Controls;
using renneMex.Icons;

using PluginBase;

using SelteTix;

using NfzSwiad_Common;

using GabinetModule.Events;
using GabinetModule.Managers;
using GabinetModule.UI.Controls.Prints;

using GabinetDAO.Common;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.Visits;
using GabinetDAO.UIObjects.RecomendationCards;
using GabinetDAO.DataManagers.VisitsDataManager;
using GabinetDAO.DataManagers.PatientDataManagers;

using GabinetModule.UI.Controls.Prints;

using Gabinet_Resources;

using AlneLin.Data;
using AlneLin.FlowDocuments;

using GabinetPrints;
using GabinetCustomPrints;
using GabinetModule.UI.Controls;

namespace GabinetModule.UI.Dialogs.Visits
{
    /// <summary>
    /// Dialog zamyknięcia wizyty
    /// </summary>
    public partial class CloseVisit : UIBaseDialog
    {
        /// <summary>
        /// Visit being summarised, assigned by ShowFinishVisit just before loadPrints.
        /// getVisitPrints returns an empty list while it is null; the OK, preview and print paths
        /// dereference it directly and so rely on a ShowFinishVisit call having set it.
        /// </summary>
        GabinetDAO.UIObjects.VisitEdit _visitEdit = null;
        /// <summary>
        /// Replaces template keys in the recommendation text inside getVisitPrints. It is used
        /// there without a null check whenever recommendation cards or recommendations are visible,
        /// so it has to be set before loadPrints runs.
        /// </summary>
        TemplateKeysManager _templManager;

        /// <summary>
        /// When true, OK only prints and closes; the visit is not saved and its closed flag is not
        /// changed.
        /// </summary>
        private bool _isPreviewOnly = false;
        
        #region Konstruktor, obsługa Dispose
            /// <summary>
            /// Konstruktor
            /// </summary>
            public CloseVisit()
            {
                //inicjacja komponentów okna
                InitializeComponent();

                //zarejestrowanie zdarzeń
                OnOKButtonClicked += new renneMex.Controls.Dialogs.BaseDialog.OKButtonClicked(CloseVisit_OnOKButtonClicked);
                
                //zaznaczenie kolumny zawierającej pola do zaklikania
                printsDataGridView.ReadOnly = false;
                // The designer leaves the grid read-only with programmatic editing; here it
                // becomes editable, with editing starting as soon as a cell is entered, and the
                // name column is marked read-only again so only the other columns can take edits.
                printsDataGridView.EditMode = DataGridViewEditMode.EditOnEnter;
                nameDataGridViewTextBoxColumn.ReadOnly = true;

                //Jeśli w konfiguracji nie zaznaczono innego wydruku dokumentacji medycznej (dokumentacja wizyty) lub konfiguracji nie ma,
                //przyciszk dokumentacji zawsze jest zablokowany
                printMedDocCheckBox.Enabled = ProfileSettings.GetBool("gabinetTempVisitDoc");
            }
        #endregion Konstruktor, obsługa Dispose

        #region Inicjacja

        /// <summary>
        /// Metoda wyświetlająca okno oraz inicjująca okno wizytą
        /// </summary>
        /// <param name="vEdit">WIZYTA</param>
        /// <returns></returns>
        public DialogResult ShowFinishVisit(GabinetDAO.UIObjects.VisitEdit vEdit, GabinetDAO.DataManagers.VisitsDataManager.TemplateKeysManager templManager)
        {
            _templManager = templManager;
            // This overload always leaves the dialog in save mode, so OK goes through
            // VisitManager.SaveVisit.
            _isPreviewOnly = false;
            // With NFZ disabled the settlement label and status button are hidden, and the close
            // option is never disabled by validation.
            if (CommonGabinetSettings.UseNfz)
            {
                if (vEdit.VisitNfzSettlement != null)
                {
                    // An Error-level validation result disables the close option, so the visit can
                    // only be saved open. The dialog code only ever sets Enabled to false here, so
                    // a reused instance keeps it disabled.
                    if (vEdit.VisitNfzSettlement.ValidationDataResult == renneMex.Controls.Dialogs.ValidationResult.Level.Error)
                    {
                        closeVisitRadioButton.Enabled = false;
                    }
                }
                // The status button shows the settlement's validation image, or an empty image
                // when the visit has no settlement.
                this.nfzStatusButton.Values.Image = vEdit.VisitNfzSettlement == null
                    ? renneMex.Resources.Properties.Resources.empty
                    : vEdit.VisitNfzSettlement.ValidationImage;
            }
            else
            {
                // The chained assignment hides both the label and the button in one statement.
                this.defaultLabel3.Visible = nfzStatusButton.Visible = false;
            }

            //pobieranie id pracownika
            var printSettings = GabinetDAO.DataManagers.StafDataManagers.PrinterSettingsManager.GetPrintSettings(GabinetCurrent.CurrentStaff.StaffID, true);
            // A null result is treated as a failed fetch: an error is shown but the dialog still
            // opens, with no profiles, so every later step that reads the selected profile gets
            // null.
            if (printSettings == null)
            {
                renneMex.Controls.Dialogs.MpMessageBox.ShowError("Błąd podczas pobierania profili druków");
            }
            else
            {
                printSettingBindingSource.DataSource = printSettings;
                // Takes the first profile flagged IsDefault; if none is flagged, the combo keeps
                // whatever selection the binding gives it.
                PrintSetting printSetting = printSettings.Where(c => c.IsDefault).FirstOrDefault();
                if (printSetting != null)
                {
                    // Setting the selection raises SelectedIndexChanged and so CheckCodes, but on
                    // the first showing the grid has no rows yet; CheckCodes runs again through
                    // RowsAdded once loadPrints binds the list.
                    printProfilesComboBox.SelectedItem = printSetting;
               }
            }

            printProfilesComboBox.ShowClearButton = true;
            // The visit is stored after the profile is selected and before loadPrints, because
            // getVisitPrints reads both the visit and the selected profile when building
            // recommendation rows.
            _visitEdit = vEdit;
            loadPrints();
            // Shown modally; the result becomes OK only when the OK handler sets it after a save
            // or a preview-only print.
            return base.ShowDialog();
        }

        /// <summary>
        /// Wyświetela okno
        /// </summary>
        /// <param name="vEdit">wizyta</param>
        /// <param name="isPreviewOnly">czy pokazywać tylko podgląd</param>
        /// <param name="templManager">tagi do podmiany</param>
        /// <returns></returns>
        public DialogResult ShowFinishVisit(GabinetDAO.UIObjects.VisitEdit vEdit, bool isPreviewOnly, GabinetDAO.DataManagers.VisitsDataManager.TemplateKeysManager templManager)
        {
            _templManager = templManager;
            // Unlike the first overload, the caller decides whether OK saves the visit or only
            // prints.
            _isPreviewOnly = isPreviewOnly;
            if (CommonGabinetSettings.UseNfz)
            {
                if (vEdit.VisitNfzSettlement != null)
                {
                    if (vEdit.VisitNfzSettlement.ValidationDataResult == renneMex.Controls.Dialogs.ValidationResult.Level.Error)
                    {
                        closeVisitRadioButton.Enabled = false;
                    }
                    // Same NFZ handling as the first overload, written with an explicit if/else
                    // instead of a conditional expression.
                    this.nfzStatusButton.Values.Image = vEdit.VisitNfzSettlement.ValidationImage;
                }
                else
                {
                    nfzStatusButton.Values.Image = renneMex.Resources.Properties.Resources.empty;
                }
            }
            else
            {
                this.defaultLabel3.Visible = nfzStatusButton.Visible = false;
            }

            // Preview-only mode hides both save options and offers the documentation checkboxes
            // unticked.
            if (_isPreviewOnly)
            {
                // Checking the close option raises closeVisitRadioButton_CheckedChanged, and
                // ClosedVisit reports true in this mode even though OK saves nothing.
                closeVisitRadioButton.Checked = true;
                closeVisitRadioButton.Visible = false;
                printVisitDocRadioButton.Visible = false;
                // Both checkboxes are enabled and cleared here; the next statement then gates the
                // medical documentation checkbox on the gabinetTempVisitDoc setting again, so it
                // ends up enabled only when that setting is true.
                printMedDocCheckBox.Enabled = printPatDocCheckBox.Enabled = true;
                printMedDocCheckBox.Checked = printPatDocCheckBox.Checked = false;
                //Jeśli w konfiguracji nie zaznaczono innego wydruku dokumentacji medycznej (dokumentacja wizyty) lub konfiguracji nie ma,
                //przyciszk dokumentacji zawsze jest zablokowany
                printMedDocCheckBox.Enabled = ProfileSettings.GetBool("gabinetTempVisitDoc");

                // Changes the dialog title; the header label keeps the designer text.
                this.Title = "Druki z wizyty";
            }


            //pobieranie id pracownika
            var printSettings = GabinetDAO.DataManagers.StafDataManagers.PrinterSettingsManager.GetPrintSettings(GabinetCurrent.CurrentStaff.StaffID, true);
            // Same profile loading as the first overload: a null result shows an error and leaves
            // the combo empty.
            if (printSettings == null)
            {
                renneMex.Controls.Dialogs.MpMessageBox.ShowError("Błąd podczas pobierania profili druków");
            }
            else
            {
                printSettingBindingSource.DataSource = printSettings;
                PrintSetting printSetting = printSettings.Where(c => c.IsDefault).FirstOrDefault();
                if (printSetting != null)
                {
                    // As in the first overload, this selection runs CheckCodes before any rows
                    // exist.
                    printProfilesComboBox.SelectedItem = printSetting;
                }
            }
            printProfilesComboBox.ShowClearButton = true;
            
            // Stored before loadPrints for the same reason as in the first overload.
            _visitEdit = vEdit;

            loadPrints();
            // Returns OK only when the OK handler closes the dialog successfully.
            return base.ShowDialog();
        }

        #region Właściwości

            /// <summary>
            /// Właściwość zwracająca informację, czy wizyta ma zostać zamknięta
            /// </summary>
            public bool ClosedVisit { get { return closeVisitRadioButton.Checked; } }            

        #endregion Właściwości

        #endregion Inicjacja

       

        #region Zdarzenia

            /// <summary>
            /// Zdarzenie wyrejestrowujące obsługę zdarzeń przy zamykaniu okna
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void CloseVisit_FormClosing(object sender, FormClosingEventArgs e)
            {
                // Detaches every handler this form wires up except the NFZ button click. Each
                // removal uses a new delegate of the same method on this instance, which matches
                // the registered one because delegate equality compares method and target.
                this.FormClosing -= new FormClosingEventHandler(CloseVisit_FormClosing);
                OnOKButtonClicked -= new renneMex.Controls.Dialogs.BaseDialog.OKButtonClicked(CloseVisit_OnOKButtonClicked);
                printsDataGridView.CellContentClick -= new DataGridViewCellEventHandler(printsDataGridView_CellContentClick);
                closeVisitRadioButton.CheckedChanged -= new EventHandler(closeVisitRadioButton_CheckedChanged);
                kryptonButton2.Click -= new EventHandler(unmarkAllLabel_LinkClicked);
                printProfilesComboBox.SelectedIndexChanged -= new EventHandler(printProfilesComboBox_SelectedIndexChanged);
                printsDataGridView.RowsAdded -= new DataGridViewRowsAddedEventHandler(printsDataGridView_RowsAdded);
                kryptonButton1.Click -= new EventHandler(markAllLabel_LinkClicked);
            }

            /// <summary>
            /// Zdarzenie wyświetlające wyniki walidacji danych rozliczeniowych
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void nfzStatusButton_Click(object sender, EventArgs e)
            {
                // Opens the list of settlement validation results. Any exception, including the
                // one raised when the visit has no settlement, is routed to CatchException and
                // shown to the user.
                try
                {
                    renneMex.Controls.Dialogs.MpValidationDialog.ShowValidationDialog(_visitEdit.VisitNfzSettlement.ValidationResultsList);
                }
                catch (Exception ex)
                {
                    renneMex.Controls.ControlsManager.CatchException(ex, "Błąd podczas wyświetlania wyników walidacji danych");
                }
            }

            /// <summary>
            /// Zdarzenie wyświetlające podgląd wybranego druku
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void printsDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
            {
                // Reacts only to clicks in the preview column; clicks in the checkbox or name
                // columns pass through without effect here.
                try
                {
                    if (e.ColumnIndex == previewColumn.Index)
                    {
                        // Wait-cursor task counted up here and finished either after the preview
                        // closes or in the catch block.
                        renneMex.Controls.Dialogs.WaitCursorsManager.RaiseAddTask();
                        // Each row's bound item is the PrintPreview built by getVisitPrints, so
                        // the cast holds for every row.
                        CloseVisit.PrintPreview pp = (CloseVisit.PrintPreview)printsDataGridView.Rows[e.RowIndex].DataBoundItem;
                        InvoiceObject printObject = pp.Document as InvoiceObject;

                        // Receipts get their own preview. Invoices that are not receipts and every
                        // other document go to the final branch unless the row is a recommendation
                        // card.
                        if (printObject != null && printObject.IsReceipt)
                        {
                            ReceiptPreview.ShowPreviewDialog(printObject);
                        }
                        else if (pp is CloseVisit.ReccomendationCardPrintPreview)
                        {
                            // Card rows carry the card and the RTF recommendation text instead of
                            // a Document, so they are rendered from those two fields.
                            CloseVisit.ReccomendationCardPrintPreview rp = (CloseVisit.ReccomendationCardPrintPreview)pp;
                            
                            System.Windows.Documents.FlowDocument fd;
                            // When staff recommendation data is loaded, its background and
                            // institute-data flags drive the preview; otherwise the background is
                            // on and institute data is off.
                            if (GabinetCurrent.CurrentStaffCell != null && GabinetCurrent.CurrentStaffCell.StaffRecData != null)
                            {
                                fd = (FlowDocument)XAMLManager.GenerateRecCardPreview(
                                    rp.Card,
                                    rp.Reccomendation,
                                    GabinetCurrent.CurrentStaffCell.StaffRecData.PrintBackground,
                                    GabinetCurrent.CurrentStaffCell.StaffRecData.PrintWithInstituteData,
                                    true).Document;
                            }
                            else
                            {
                                fd = (FlowDocument)XAMLManager.GenerateRecCardPreview(
                                    rp.Card,
                                    rp.Reccomendation,
                                    true,
                                    false,
                                    true).Document;
                            }
                            FlowDocumentPreview.ShowPreviewDialog(fd, string.Format("Podgląd druku :{0}", pp.Name));
                        }
                        else
                        {
                             // Other items are rendered by XAMLManager with the selected print
                             // profile, or with null when no profile is selected.
                             FlowDocumentPreview.ShowPreviewDialog(printProfilesComboBox.SelectedItem == null
                                ? XAMLManager.GeneratePreview(pp, _visitEdit, null)
                                : XAMLManager.GeneratePreview(pp, _visitEdit, (PrintSetting)printProfilesComboBox.SelectedItem), string.Format("Podgląd druku :{0}", pp.Name));
                        }
                        renneMex.Controls.Dialogs.WaitCursorsManager.RaiseFinishedTask();
                    }
                }
                catch (Exception ex)
                {
                    // Finishing the task here keeps the wait-cursor count balanced when the
                    // preview fails.
                    renneMex.Controls.Dialogs.WaitCursorsManager.RaiseFinishedTask();
                    renneMex.Controls.ControlsManager.CatchException(ex, 
                        "Error in CloseVisit.printsDataGridView_CellContentClick () - generate preview for print", 
                        "Błąd podczas generowania podglądu dokumentu");
                }
            }

            /// <summary>
            /// Zdarzenie uruchamiane po kliknięciu przycisku zapisania wizyty
            /// </summary>
            private void CloseVisit_OnOKButtonClicked()
            {
                try
                {
                        // The finally block calls ResetTasks, which clears the wait-cursor tasks
                        // whichever path is taken, so the Add and Finish calls below do not have
                        // to match one for one.
                        renneMex.Controls.Dialogs.WaitCursorsManager.RaiseAddTask();
                        // Preview-only: prescriptions are marked printed only when printDocuments
                        // returns true, but the dialog closes with OK either way.
                        if (_isPreviewOnly)
                        {
                            if (printDocuments())
                                VisitManager.SavePrescPrinted(_visitEdit);
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                        else
                        {

                            // A second wait-cursor task covers the save itself.
                            renneMex.Controls.Dialogs.WaitCursorsManager.RaiseAddTask();
                            //jeśli zamykamy wizytę to ustawiamy parametry zamkniętej wizyty
                            if (closeVisitRadioButton.Checked)
                            {
                                // The closed flag is set on the visit object before saving, and
                                // SaveVisit also receives the radio state as its second argument.
                                _visitEdit.Closed = true;
                            }

                            //zapisanie wizyty

                            VisitManager.VisitSaveResult visitSaveResult = VisitManager.SaveVisit(_visitEdit, closeVisitRadioButton.Checked);
                            // NFzError still counts as a saved visit and continues to printing;
                            // any other result keeps the dialog open.
                            if (visitSaveResult == VisitManager.VisitSaveResult.OK || visitSaveResult == VisitManager.VisitSaveResult.NFzError)
                            {
                                // The terms-changed event is raised only for a visit linked to a
                                // stored term, that is one with a positive TermID.
                                if (_visitEdit.Term != null && _visitEdit.Term.TermID > 0)
                                {
                                    GlobalEvents.RaiseTermsChanged();
                                }

                                renneMex.Controls.Dialogs.WaitCursorsManager.RaiseFinishedTask();
                                // Printing runs only after a successful save. On failure the
                                // message says whether the settlement data was also lost, and
                                // prescriptions are not marked printed.
                                if (printDocuments() == false)
                                {
                                    renneMex.Controls.Dialogs.WaitCursorsManager.RaiseFinishedTask();
                                    renneMex.Controls.Dialogs.MpMessageBox.Show(visitSaveResult == VisitManager.VisitSaveResult.NFzError
                                        ? "Wizyta została zapisana, jednak dane rozliczeniowe nie zostały zapisane oraz dokumenty nie zostały wydrukowane poprawnie"
                                        : "Wizyta została zapisana, jednak dokumenty nie zostały wydrukowane poprawnie");
                                }
                                else
                                {
                                    // Prescriptions are recorded as printed only after
                                    // printDocuments succeeds.
                                    VisitManager.SavePrescPrinted(_visitEdit);

                                    renneMex.Controls.Dialogs.WaitCursorsManager.RaiseFinishedTask();
                                    if (visitSaveResult == VisitManager.VisitSaveResult.NFzError)
                                    {
                                        // The message depends on both the close choice and the
                                        // settlement result. For example, closing with NFzError
                                        // reports that the visit was saved but the settlement data
                                        // was not.
                                        renneMex.Controls.Dialogs.MpMessageBox.Show(closeVisitRadioButton.Checked
                                                                        ? "Wizyta została zapisana, wystąpił błąd podczas zapisywania danych rozliczeniowych"
                                                                        : "Wizyta została zapisana, wystąpił błąd podczas zapisywania danych rozliczeniowych.Wizyta wciąż nie jest jednak zamknięta");
                                    }
                                    else
                                    {
                                        renneMex.Controls.Dialogs.MpMessageBox.Show(closeVisitRadioButton.Checked
                                                                        ? "Wizyta została zapisana"
                                                                        : "Wizyta została zapisana, wciąż nie jest jednak zamknięta");
                                    }
                                }

                                // OK result and Close are reached after any successful save,
                                // whether printing succeeded or not.
                                this.DialogResult = DialogResult.OK;
                                this.Close();
                            }
                            else
                            {
                                // The dialog stays open after a failed save, so the user can retry
                                // or cancel.
                                renneMex.Controls.Dialogs.WaitCursorsManager.RaiseFinishedTask();
                                renneMex.Controls.Dialogs.MpMessageBox.ShowError("Błąd podczas zapisywania wizyty");
                            }
                        }
                }
                catch (Exception ex)
                {
                    // Exceptions are only logged; no message is shown and the dialog stays open.
                    SelteTix.SelteTix.LogError(ex, "Error in CloseVisit.CloseVisit_OnOKButtonClicked()");
                }
                finally
                {
                    // Clears every pending wait-cursor task left by the branches above.
                    renneMex.Controls.Dialogs.WaitCursorsManager.ResetTasks();
                }
            }

            /// <summary>
            /// Zdarzenie blokujące przycisk do drukowania wizyty, jeśli jest ustawiony wydruk, a użytkownik nie zamyka wizyty
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void closeVisitRadioButton_CheckedChanged(object sender, EventArgs e)
            {
                // With gabinetTempVisitDoc off, the visit documentation checkbox follows the close
                // option: enabled only while closing is chosen. With the setting on, it keeps the
                // state the constructor gave it.
                if (PluginBase.ProfileSettings.GetBool("gabinetTempVisitDoc") == false)
                    printMedDocCheckBox.Enabled = closeVisitRadioButton.Checked;
            }

            /// <summary>
            /// Zdarzenie odklikujące zaznaczone wydruki
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void unmarkAllLabel_LinkClicked(object sender, EventArgs e)
            {
                // Clears the print flag on every row.
                markAll(false);
            }

            /// <summary>
            /// Zdarzenie zaznaczające wszystkie wydruki
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            private void markAllLabel_LinkClicked(object sender, EventArgs e)
            {
                // Sets the print flag on every row.
                markAll(true);
            }

        #endregion Zdarzenia

        #region Funkcje

            /// <summary>
            /// Funkcja drukująca dokumenty 
            /// </summary>
            /// <returns>Status wykonania dokumentów</returns>
            private bool printDocuments()
            {
                // The form is disabled while printing so the user cannot change the selection;
                // finally re-enables it on every path.
                this.Enabled = false;
                try
                {
                    //Pobranie ustawień druków
                    PrintSetting printSetting = printProfilesComboBox.SelectedItem == null ? null : (PrintSetting)printProfilesComboBox.SelectedItem;

                    List<CloseVisit.PrintPreview> prints = new List<CloseVisit.PrintPreview>();

                    // Checked rows are collected in grid row order, so that order is the order
                    // handed to PrintDocsManager.
                    foreach (DataGridViewRow row in printsDataGridView.Rows)
                    {
                        CloseVisit.PrintPreview po = (CloseVisit.PrintPreview)row.DataBoundItem;
                        if (po.SendToPrinter)
                        {
                            InvoiceObject io = po.Document as InvoiceObject;

                            // Receipts are printed straight away through ReceiptsManager and never
                            // go into the batch. One that is already printed is skipped.
                            if (io != null && io.IsReceipt)
                            {
                                if (io.Printed == false)
                                {
                                    try
                                    {
                                        // The print result is kept on the object and saved for the
                                        // invoice. A failure is logged and does not change the
                                        // method's return value, so the other documents still
                                        // print.
                                        io.Printed = ReceiptsManager.PrintReceipt(io);
                                        VisitManager.SetInvoiceAsPrinted(io.InvoiceID, io.Printed);
                                    }
                                    catch (Exception ex)
                                    {
                                        SelteTix.SelteTix.LogError(ex, "Exception in printReceipt");
                                    }
                                }
                            }
                            else
                            {
                                // Every other checked item is queued for the batch print.
                                prints.Add(po);
                            }
                        }
                    }

                    // Patient documentation is added after the grid items. Its A5 flag comes from
                    // the profile, or is false when no profile is selected.
                    if (printPatDocCheckBox.Checked)
                    {
                        PatientDocumentation patDoc = new PatientDocumentation();
                        if (printSetting != null)
                        {
                            patDoc.SetPatient(_visitEdit.PatientID, printSetting.CustomPrintA5);
                        }
                        else
                        {
                            patDoc.SetPatient(_visitEdit.PatientID, false);
                        }
                        CloseVisit.PrintPreview pp = new CloseVisit.PrintPreview("Dokumentacja pacjenta",
                                                                                 patDoc.Document);
                        // A non-empty footer makes FooterHeight report 40 for this item.
                        pp.Footer = PatientsManager.GetPatientDocumentationToFooter(_visitEdit.PatientID);
                        prints.Add(pp);
                    }
                    if (printMedDocCheckBox.Checked)
                    {
                        VisitDocumentation vDoc = new VisitDocumentation();
                        GabinetDAO.UIObjects.PatientVisitToDocumentation v = VisitDocumentationsManager.GetVisitDocumentation(_visitEdit.VisitID);
                        // If the visit documentation cannot be loaded, an error is shown and the
                        // remaining documents still print.
                        if (v == null)
                        {
                            renneMex.Controls.Dialogs.MpMessageBox.ShowError("Błąd podczas drukowania dokumentacji wizyty");
                        }
                        else
                        {
                            // The second argument is the inverse of the documentation's closed
                            // flag, so it is true for a visit that is still open.
                            vDoc.LoadVisit(v, !v.IsClosed);
                        
                            CloseVisit.PrintPreview pp = new CloseVisit.PrintPreview("Dokumentacja wizyty",vDoc.Document);
                            pp.Footer = PatientsManager.GetPatientDocumentationToFooter(_visitEdit.PatientID);
                            prints.Add(pp);
                        }
                    }

                    // With nothing queued the method reports success, so callers go on to mark
                    // prescriptions as printed.
                    if (prints.Count == 0)
                    {
                        return true;
                    }

                    // The batch is printed with the selected profile, or with null when none is
                    // selected.
                    return PrintDocsManager.PrintVisitDocuments(prints, _visitEdit, printSetting);
                }
                catch(Exception ex)
                {
                    // Any exception turns into a false result, which callers report as failed
                    // printing.
                    SelteTix.SelteTix.LogError(ex, "exception in CloseVisit.printDocuments(");
                    return false;
                }
                finally
                {
                    this.Enabled = true;
                }
            }

            /// <summary>
            /// Pobranie listy drukowalnych zakładek (z ewentualnym widokiem podglądu)
            /// </summary>
            private void loadPrints()
            {
                try
                {
                    // Replacing the data source rebinds the grid, which adds rows and raises
                    // RowsAdded, and so runs CheckCodes on the new list.
                    printBindingSource.DataSource = getVisitPrints();
                }
                catch (Exception ex)
                {
                    renneMex.Controls.ControlsManager.CatchException(ex, "Error in CloseVisit.loadPrints()", "Błąd podczas pobierania listy druków");
                }
            }

            /// <summary>
            ///  Funkcja pobierająca z obiektu wizyty drukowane zakładki
            /// </summary>
            /// <returns>Lista obsługiwanych druków</returns>
            private List<PrintPreview> getVisitPrints()
            {
                //List wszystkich drukowalnych pozycji w wizycie
                List < CloseVisit.PrintPreview> pl = new List<PrintPreview>();

                // Without a visit there is nothing to list, so an empty list is returned.
                if (_visitEdit == null)
                {
                    return new List<CloseVisit.PrintPreview>();
                }

                // The selected NFZ contract code, or an empty string without a contract, is
                // written onto every print object below.
                string numberToPresc = string.Empty;
                if (_visitEdit.VisitNfzSettlement != null && _visitEdit.VisitNfzSettlement.SelectedContract != null)
                {
                    numberToPresc = _visitEdit.VisitNfzSettlement.SelectedContract.Code;
                }

                //pobranie listy druków
                if (_visitEdit.IsPrintsVisible && _visitEdit.Prints != null)
                {
                    // Each visit print is mutated in place by having the contract number assigned
                    // before it is wrapped.
                    foreach (PrintBase po in _visitEdit.Prints.CurrentList)
                    {
                        po.NfzContractNumber = numberToPresc;
                        pl.Add(new CloseVisit.PrintPreview(po.PrintName, po));
                    }
                }

                //pobranie listy recept
                if (_visitEdit.IsPrescriptionVisible && _visitEdit.PrescList != null)
                {
                    // Only prescriptions not yet printed are listed, each named by its number.
                    pl.AddRange(from presc in _visitEdit.PrescList.CurrentList where (presc.IsPrinted == false) select new CloseVisit.PrintPreview(string.Format("Recepta {0}",presc.Number),presc));
                }

                // Set once recommendation cards are listed; it suppresses the standalone
                // recommendation row built below.
                bool cardToPrinting = false;

                //karta zaleceń
                if (_visitEdit.IsRecomendationCardVisible && GabinetCurrent.CurrentStaffCell != null && _visitEdit.SelectedRecomendationCards != null && _visitEdit.SelectedRecomendationCards.CurrentList != null && _visitEdit.SelectedRecomendationCards.CurrentList.Count > 0)
                {
                    // Staff recommendation data is loaded lazily and cached on the current staff
                    // cell, where the card preview branch later reads it.
                    if (GabinetCurrent.CurrentStaffCell.StaffRecData == null)
                    {
                        GabinetCurrent.CurrentStaffCell.StaffRecData = GabinetDAO.DataManagers.StafDataManagers.StaffManager.GetStaffCellRecCard(GabinetCurrent.CurrentStaffCell.StaffCellID);
                    }
                    StringBuilder recSb = new StringBuilder();
                    // The key-replaced recommendation is wrapped in an RTF prologue and a closing
                    // brace; the same string is shared by every card row.
                    recSb.Append(@"{\rtf1\ansi\ansicpg1250\deff0\deflang1045");
                    recSb.Append(_templManager.ReplaceKeys(_visitEdit.Recomendation));
                    recSb.Append("}");
                    foreach (RecomendationCardForPatient card in _visitEdit.SelectedRecomendationCards.CurrentList)
                    {
                        // One row per selected card. Its Document stays null, and SendToPrinter is
                        // set by the loop at the end of this method.
                        pl.Add(new CloseVisit.ReccomendationCardPrintPreview() { Card = card, Name = "Karta zaleceń - " + card.CardName, Reccomendation = recSb.ToString() });
                    }
                    cardToPrinting = true;
                }


                if (_visitEdit.IsRecomendationVisible && cardToPrinting == false)
                {
                    // Without a selected profile, the current default profile decides how
                    // recommendations are laid out.
                    PrintSetting printSetting = printProfilesComboBox.SelectedItem == null ? null : (PrintSetting)printProfilesComboBox.SelectedItem;
                    if (printSetting == null)
                    {
                        printSetting = GabinetDAO.DataManagers.StafDataManagers.PrinterSettingsManager.GetCurrentDefaultPrintSetting();
                    }

                    StringBuilder recSb = new StringBuilder();
                    // The prologue is added only when the header lacks one. recSb then holds
                    // header plus recommendation for a plain print, and recSb2 holds the
                    // recommendation alone for the second card page.
                    if (GabinetCurrent.RecomendationHeader.Contains(@"{\rtf1\ansi\ansicpg1250\deff0\deflang1045") == false)
                    {
                        recSb.Append(@"{\rtf1\ansi\ansicpg1250\deff0\deflang1045");
                    }
                    recSb.Append(_templManager.ReplaceKeys(GabinetCurrent.RecomendationHeader));
                    recSb.Append(_templManager.ReplaceKeys(_visitEdit.Recomendation));
                    recSb.Append("}");
                    StringBuilder recSb2 = new StringBuilder();
                    if (_visitEdit.Recomendation.Contains(@"{\rtf1\ansi\ansicpg1250\deff0\deflang1045") == false)
                    {
                        recSb2.Append(@"{\rtf1\ansi\ansicpg1250\deff0\deflang1045");
                    }
                    recSb2.Append(_templManager.ReplaceKeys(_visitEdit.Recomendation));
                    recSb2.Append("}");

                    //ciąg rtf podmieniony o dane wizyty
                    string rec = recSb.ToString();
                    // With no profile, or a profile that does not print recommendations on cards,
                    // a single RTF row is added with the Segoe UI font name replaced by Verdana.
                    if (printSetting == null || printSetting.PrintReccomOnCards == false)
                    {
                        pl.Add(new CloseVisit.PrintPreview("Zalecenia", rec.Replace("Segoe UI","Verdana")));
                    }
                    else
                    {
                        // Left-side text of the card: staff name, specialities, phone and email,
                        // one line each and only when non-empty.
                        StringBuilder printLeftSide = new StringBuilder();
                        if (GabinetCurrent.CurrentStaffCell != null && GabinetCurrent.CurrentStaffCell.StaffRecData != null)
                        {
                            if (string.IsNullOrEmpty(GabinetCurrent.CurrentStaffCell.StaffRecData.StaffName) == false)
                                printLeftSide.AppendLine(GabinetCurrent.CurrentStaffCell.StaffRecData.StaffName);
                            if (string.IsNullOrEmpty(GabinetCurrent.CurrentStaffCell.StaffRecData.StaffSpecs) == false)
                                printLeftSide.AppendLine(GabinetCurrent.CurrentStaffCell.StaffRecData.StaffSpecs);
                            if (string.IsNullOrEmpty(GabinetCurrent.CurrentStaffCell.StaffRecData.StaffPhone) == false)
                                printLeftSide.AppendLine(GabinetCurrent.CurrentStaffCell.StaffRecData.StaffPhone);
                            if (string.IsNullOrEmpty(GabinetCurrent.CurrentStaffCell.StaffRecData.StaffEmail) == false)
                                printLeftSide.AppendLine(GabinetCurrent.CurrentStaffCell.StaffRecData.StaffEmail);
                        }

                        ReccomUniversalCardPage1 u = new ReccomUniversalCardPage1();
                        // Background images for the two universal card pages; either path stays
                        // null when no card of that page type is found.
                        List<RecomendationCard> cards = RecomendationCardsManager.GetImagesForUniversalCard();
                        string cardPage1 = null, cardPage2 = null;
                        if (cards != null)
                        {
                            RecomendationCard card = cards.FirstOrDefault(c => c.PageType == CardPageType.universalFirstPage);
                            if (card != null)
                            {
                                cardPage1 = card.BytesPath;
                            }
                            RecomendationCard card2 = cards.FirstOrDefault(c => c.PageType == CardPageType.universalSecondPage);
                            if (card2 != null)
                            {
                                cardPage2 = card2.BytesPath;
                            }
                        }
                        var recData = GabinetCurrent.CurrentStaffCell != null ? GabinetCurrent.CurrentStaffCell.StaffRecData : null;
                        // Work places are passed as null when no staff recommendation data is
                        // loaded.
                        u.SetData(cardPage1, printLeftSide.ToString(), recData != null ? recData.WorkPlace1 : null, recData != null ? recData.WorkPlace2 : null, recData != null ? recData.WorkPlace3 : null);
                        ReccomUniversalCardPage2 u2 = new ReccomUniversalCardPage2();
                        u2.SetData(cardPage2, recSb2.ToString().Replace("Segoe UI", "Verdana"));
                        // The two card pages are merged by XpsManager into one document under the
                        // profile, and that document becomes a single row.
                        pl.Add(new CloseVisit.PrintPreview("Zalecenia", XpsManager.ConvertReccCardsToOne(new List<FlowDocument>() { u.flowDocument, u2.flowDocument }, printSetting)));
                    }
                }

                //lista faktur
                if (_visitEdit.IsInvoiceVisible)
                {
                    // Every invoice that is not a receipt is listed, and a receipt only while it
                    // is unprinted.
                    foreach (InvoiceObject invoice in _visitEdit.InvoicesList.CurrentList.Where(c => !c.IsReceipt || !c.Printed))
                    {
                        CloseVisit.PrintPreview pp = new CloseVisit.PrintPreview(invoice.IsReceipt?"Paragon":invoice.IsInvoice ? "Faktura nr " + invoice.InvNumberToDisplay : "Faktura nr " + invoice.InvNumberToDisplay, invoice);

                        if (invoice.IsReceipt == false)
                        {
                            // Invoices that are not receipts are forced to A4 and vertical
                            // orientation.
                            pp.A4Required = pp.VerticalPrintRequired = true;
                        }

                        pl.Add(pp);
                    }
                }

                //lista wyników badań obrazowych
                string patFooter = null;
                if (_visitEdit.IsExaminationVisible)
                {
                    AdvancedList<VisitImgExam> exams = _visitEdit.ImgExaminations.CurrentList;
                    // Listed exams are those with an ID of -1 or below, those belonging to this
                    // visit, and those accepted for this visit.
                    foreach (VisitImgExam exam in exams.Where(e=>e.VisitImgExaminationID <= -1 || e.VisitID == _visitEdit.VisitID || e.IsThisVisitAccepted))
                    {
                        // A description row is added only when the exam's RTF description has
                        // content.
                        if (!XamlManager.IsEmptyRtf(exam.Description))
                        {
                            CloseVisit.PrintPreview pre;

                            ImgExamResultDesc imgExamResultDesc = new ImgExamResultDesc();
                            imgExamResultDesc.SetExam(exam);
                            pre = new CloseVisit.PrintPreview(
                                string.Format("Wynik badania obrazowego: {0}", exam.Name),
                                imgExamResultDesc.Document);
                            pl.Add(pre);
                        }

                        // Patient documents attached to the exam become rows when IsFile is false.
                        // The footer is fetched on the first such row and then reused for all the
                        // rest.
                        pl.AddRange(exam.Files.CurrentList.Where(patientDocument => !patientDocument.IsFile).Select(patientDocument => new CloseVisit.PrintPreview(string.Format("Plik wyniku badania obrazowego: {0}", patientDocument.FileName), patientDocument) { Footer = patFooter ?? (patFooter = PatientsManager.GetPatientDocumentationToFooter(_visitEdit.PatientID)) }));
                    }
                }

                // Overrides the constructor's SendToPrinter default for every row, card rows
                // included, so the profile setting decides the initial ticks.
                bool printDefaultChecked = ProfileSettings.GetBool("gabinetPrintDefaultChecked");
                foreach (PrintPreview pp in pl)
                {
                    pp.SendToPrinter = printDefaultChecked;
                }
                // The list becomes the grid's data source in loadPrints.
                return pl;
            }

            /// <summary>
            /// Fukcja zaznaczająca wszystkie wydruki
            /// </summary>
            /// <param name="mark">czy zaznaczyć wszystkie czy odznaczyć</param>
            private void markAll(bool mark)
            {
                // Works on the bound items rather than on cells, so each row's PrintPreview is
                // updated directly.
                foreach (DataGridViewRow row in printsDataGridView.Rows)
                {
                    CloseVisit.PrintPreview po = (CloseVisit.PrintPreview)row.DataBoundItem;
                    po.SendToPrinter = mark;
                }

                // PrintPreview raises no change notifications, so the bindings are reset to make
                // the checkbox column show the new flags.
                printBindingSource.ResetBindings(false);
            }

            /// <summary>
            /// Sprawdza kody NPWZ i REGON i koloruje ikonę na czerwono dla recept
            /// </summary>
            private void CheckCodes()
            {
                bool regonError = false;
                bool npwzError = false;

                // First entitlement that has a payer and is valid at the visit start; its payer
                // abbreviation is passed to the REGON lookup.
                PatientEntitlement entitlement = _visitEdit != null && _visitEdit.PatientEdit != null && _visitEdit.PatientEdit.PatientEntitlements != null &&
                    _visitEdit.PatientEdit.PatientEntitlements.CurrentList != null
                    ? _visitEdit.PatientEdit.PatientEntitlements.CurrentList.FirstOrDefault(ent => ent != null && ent.Payer != null && ent.isValid(_visitEdit.StartVisit))
                    : null;
                string nfzAbb = null;
                if (entitlement != null && entitlement.Payer != null)
                {
                    nfzAbb = entitlement.Payer.NameAbbSH;
                }

                // Cases are tested in order: no profile sets npwzError; a profile without a
                // prescription frame clears both flags; a bar setting other than RegonNpwz sets
                // regonError; otherwise an empty NPWZ or REGON lookup sets regonError. For
                // example, a framed profile with the RegonNpwz bar and an empty NPWZ gives the
                // second warning.
                PrintSetting printSetting = printProfilesComboBox.SelectedItem == null ? null : (PrintSetting)printProfilesComboBox.SelectedItem;
                if (printSetting == null)
                {
                    npwzError = true;
                }
                else if (printSetting.PrescDrawFrame == false)
                {
                    regonError = npwzError = false;
                }
                else if (printSetting.PrescRegonNpwzBar != PrintSetting.PrescBar.RegonNpwz)
                {
                    regonError = true;
                }
                else if (string.IsNullOrEmpty(PrescriptionHelpers.GetNpwzToPrescription(false, -1, GabinetCurrent.CurrentStaffWorkNumber)) || 
                    string.IsNullOrEmpty(PrescriptionHelpers.GetRegonToPrescription(false, 
                    GabinetCurrent.InstituteRegon, 
                    GabinetCurrent.CurrentStaffID, nfzAbb, 
                    GabinetCurrent.IsBranoMex)))
                {
                    regonError = true;
                }
                
                // Only prescription rows get the warning icon and tooltip; all other rows get the
                // plain printer icon and keep their tooltip.
                for (int i = 0; i < printsDataGridView.Rows.Count; i++)
                {
                    CloseVisit.PrintPreview po = (CloseVisit.PrintPreview)printsDataGridView.Rows[i].DataBoundItem;
                    if (po.Document is Prescription)
                    {
                        if (npwzError == true)
                        {
                            // The missing-profile case takes precedence over the REGON case and
                            // has its own tooltip text.
                            printsDataGridView.Rows[i].Cells[previewColumn.Index].Value = MPIcons.Printer_Error;
                            printsDataGridView.Rows[i].Cells[previewColumn.Index].ToolTipText =
                                "Przy wyborze ustawień wydruku pamiętaj aby zgodnie z komunikatem Ministra Zdrowia wydrukować kod kreskowy REGON świadczeniodawcy oraz kod kreskowy NPWZ lekarza.";
                        }
                        else if (regonError == true)
                        {
                            printsDataGridView.Rows[i].Cells[previewColumn.Index].Value = MPIcons.Printer_Error;
                            printsDataGridView.Rows[i].Cells[previewColumn.Index].ToolTipText =
                                "Pamiętaj aby zgodnie z komunikatem Ministra Zdrowia wydrukować kod kreskowy numeru REGON świadczeniodawcy oraz kod kreskowy NPWZ lekarza.";
                        }
                        else
                        {
                            // Clearing the tooltip removes a warning left from an earlier profile.
                            printsDataGridView.Rows[i].Cells[previewColumn.Index].Value = MPIcons.Printer16;
                            printsDataGridView.Rows[i].Cells[previewColumn.Index].ToolTipText = string.Empty;
                        }
                    }
                    else
                    {
                        printsDataGridView.Rows[i].Cells[previewColumn.Index].Value = MPIcons.Printer16;
                    }
                }
            }

        #endregion Funkcje

        /// <summary>
        /// Runs on every batch of added rows and recomputes the icons of all rows, not just the new
        /// ones.
        /// </summary>
        private void printsDataGridView_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            CheckCodes();
        }

        private void printProfilesComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A different profile can change the error flags, so all rows are recomputed.
            CheckCodes();
        }
        
        /// <summary>
        /// Obiekt wizualizujący druk na formularzu
        /// </summary>
        public class PrintPreview : ICloneable
        {
            /// <summary>
            /// Default footer height, reported by FooterHeight only while Footer is non-empty.
            /// </summary>
            private int _footerHeight = 40;
            public int _headerFrom = 0;

            private bool _verticalPrintRequired = false;

            /// <summary>
            /// Public backing flag of PaddingIgnored; setting it to true forces padding off for any
            /// document.
            /// </summary>
            public bool ignorePadding = false;

            /// <summary>
            /// Wymagany rozmiar kartki
            /// </summary>
            private System.Windows.Size? requiredPaperSize = null;

            /// <summary>
            /// Null means unset; only a stored true overrides the type and name rules in
            /// A4Required.
            /// </summary>
            private bool? _a4Required = null;
            /// <summary>
            /// Tworzenie klasy
            /// </summary>
            /// <param name="name">Nazwa wydruku identyfikująca</param>
            /// <param name="document">Dokument do wydruku</param>
            public PrintPreview(string name, object document)
            {
                // New items default to being printed, though getVisitPrints overwrites this for
                // every row it builds.
                this.Name = name;
                this.Document = document;
                this.SendToPrinter = true;
            }

            /// <summary>
            /// Leaves Name null. PaddingIgnored and A4Required call Name.Equals when the type
            /// checks fail, so callers set Name, as getVisitPrints does for card rows.
            /// </summary>
            public PrintPreview()
            {
            }

            /// <summary>
            /// Właściwość typim dowolny dokument lub obiekt do wydruku
            /// </summary>
            public object Document { get; set; }

            /// <summary>
            /// Właściwość rtf do wydruku
            /// </summary>
            public System.Windows.Documents.FlowDocument FlowDoc { get; set; }

            /// <summary>
            /// Treść dolnego marginesu wydruku
            /// </summary>
            public string Footer { get; set; }

            /// <summary>
            /// Wysokość dolnego marginesu wydruku
            /// </summary>
            public int FooterHeight
            {
                get
                {
                    // For example, a footer of "x" with the default gives 40, while a null or
                    // empty footer gives 0 whatever was set.
                    return string.IsNullOrEmpty(Footer) ? 0 : _footerHeight;
                }
                set
                {
                    _footerHeight = value;
                }
            }

            /// <summary>
            /// Treść górnego marginesu wydruku
            /// </summary>
            public string Header
            {
                get;
                set;
            }

            /// <summary>
            /// Nazwa identyfikująca wydruk. Pole potrzebne do zidentyfikowania wydruku na liście
            /// </summary>
            public string Name { get; set; }

            public bool PaddingIgnored
            {
                // True when the flag is set, when the document is a PrintSanInfect, or when Name
                // is exactly one of the two listed titles. Setting false cannot switch off the
                // type and name rules.
                get//marginesy wydruku zawsze sa wyłączone dla dokumentów lub wrkazuka zdefiniowane pola
                {
                    if (ignorePadding)
                        return true;
                    if (Document != null && Document is PrintSanInfect || Name.Equals("Oświadczenie") || Name.Equals("Deklaracja"))
                    {
                        return true;
                    }
                    return false;
                }
                set
                {
                    ignorePadding = value;
                }
            }

            /// <summary>
            /// Wartość czy wydruk został zatwierdzony czy nie
            /// </summary>
            public bool Printed { get; set; }

            /// <summary>
            /// Właściwość informująca, czy wydruk powinien być wykonane na formacie A4
            /// </summary>
            public bool A4Required
            {
                // True when explicitly set to true, or for the listed document types and names;
                // setting false falls back to those rules.
                get
                {
                    if (_a4Required != null && _a4Required.Value)
                    {
                        return true;
                    }
                    if (Document != null && Document is PrintSanInfect || Document is PrintPatientStatement || Document is PrintSanat || Name.Equals("Oświadczenie") || Name.Equals("Deklaracja"))
                    {
                        return true;
                    }
                    return false;
                }
                set
                {
                    _a4Required = value;
                }
            }

            /// <summary>
            /// Wartość czy wydruk ma ma być dokonany czy nie
            /// </summary>
            public bool SendToPrinter { get; set; }

            /// <summary>
            /// Właściwość informującaąca czy wydruk ma być wydrukowany w pozycji poziomej czy pionowej
            /// </summary>
            public bool VerticalPrintRequired
            {
                // True when explicitly set, or for any PrintBase document, which covers every
                // visit print listed by getVisitPrints.
                get
                {
                    if (_verticalPrintRequired)
                    {
                        return true;
                    }

                    if (Document != null && Document is PrintBase)
                    {
                        return true;
                    }
                    return false; 
                }
                set
                {
                    _verticalPrintRequired = value;
                }
            }
            #region ICloneable Members

            /// <summary>
            /// Shallow copy: Document, FlowDoc and the other references are shared with the
            /// original.
            /// </summary>
            public object Clone()
            {
                return this.MemberwiseClone();
            }
            #endregion
        }

        /// <summary>
        /// Card row used by getVisitPrints. It carries the card and its RTF recommendation instead
        /// of a Document, and the preview handler detects it by type.
        /// </summary>
        public class ReccomendationCardPrintPreview : PrintPreview 
        {
            /// <summary>
            /// Card chosen for the patient, rendered by XAMLManager.GenerateRecCardPreview.
            /// </summary>
            public GabinetDAO.UIObjects.RecomendationCards.RecomendationCardForPatient Card { get; set; }
            /// <summary>
            /// RTF text already wrapped and key-replaced by getVisitPrints.
            /// </summary>
            public string Reccomendation { get; set; }

            public ReccomendationCardPrintPreview()
                : base()
            {

            }

        }
    }    
}
