/*
 * Checks an imported contract against database data before it is used. Validate checks the
 * institute and each cell, matches every imported cell to a database cell, and gathers the results
 * in a static list. When any result is an error or warning, it shows them in a dialog.
 * ValidateContractData separately marks which contracts and annexes already exist and sets an
 * error message when nothing new is found. The static list is shared with the cell-change
 * callback, so it belongs to the most recent Validate call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NfzMessages.Contracts;
using renneMex.Controls.Dialogs;
using AlneLin.Data;
using SelteTix;

namespace NfzContract_Common.Validations
{
    public class ValidationsManager
    {
        /// <summary>
        /// Rebuilt at the start of each Validate call and read by contr_CellChanged, so the
        /// callback only sees the results of the latest validation.
        /// </summary>
        private static List<IExtendedValidationItem> validationResults;

        public static Boolean Validate(NfzContractImport contractData)
        {
            try
            {
                validationResults = new List<IExtendedValidationItem>();

                //Validate Institute
                InstituteValidationResult instValResult = InstituteValidationResult.ValidateInstitute(contractData.Contract.Institute, contractData.InstituteData);

                if (instValResult != null)
                    validationResults.Add(instValResult);


                //Validate Cells
                foreach (var cell in contractData.Contract.Cells.Keys.ToList())
                {
                    // The match is written back into the dictionary before the next cell is
                    // matched, so findCell's duplicate check skips database cells already taken by
                    // earlier cells.
                    NfzCellDataInDB cellInDb = findCell(contractData, cell);

                    contractData.Contract.Cells[cell] = cellInDb;
                    // A CellId of 0 marks an imported cell with no database match.
                    cell.CellId = cellInDb == null ? 0 : cellInDb.CellId;
                    CellValidationResult cellValResult = CellValidationResult.ValidateCell(cell, cellInDb, contractData, new CellValidationResult.CellValueChanged(contr_CellChanged));
                    validationResults.Add(cellValResult);
                }

                // Returns true without a dialog when there are no errors or warnings; otherwise it
                // returns true only if the user closes the dialog with OK.
                if (validationResults.Count(v => v.GetValidationResult() == ValidationResult.Level.Error || v.GetValidationResult() == ValidationResult.Level.Warning) > 0)
                {
                    System.Windows.Forms.DialogResult res = MpValidationExtendedDialog.ShowValidationResult(validationResults, true);

                    if (res == System.Windows.Forms.DialogResult.OK)
                        return true;
                    else
                        return false;
                }
                else
                    return true;
            }
            catch (Exception ex)
            {
                // Any exception is logged and counts as a failed validation.
                SelteTix.SelteTix.LogError(ex, "Błąd podczas walidacji umowy");
                return false;
            }
        }

        /// <summary>
        /// Passed to every cell validation so that a change in one cell refreshes all cell results
        /// in the shared list.
        /// </summary>
        static void contr_CellChanged()
        {
            foreach (var val in validationResults)
            {
                if (val is CellValidationResult)
                    ((CellValidationResult)val).refreshCells();
            }
        }

        /// <summary>
        /// Matches first by both ResCode7 and ResCode8. With no such match, it falls back to the
        /// first cell whose codes contain the imported code. With several matches, it takes the
        /// first one not yet assigned, e.g. A and B share codes and A is taken, so it returns B; it
        /// returns null if all are taken.
        /// </summary>
        private static NfzCellDataInDB findCell(NfzContractImport contractData, NfzCell nfzCell)
        {
            List<NfzCellDataInDB> cellsWithTheSameRodzSwiad = contractData.CellsData.Where(c => c.ResCode7 == nfzCell.ResCode7 && c.ResCode8 == nfzCell.ResCode8).ToList();

            if (cellsWithTheSameRodzSwiad.Count == 0)
                return contractData.CellsData.FirstOrDefault(c => c.NfzCellCodes.Contains(nfzCell.Code));
            else if (cellsWithTheSameRodzSwiad.Count == 1)
                return cellsWithTheSameRodzSwiad[0];
            else
                return cellsWithTheSameRodzSwiad.FirstOrDefault(cell => contractData.Contract.Cells.Count(c => c.Value != null && c.Value.CellId == cell.CellId) == 0);
        }

        public static void ValidateContractData(NfzContractImport contract)
        {
            // Becomes true if any contract is new, or if an existing one has at least one annex
            // code absent from the database.
            Boolean valid = false;

            foreach(var contractData in contract.Contract.ContractsData)
            {
                var existingInDb = contract.Contracts.FirstOrDefault(c => c.Code == contractData.Code);

                if (existingInDb != null)
                {
                    contractData.ExistsContractInDb = true;
                    contractData.ExistingContractId = existingInDb.ID;

                    // Every annex is marked as existing first, then the annexes with codes missing
                    // from the database contract are set back to new.
                    contractData.Annexes.ForEach(a => { a.ExistsInDb = true; });

                    var newAnnexesCodes = contractData.Annexes.Select(a => a.AnnexCode).ToList().Except(existingInDb.Annexes.Select(a => a.AnnexCode).ToList()).ToList();
                    var foundNewAnnex = false;

                    foreach (var anCode in newAnnexesCodes)
                    {
                        foundNewAnnex = true;

                        var annex = contractData.Annexes.First(a => a.AnnexCode == anCode);
                        annex.ExistsInDb = false;
                    }

                    if (foundNewAnnex)
                        valid = true;
                }
                else
                {
                    contractData.ExistsContractInDb = false;
                    valid = true;
                }
            }

            if(!valid)
                contract.ErrorMessage = "W wybranym pliku brak informacji o nowej umowie lub nowych aneksach";
        }
    }
}
