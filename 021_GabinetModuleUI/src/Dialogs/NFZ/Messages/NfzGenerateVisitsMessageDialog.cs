/*
 * Loads the settlements behind a set of visits, validates them and lets the user pick which ones
 * go into an NFZ settlement message. ShowGenerateDialog must set _contract and _visitsToSettlement
 * before loadData runs, because loadData uses both to choose the message-version interface, fetch
 * the settlements and stamp the contract on each one. The grid binds to filtered copies of
 * _settlements, but the copies hold the same objects, so Export flags changed by clicks are read
 * later by the OK handler. The OK handler checks the licence, the settings and the selection, then
 * generates the message from the exported items. The spreadsheet export writes whatever rows the
 * grid currently shows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using renneMex.Controls;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using ComponentFactory.Krypton.Toolkit;
using Nfz.Managers;
using NfzMessages.Commons;
using NfzMessages.Contracts;
using NfzMessages.Interfaces;
using NfzMessages.Settlements;
using renneMex.Icons;
using MigrationTool.Systems.Model;
using AlneLin.Data;
using System.Windows.Forms;
using GabinetModule.UI.Dialogs.Activation.NFZ;
using System.IO;
using GabinetDAO.Common;
using Books.Common.HelperClasses;
using org.in2bits.MyXls;
using GabinetModule.UI.Dialogs.Visits;
namespace GabinetModule.UI.Dialogs.NFZ.Messages
{
    /// <summary>
    /// Formatka przedkładania wizyt do NFZ dla firm wysyłających komunikaty imporując swiad
    /// </summary>
    public partial class NfzGenerateVisitsMessageDialog : UIBaseDialog
    {

        /// <summary>
        /// Full list after loadData's filtering. The OK checks and generation read every item here,
        /// not only the rows shown, so rows hidden by the filter keep the Export value that
        /// loadData gave them.
        /// </summary>
        List<VisitSettlement> _settlements;
        VisitsToSettlementByAssembly _visitsToSettlement;
        /// <summary>
        /// Copied onto every settlement in loadData and passed to GenerateVisitSettlements.
        /// </summary>
        NfzContractInDB _contract;
        /// <summary>
        /// Chosen in loadData from the message version ID and reused for XML preview. The OK
        /// handler fetches its own interface with the same ID.
        /// </summary>
        ISwiadManager _iSwiad;

        public NfzGenerateVisitsMessageDialog()
        {
            InitializeComponent();

            #region initialize icons

            previewColumn.Image = MPIcons.preview;
            editColumn.Image = MPIcons.Edit_Pen;
            previewXMLColumn.Image = MPIcons.XMLFileHS;
            #endregion

            // The designer makes the grid read-only with programmatic editing. Here it is made
            // editable, but only the export column stays writable, because the text columns are
            // set read-only again on the next line.
            visitsDataGridView.EditMode = DataGridViewEditMode.EditOnEnter;
            visitsDataGridView.ReadOnly = false;
            exportColumn.ReadOnly = false;

            versionColumn.ReadOnly = setIDColumn.ReadOnly = dateColumn.ReadOnly = staffColumn.ReadOnly = cellColumn.ReadOnly = patientName.ReadOnly = true;

            OnOKButtonClicked += NfzGenerateVisitsMessageDialog_OnOKButtonClicked;
        }


        /// <summary>
        /// Checks run in a fixed order, and each failing check returns early with the dialog still
        /// open: licence, communication settings, at least one exported item, no exported item with
        /// an Error level, and confirmation when an exported item has a Warning.
        /// </summary>
        private void NfzGenerateVisitsMessageDialog_OnOKButtonClicked()
        {
            try
            {
                #region check licence
                if (ActivateFullNfzWindowShow())
                    return;
                #endregion
                #region validate setings

                // Validates the communication settings of the contract returned by
                // NfzMessagesDialog's delegate, not of _contract.
                var cs = NfzMessagesDialog.SelectedContractDelegate().CommunicationSetting;

                var vrs = NfzSettingsManager.ValidateSettings(cs, false);
                if (vrs.Any())
                {
                    MpValidationDialog.ShowValidationDialog(vrs);
                    return;
                }
                #endregion
                #region validate export

                if (!_settlements.Any(s => s.Export))
                {
                    MpMessageBox.ShowError("Nie wybrano świadczenia do rozliczenia");

                    return;
                }

                if (_settlements.Any(s => s.Export && s.ValidationDataResult == ValidationResult.Level.Error))
                {
                    MpMessageBox.ShowError("Wybrano świadczenia, które nie mogą być wyeksportowane z powodu błędów");

                    return;
                }

                // Because of short-circuit evaluation, the question is only asked when an exported
                // item carries a warning. Answering No cancels the export.
                if (_settlements.Any(v => v.Export && v.ValidationDataResult == ValidationResult.Level.Warning) && MpMessageBox.Show("Czy napewno chcesz wyeksportować wizyty, pomimo ostrzeżen walidacji?", "Gabinet", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
                #endregion

                var iswiadManager = MessageVersionsManager.GetSwiadInterface(_visitsToSettlement.MessageVersionInfo.ID);

                var created = iswiadManager.GenerateVisitSettlements(_settlements.Where(s => s.Export).ToList(), _contract);

                // When nothing is created, the dialog stays open and no message is shown.
                if (created > 0)
                {
                    DialogResult = System.Windows.Forms.DialogResult.OK;

                    Close();
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas generowani akomunikatu");
            }
        }

        /// <summary>
        /// Rozliczenia powiązane z wizytami na afektorce
        /// </summary>
        public List<VisitSettlement> Settlements
        {
            get { return _settlements; }
            set { _settlements = value; }
        }

        /// <summary>
        /// Pokaż okno generowania rozliczeń NFZ (import swiad)
        /// </summary>
        /// <param name="visits">ids wizyt</param>
        /// <param name="contract">kontakt NFZ</param>
        /// <returns></returns>
        public static DialogResult ShowGenerateDialog(VisitsToSettlementByAssembly visits, NfzContractInDB contract)
        {
            // Returns Abort when loading fails or an exception escapes, Cancel when there is
            // nothing to send, and otherwise the result of the shown dialog.
            try
            {
                using (var dialog = new NfzGenerateVisitsMessageDialog())
                {
                    bool loadResult;
                    try
                    {
                        // The matching ResetTasks sits in finally, so the wait cursor is cleared
                        // even when loadData throws.
                        WaitCursorsManager.RaiseAddTask();

                        dialog._contract = contract;

                        dialog._visitsToSettlement = visits;

                        loadResult = dialog.loadData();
                    }
                    finally
                    {
                        WaitCursorsManager.ResetTasks();
                    }

                    if (!loadResult)
                    {
                        MpMessageBox.ShowError("Wystąpił błąd podczas pobierania danych");

                        return DialogResult.Abort;
                    }

                    // The count is taken after loadData's removed-item filter, so it can be zero
                    // even when visits were passed in.
                    if (dialog.Settlements.Count == 0)
                    {
                        MpMessageBox.Show("Brak wizyt do wysłania");

                        return DialogResult.Cancel;
                    }

                    // The unchecked filter lists only non-OK rows, so with every row OK the grid
                    // would be empty. Checking the box makes showVisits list every sendable row.
                    if (dialog.Settlements.All(d => d.ValidationDataResult == ValidationResult.Level.Ok))
                    {
                        dialog.showAllCheckBox.Checked = true;
                    }

                    return dialog.ShowDialog();
                }

            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd aplikacji");

                return DialogResult.Abort;
            }


        }

        /// <summary>
        /// Załaduj dane i zbuduj obiekty wizyt dla fazy generowania importu komunikatów swiad
        /// </summary>
        /// <returns></returns>
        bool loadData()
        {
            var maxWizyt = _visitsToSettlement.Visits.Max(v => v.Date);

            // A null interface makes loadData return false, which the caller reports as a load
            // error and turns into Abort.
            _iSwiad = MessageVersionsManager.GetSwiadInterface(_visitsToSettlement.MessageVersionInfo.ID);

            if (_iSwiad == null)
            {
                return false;
            }

            _settlements = _iSwiad.GetVisitsDataBySetID(_visitsToSettlement.Visits.Select(s => s.VisitSetId).ToList());

            if (_settlements == null)
            {
                return false;
            }

            // The contract is assigned before Validate runs. Export ends up true for Ok and
            // Warning and false for Error; for example, levels Ok, Warning, Error give true, true,
            // false.
            _settlements.ForEach(s => s.SelectedContract = _contract);
            _settlements.ForEach(s => s.Export = true);
            _settlements.ForEach(s => s.Validate());
            _settlements.ForEach(s => s.Export = s.ValidationDataResult == ValidationResult.Level.Ok || s.ValidationDataResult == ValidationResult.Level.Warning);
            // A removed item with a predecessor is kept only when that predecessor is not itself
            // removed. Removed items without a predecessor, and items that are not removed, are
            // always kept. Each removed item with a predecessor costs one GetVisitSettlement call.
            _settlements = _settlements.Where(s =>
            {
                if (s.Removed)
                {
                    if (s.PreviousVisitSettlementId != null)
                    {
                        return !_iSwiad.GetVisitSettlement(s.PreviousVisitSettlementId.Value, false).Removed;
                    }
                }

                return true;
            }).ToList();

            showVisits();

            return true;
        }

        void showVisits()
        {
            // Both branches keep only items with SendToNFZ set. Unchecked adds the condition that
            // validation is not Ok. A new list is bound each time, so the grid rebinds fully.
            visitsDataGridView.DataSource = showAllCheckBox.Checked ? new AdvancedList<VisitSettlement>(_settlements.Where(s => s.SendToNFZ).ToList()) : new AdvancedList<VisitSettlement>(_settlements.Where(d => d.ValidationDataResult != ValidationResult.Level.Ok && d.SendToNFZ).ToList());
        }

        private void visitsDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks arrive with RowIndex -1 and are ignored.
                if (e.RowIndex < 0)
                {
                    return;
                }

                if (e.ColumnIndex == previewColumn.Index)
                {
                    var settlement = visitsDataGridView.Rows[e.RowIndex].DataBoundItem as VisitSettlement;

                    var vps = new VisitSettlementPreview();

                    vps.LoadData(settlement);
                    vps.ShowDialog();
                }

                if (e.ColumnIndex == validationColumn.Index)
                {
                    var settlement = visitsDataGridView.Rows[e.RowIndex].DataBoundItem as VisitSettlement;

                    if (settlement.ValidationResultsList.Count == 0)
                    {
                        MpMessageBox.Show("Rozliczenie jest poprawne");

                        return;
                    }

                    MpValidationDialog.ShowValidationDialog(settlement.ValidationResultsList);
                }

                #region edit
                if (e.ColumnIndex == editColumn.Index)
                {
                    // Uses CurrentRow rather than the clicked row index; with full-row selection
                    // these normally agree.
                    if (visitsDataGridView.CurrentRow == null || visitsDataGridView.SelectedRows.Count > 1)
                    {
                        MpMessageBox.Show("Wybierz pojedynczą zamknietą wizytę.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    var settlement = (VisitSettlement)visitsDataGridView.CurrentRow.DataBoundItem;

                    if (settlement.Removed)
                    {
                        MpMessageBox.Show("Rozliczenie usunięte - Brak możliwości edycji.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    // A successful edit reruns loadData, which rebuilds every item and resets all
                    // Export choices from validation. The boolean result is not checked here.
                    var result = EditVisitSettlement.ShowEditVisitSettlement(settlement);

                    if (result == DialogResult.OK)
                    {
                        loadData();
                    }
                    
                }
                #endregion
                if (e.ColumnIndex == exportColumn.Index)
                {
                    var settlement = (VisitSettlement)visitsDataGridView.Rows[e.RowIndex].DataBoundItem;

                    // Flips the flag on the shared object, so the OK handler sees the change even
                    // after the filter changes.
                    settlement.Export = !settlement.Export;
                }

                if (e.ColumnIndex == previewXMLColumn.Index)
                {
                    #region check licence
                    if (ActivateFullNfzWindowShow())
                        return;
                    #endregion

                    var settlement = (VisitSettlement)visitsDataGridView.Rows[e.RowIndex].DataBoundItem;

                    // Error-level items cannot be converted, so the preview is refused before
                    // calling the interface.
                    if (settlement.ValidationDataResult == ValidationResult.Level.Error)
                    {
                        MpMessageBox.Show("Świadczenie zawiera błędy i podgląd pliku XML jest niemożliwy");

                        return;
                    }

                    var xml = _iSwiad.ConvertSettlementToXml(settlement);

                    XmlPreviewDialog.ShowPreviewDialog(xml);
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd aplikacji");
            }
        }

        /// <summary>
        /// Returns true whenever no licensed IDs exist, even if the user goes through activation,
        /// so the calling action stops for this attempt. Returns false only when at least one
        /// licence ID is present.
        /// </summary>
        public static bool ActivateFullNfzWindowShow()
        {
            if (CommonGabinetSettings.NfzLicensedIds.Count == 0)
            {
                if (TaskDialogsManager.ShowNoLicenceDialog(null, "modułu NFZ w pełnej wersji") == DialogResult.Yes)
                {
                    using (var activationManager = new NFZActivationStep1())
                    {
                        activationManager.LoadData();
                        activationManager.ShowDialog();
                    }
                }

                return true;

            }
            return false;
        }

        #region

        private void showAllCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                showVisits();
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd programu");
            }
        }
        #endregion

        private void visitsDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Removed items get a close icon instead of the pen, matching the click handler, which
            // refuses to edit them.
            if (e.ColumnIndex == editColumn.Index)
            {
                var settlement = (VisitSettlement)visitsDataGridView.Rows[e.RowIndex].DataBoundItem;

                if (settlement.Removed)
                {
                    e.Value = MPIcons.Close_16;
                }
                else
                {
                    e.Value = MPIcons.Edit_Pen;
                }
            }
        }

        private void defaultButton1_Click(object sender, EventArgs e)
        {
            // The workbook is filled from the current grid rows before the save dialog opens, so
            // cancelling the save discards it.
            var workBook = new XlsDocument();

            var ws = workBook.Workbook.Worksheets.Add("Zestawy świadczeń");
            addHeaderRow(ws);
            addDataRows(ws);

            try
            {
                var sf = new SaveFileDialog();
                sf.Filter = "Pliki Excel 97-2003 (*.xls)|*.xls";

                if (sf.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(sf.FileName))
                {
                    // The wait cursor is raised only after the user confirms, but the finally
                    // block resets tasks on every path.
                    WaitCursorsManager.RaiseAddTask();

                    using (var fs = sf.OpenFile() as FileStream)
                    {
                        workBook.Save(fs);
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                ControlsManager.CatchException(ex, "Wystąpił błąd aplikacji");
            }
            finally
            {
                WaitCursorsManager.ResetTasks();
            }
        }

        /// <summary>
        /// Walks the grid, not _settlements, so the sheet follows the current filter. Sheet rows
        /// are 1-based and row 1 holds headers, so grid row 0 goes to sheet row 2.
        /// </summary>
        private void addDataRows(Worksheet ws)
        {
            for (int i = 0; i < visitsDataGridView.Rows.Count; i++)
            {
                var visitSettlement = visitsDataGridView.Rows[i].DataBoundItem as VisitSettlement;

                ws.Cells.Add(i + 2, 1, visitSettlement.VisitSettlementSetId);
                ws.Cells.Add(i + 2, 2, visitSettlement.DateToSettlement.ToShortDateString());
                ws.Cells.Add(i + 2, 3, visitSettlement.SettlementRegisterDate.ToString("dd.MM.yyyy HH:mm:ss"));
                ws.Cells.Add(i + 2, 4, visitSettlement.SettlementLastModifyDate.ToString("dd.MM.yyyy HH:mm:ss"));
                ws.Cells.Add(i + 2, 5, visitSettlement.CellName);
                ws.Cells.Add(i + 2, 6, visitSettlement.StaffName);
                ws.Cells.Add(i + 2, 7, visitSettlement.PatientFullName);
                ws.Cells.Add(i + 2, 8, visitSettlement.Patient.Pesel);
                // Status is derived from the list, not ValidationDataResult: an empty list gives
                // OK, any Error entry gives "błąd", and anything else gives "ostrzeżenie".
                ws.Cells.Add(i + 2, 9, visitSettlement.ValidationResultsList.Count == 0 ? "OK" : visitSettlement.ValidationResultsList.Any(v => v.LevelResult == ValidationResult.Level.Error) ? "błąd" : "ostrzeżenie");
                // All validation messages go into one cell, joined with "; ".
                ws.Cells.Add(i + 2, 10, string.Join("; ", visitSettlement.ValidationResultsList.Select(v => v.Message).ToArray()));
            }
        }

        /// <summary>
        /// Column order here must match the column numbers used in addDataRows.
        /// </summary>
        private void addHeaderRow(Worksheet ws)
        {
            ws.Cells.Add(1, 1, "Id poz. rozlicz.");
            ws.Cells.Add(1, 2, "Data wizyty");
            ws.Cells.Add(1, 3, "Data dodania poz. rozl.");
            ws.Cells.Add(1, 4, "Data ostatniej modyfikacji");
            ws.Cells.Add(1, 5, "Nazwa komórki");
            ws.Cells.Add(1, 6, "Lekarz");
            ws.Cells.Add(1, 7, "Pacjent");
            ws.Cells.Add(1, 8, "PESEL pacjenta");
            ws.Cells.Add(1, 9, "Status walidacji");
            ws.Cells.Add(1, 10, "Błędy walidacji");
        }
    }
}
