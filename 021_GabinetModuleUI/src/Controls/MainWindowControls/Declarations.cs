/*
 * Lets the user filter, list and act on patient declarations. Three checkbox-guarded filters feed
 * searchDeclarations, which loads the grid. The add action works on the patient chosen in the
 * search combo; edit, delete, invalidate and print work on the grid's current row. Each action can
 * start from a header button or from a GlobalEvents notification, and both paths call the same
 * private method. After a confirmed add, edit, delete or withdrawal, the grid is reloaded through
 * searchDeclarations with the current filters rather than patched in place. Only grid cell clicks
 * are wrapped in an exception handler.
 */
using renneMex.Controls;
using renneMex.Controls.Dialogs;
using GabinetDAO;
using GabinetDAO.PatientDataManagers;
using GabinetDAO.UIObjects.Patients;
using GabinetModule.Events;
using GabinetPrints;
using NfzeWUS;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GabinetModule.UI.Controls.MainWindowControls
{
    /// <summary>
    /// Kontrolka obsługująca deklaracje w karcie pacjenta
    /// </summary>
    public partial class Declarations : UIControlBase
    {
        /// <summary>
        /// Utworzenie nowego objektu
        /// </summary>
        public Declarations()
        {
            // The designer controls must exist before LoadData and the event subscriptions use
            // them. The patient combo is filled once here, not on each search.
            InitializeComponent();
            searchPatientControl.LoadData();
            // These subscriptions let actions raised elsewhere through GlobalEvents reach this
            // control. Each handler acts on whatever this control currently has selected.
            GlobalEvents.OnAddDeclarationClicked += GlobalEvents_OnAddDeclarationClicked;
            GlobalEvents.OnRemoveDeclarationClicked += GlobalEvents_OnRemoveDeclarationClicked;
            GlobalEvents.OnInvalidateDeclarationClicked += GlobalEvents_OnInvalidateDeclarationClicked;
            GlobalEvents.OnEditDeclarationClicked += GlobalEvents_OnEditDeclarationClicked;
            GlobalEvents.OnPrintDeclarationClicked += GlobalEvents_OnPrintDeclarationClicked;

            //Ikony do zdarzeń kontrolki
            previewColumn.Image = renneMex.Icons.MPIcons.preview;
        }

        #region Funkcje obsługujące deklaracje

        /// <summary>
        /// Wyszukiwanie deklaracji
        /// </summary>
        private void searchDeclarations()
        {
            try
            {
                // The wait cursor is raised before the query and reset in the finally block, so it
                // clears even if the search throws. The exception itself still reaches the caller,
                // since there is no catch.
                WaitCursorsManager.RaiseAddTask();

                // Each filter is ignored unless its checkbox is ticked: the patient falls back to
                // -1 (also when no patient is chosen) and the type falls back to null. The
                // active-only flag is passed as it is. For example, with only "Pacjent:" ticked
                // and patient 42 chosen, the call is (42, null, false). The grid columns bind to
                // the returned items by DataPropertyName.
                declarationsDataGridView.DataSource = DeclarationsManager.SearchDeclarations(
                    patientFilterCheckBox.Checked && searchPatientControl.SelectedPatient != null ? searchPatientControl.SelectedPatient.PatientID : -1,
                    declaTypeCheckBox.Checked ? declarationTypes1.SelectedDeclarationType : null,
                    onlyActiveCheckBox.Checked);
            }
            finally
            {
                WaitCursorsManager.ResetTasks();
            }
        }

        /// <summary>
        /// Dodawanie deklaracji
        /// </summary>
        private void addDeclaration()
        {
            // The patient comes from the search combo even when the patient filter is unticked, so
            // a selection made earlier still counts here.
            if (searchPatientControl.SelectedPatient == null)
            {
                MpMessageBox.Show("Wybierz pacjenta");
                return;
            }

            //Sprawdzamy, czy jest komplet danych do utworzenia deklaracji
            List<string> messageStrings = getValidationResult(searchPatientControl.SelectedPatient);
            // Validation messages do not block the add. Only Cancel in the final-choice dialog
            // stops it, and any other answer goes on to the add dialog.
            if (messageStrings.Count > 0)
                if (MpValidationDialog.ShowValidationDialogWithFinalChoice("Weryfikacja ubezpieczenia pacjenta (wymagana od 02.2015r.)", messageStrings) == DialogResult.Cancel)
                    return;

            //Jeśli się udało, to dodajemy deklaracje
            GabinetModule.UI.Dialogs.PatientDialogs.AddDeclaration add = new
                GabinetModule.UI.Dialogs.PatientDialogs.AddDeclaration();
            // The grid is reloaded only when the dialog returns OK.
            if (add.ShowAddDeclaration(searchPatientControl.SelectedPatient) == DialogResult.OK)
            {
                searchDeclarations();
            }
        }

        /// <summary>
        /// This returns at most one message. A check that was never run is reported apart from
        /// every result other than Insured, which counts as uninsured. An empty list means the
        /// check passed.
        /// </summary>
        private static List<string> getValidationResult(PatientSearchResult pat)
        {
            List<string> msg = new List<string>();

            //Sprawdzamy, czy z weryfikacji pacjenta wynika, że nie jest ubezpieczony
            //lub nie ma weryfikacji w systemie eWUŚ
            if (pat.EwusTodayResult == NfzEwusResponse.Results.NaN)
                msg.Add("Brak weryfikacji w systemie eWUŚ");
            else if (pat.EwusTodayResult != NfzEwusResponse.Results.Insured)
                msg.Add("Pacjent nieubezpieczony wg eWUŚ");

            return msg;
        }

        /// <summary>
        /// Edycja zaznaczonej deklaracji
        /// </summary>
        private void editSelectedDeclaration()
        {
            // Without a current row there is nothing to edit, and the method returns without a
            // message.
            if (declarationsDataGridView.CurrentRow == null) return;

            // The bound item is cast to NfzDeclarationData, so the grid's data source must hold
            // those objects. Only the converted declaration's ID reaches the edit dialog.
            DeclarationBase decl = DeclarationsManager.Nfz2DeclBase((NfzMessages.Declarations.NfzDeclarationData)declarationsDataGridView.CurrentRow.DataBoundItem);
            GabinetModule.UI.Dialogs.PatientDialogs.AddDeclaration add = new
                GabinetModule.UI.Dialogs.PatientDialogs.AddDeclaration();

            if (add.ShowEditDeclaration(decl.DeclarationID) == DialogResult.OK)
            {
                searchDeclarations();
            }
        }

        /// <summary>
        /// Usunięcie zaznaczonej deklaracji
        /// </summary>
        private void deleteSelectedDeclaration()
        {
            if (declarationsDataGridView.CurrentRow == null) return;

            DeclarationBase decl = DeclarationsManager.Nfz2DeclBase((NfzMessages.Declarations.NfzDeclarationData)declarationsDataGridView.CurrentRow.DataBoundItem);
            // Nothing is deleted or reloaded unless the user answers Yes.
            if (MpMessageBox.Show("Czy na pewno chcesz usunąć deklarację pacjenta?", "Gabinet", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // A failed delete shows an error, but the grid is still reloaded, so it shows what
                // the search returns either way.
                if (!DeclarationsManager.DeleteDeclaration(decl.DeclarationID))
                    MpMessageBox.ShowError("Błąd podczas usuwania deklaracji");

                searchDeclarations();
            }
        }

        /// <summary>
        /// Wycofanie zaznaczonej deklaracji
        /// </summary>
        private void invalidateSelectedDeclaration()
        {
            if (declarationsDataGridView.CurrentRow == null) return;

            DeclarationBase decl = DeclarationsManager.Nfz2DeclBase((NfzMessages.Declarations.NfzDeclarationData)declarationsDataGridView.CurrentRow.DataBoundItem);
            // A declaration that is already out of use is left alone without any message.
            if (decl.OutOfUse) return;
            DateTime? res = GabinetModule.UI.Dialogs.PatientDialogs.DeclarationOutOfUse.ShowOutOfUseDialog(decl);
            // The dialog returns the chosen withdrawal date, or no value when the user cancels, in
            // which case nothing is saved.
            if (res.HasValue)
            {
                // As with deletion, the grid reloads whether or not the save succeeded.
                if (!DeclarationsManager.SetOutOfUseDeclaration(decl.DeclarationID, res.Value))
                    MpMessageBox.ShowError("Błąd podczas zapisu deklaracji");

                searchDeclarations();
            }
        }

        /// <summary>
        /// Wydruk zaznaczonej deklaracji
        /// </summary>
        private void printSelectedDeclaration()
        {
            if (declarationsDataGridView.CurrentRow == null) return;

            // Declarations whose type code is "C" or "H" print through the KAOS layout, and every
            // other code uses the standard Declaration layout. Either document is converted to XPS
            // and passed to a printer dialog titled "Deklaracja".
            DeclarationBase decl = DeclarationsManager.Nfz2DeclBase((NfzMessages.Declarations.NfzDeclarationData)declarationsDataGridView.CurrentRow.DataBoundItem);
            //Do drukowania
            if (decl.DeclarationTypeObject.Code == "C" || decl.DeclarationTypeObject.Code == "H")
            {
                GabinetModule.UI.Controls.Prints.DeclarationKAOS decKAOS = new
                    GabinetModule.UI.Controls.Prints.DeclarationKAOS();
                decKAOS.SetDeclaration(decl.DeclarationID);
                GabinetModule.UI.Dialogs.Settings.SelectPrinterSettings sc = new
                    GabinetModule.UI.Dialogs.Settings.SelectPrinterSettings { TitlePrint = "Deklaracja" };

                if (sc.ShowPrintDialog(XpsManager.ConvertToXps(decKAOS.Document)) == DialogResult.OK)
                    return;
            }
            else
            {
                GabinetModule.UI.Controls.Prints.Declaration dec = new GabinetModule.UI.Controls.Prints.Declaration();
                dec.SetDeclaration(decl.DeclarationID);
                GabinetModule.UI.Dialogs.Settings.SelectPrinterSettings sc = new GabinetModule.UI.Dialogs.Settings.SelectPrinterSettings
                {
                    TitlePrint = "Deklaracja"
                };
                sc.ShowPrintDialog(XpsManager.ConvertToXps(dec.Document));
            }
        }

        #endregion

        #region Funkcje zdarzeń głównego okna

        private void patientFilterCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox is passed together with the filter control it governs. Both filter
            // controls start disabled in the designer.
            ControlsManager.SetEnableControl(patientFilterCheckBox, searchPatientControl);
        }

        private void declaTypeCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            ControlsManager.SetEnableControl(declaTypeCheckBox, declarationTypes1);
        }

        /// <summary>
        /// The grid is searched only from here and after confirmed actions. The checkbox handlers
        /// above do not call searchDeclarations.
        /// </summary>
        private void searchButton_Click(object sender, EventArgs e)
        {
            searchDeclarations();
        }

        /// <summary>
        /// The GlobalEvents handlers below call the same action methods as the header buttons
        /// further down.
        /// </summary>
        private void GlobalEvents_OnPrintDeclarationClicked()
        {
            printSelectedDeclaration();
        }

        private void GlobalEvents_OnEditDeclarationClicked()
        {
            editSelectedDeclaration();
        }

        private void GlobalEvents_OnInvalidateDeclarationClicked()
        {
            invalidateSelectedDeclaration();
        }

        private void GlobalEvents_OnRemoveDeclarationClicked()
        {
            deleteSelectedDeclaration();
        }

        private void GlobalEvents_OnAddDeclarationClicked()
        {
            addDeclaration();
        }

        #endregion

        #region Zdarzenia kontroli

        private void addDeclSpecHeaderGroup_Click(object sender, EventArgs e)
        {
            addDeclaration();
        }

        private void editDeclSpecHeaderGroup_Click(object sender, EventArgs e)
        {
            editSelectedDeclaration();
        }

        private void deleteDeclSpecHeaderGroup_Click(object sender, EventArgs e)
        {
            deleteSelectedDeclaration();
        }

        private void setOutOfDateDeclSpecHeaderGroup_Click(object sender, EventArgs e)
        {
            invalidateSelectedDeclaration();
        }

        private void printDeclSpecHeaderGroup_Click(object sender, EventArgs e)
        {
            printSelectedDeclaration();
        }

        /// <summary>
        /// This handler is attached to CellContentClick in the designer. Any exception from the
        /// actions it starts, including the reload after an edit, is caught and reported here.
        /// </summary>
        private void declarationsDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A negative row index means the column header was clicked.
                if (e.RowIndex < 0) return;
                //Kliknięto w kolumnę pokazującą szczegóły
                if (e.ColumnIndex == previewColumn.Index)
                {
                    editSelectedDeclaration();
                }
                if (e.ColumnIndex == ValidationColumn.Index)
                {
                    // The validation details come from the current row's bound item, not from
                    // e.RowIndex.
                    if (declarationsDataGridView.CurrentRow == null) return;
                    NfzMessages.Declarations.NfzDeclarationData decl = (NfzMessages.Declarations.NfzDeclarationData)
                        declarationsDataGridView.CurrentRow.DataBoundItem;
                    // An empty result list means the declaration passed validation. Otherwise the
                    // list is shown in the validation dialog.
                    if (decl.ValidationResults.Count == 0)
                    {
                        MpMessageBox.Show("Deklaracja jest poprawna");
                    }
                    else
                    {
                        MpValidationDialog.ShowValidationDialog(decl.ValidationResults);
                    }
                }
            }
            catch (Exception ex)
            {
                renneMex.Controls.ControlsManager.CatchException(ex, "Wystąpił błąd aplikacji");
            }
        }

        #endregion
    }
}
