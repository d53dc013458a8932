/*
 * Loads a medical institute's structure (institute record, units, cells with their NFZ codes,
 * contracts and annexes) from a single stored procedure into an NfzContractImport, and writes
 * institute and cell data back through an entity context. ReadStructure walks the procedure's
 * result sets in a fixed order, so the column lists and set order here must match the procedure.
 * Text values are kept encrypted in the database: reads pass them through Decrypt, and writes pass
 * them through Encrypt before saving. After a successful save, the plain values are copied into
 * the matching in-memory DB object so that it mirrors the stored row. Failures surface
 * differently: ReadStructure records NfzException text in the import, the two Save methods log and
 * return false, and AddNewCell lets exceptions propagate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using NfzMessages;
using NfzMessages.Contracts;
using GabinetDB;
using System.Data;
using AlneLin.Data;
using SelteTix;

namespace NfzContract_Common
{
    /// <summary>
    /// Klasa służąca do odczytu danych o budowie placówki
    /// </summary>
    public class StructureManager
    {
        /// <summary>
        /// Pobiera dane o strukturze placówki (dane o placówce, oddziały, komórki)
        /// </summary>
        /// <param name="import">importować nfz</param>
        public static void ReadStructure(NfzContractImport import)
        {
            try
            {
                // The connection is disposed at the end of the block, which also closes the reader
                // and ends all result sets.
                using (SqlConnection connection = NfzContextManager.GetConnection())
                {
                    using (SqlCommand command = new SqlCommand("usp_getDataToValidateContract", connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        // Every result set is filtered by the current institute held in
                        // NfzContextManager.
                        command.Parameters.AddWithValue("instituteID", NfzContextManager.CurrentInstituteId);

                        // The reader moves forward only, so each block below must consume its
                        // result set before calling NextResult.
                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            //Dane o placówce
                            if (!reader.Read())
                                throw new NfzException("Błąd podczas pobierania danych z bazy danych");

                            import.InstituteData = new NfzInstituteDataInDB();
                            import.InstituteData.Nip = NfzContextManager.Decrypt(reader.GetStringValue("NIP"));
                            import.InstituteData.Regon = NfzContextManager.Decrypt(reader.GetStringValue("REGON"));
                            import.InstituteData.Name = NfzContextManager.Decrypt(reader.GetStringValue("NAME"));
                            import.InstituteData.TransCode = NfzContextManager.Decrypt(reader.GetStringValue("TRANSCODE"));
                            import.InstituteData.Teryt = NfzContextManager.Decrypt(reader.GetStringValue("TERYT"));
                            import.InstituteData.City = NfzContextManager.Decrypt(reader.GetStringValue("CITY"));
                            import.InstituteData.Street = NfzContextManager.Decrypt(reader.GetStringValue("STREET"));
                            import.InstituteData.InstituteId = NfzContextManager.CurrentInstituteId;

                            
                            // A missing second result set is treated like a missing institute row:
                            // an NfzException, which the catch below turns into
                            // import.ErrorMessage.
                            if (!reader.NextResult())
                                throw new NfzException("Błąd podczas pobierania danych z bazy danych");

                            //Oddziały
                            import.UnitsData = new List<NfzUnitInDB>();
                            
                            NfzUnitInDB unit;
                            // An empty unit set is allowed and leaves UnitsData as an empty list.
                            while (reader.Read())
                            {
                                unit = new NfzUnitInDB();
                                unit.ID = reader.GetInt32Value("ID");
                                unit.Name = NfzContextManager.Decrypt(reader.GetStringValue("NAME"));
                                import.UnitsData.Add(unit);
                            }

                            if (!reader.NextResult())
                                throw new NfzException("Błąd podczas pobierania danych z bazy danych");
                            
                            //Komórki
                            import.CellsData = new AdvancedList<NfzCellDataInDB>();
                            NfzCellDataInDB cell;
                            while (reader.Read())
                            {
                                cell = new NfzCellDataInDB();
                                // UNITID links the cell to a unit read above, but no check is made
                                // that such a unit exists.
                                cell.UnitId = reader.GetInt32Value("UNITID");
                                cell.CellId = reader.GetInt32Value("ID");
                                cell.Name = NfzContextManager.Decrypt(reader.GetStringValue("NAME"));
                                cell.ResCode7 = NfzContextManager.Decrypt(reader.GetStringValue("RESCODE7"));
                                // The list starts empty and is filled from the next result set; it
                                // must exist before that loop adds to it.
                                cell.NfzCellCodes = new List<decimal>();
                                // RESCODE8 is taken as stored, without Decrypt; the save methods
                                // look it up as plain text against cell_specs.code.
                                cell.ResCode8 = reader.GetStringValue("RESCODE8");
                                cell.TransCode = NfzContextManager.Decrypt(reader.GetStringValue("TRANSCODE"));
                                cell.Teryt = NfzContextManager.Decrypt(reader.GetStringValue("TERYT"));
                                cell.City = NfzContextManager.Decrypt(reader.GetStringValue("CITY"));
                                cell.Street = NfzContextManager.Decrypt(reader.GetStringValue("STREET"));
                                import.CellsData.Add(cell);
                            }

                            //Kody NFZ do komórek
                            reader.NextResult();
                            NfzCellDataInDB localCell;
                            // Each row pairs a cell ID with one code, so a cell can collect
                            // several codes; for example, rows (5, A) and (5, B) give cell 5 the
                            // list [A, B].
                            while (reader.Read())
                            {
                                int cID = reader.GetInt32Value("ID");
                                // Linear search over all cells for every code row.
                                localCell = import.CellsData.FirstOrDefault(ce => ce.CellId == cID);
                                // Code rows whose ID matches no loaded cell are skipped without
                                // error.
                                if (localCell != null)
                                {
                                    // CELLCODE is read as a 64-bit integer and stored in a decimal
                                    // list.
                                    localCell.NfzCellCodes.Add(reader.GetInt64Value("CELLCODE"));
                                }
                            }

                            //Dane o umowach
                            if (!reader.NextResult())
                                throw new NfzException("Błąd podczas pobierania danych z bazy danych");

                            import.Contracts = new List<NfzContractInDB>();
                            import.Annexes = new Dictionary<int, List<NfzAnnex>>();
                            NfzContractInDB contract;
                            // One entry per contract is also created in import.Annexes, keyed by
                            // contract ID; a duplicate ID makes Dictionary.Add throw, which the
                            // general catch logs and rethrows.
                            while (reader.Read())
                            {
                                contract = new NfzContractInDB();
                                contract.ID = reader.GetInt32Value("ID");
                                contract.Code = NfzContextManager.Decrypt(reader.GetStringValue("CONTRACTCODE"));
                                contract.AlternativeCode = NfzContextManager.Decrypt(reader.GetStringValue("ALTERNATIVECODE"));
                                contract.PayerCode = NfzContextManager.Decrypt(reader.GetStringValue("PAYER"));

                                import.Contracts.Add(contract);
                                import.Annexes.Add(contract.ID, new List<NfzAnnex>());
                            }

                            if (!reader.NextResult())
                                throw new NfzException("Błąd podczas pobierania danych z bazy danych");

                            //Dane o aneksach
                            while (reader.Read())
                            {
                                // Annex rows are matched to contracts by CONTRACTID; rows for
                                // unknown contracts are ignored.
                                int cID = reader.GetInt32Value("CONTRACTID");
                                NfzContractInDB selContract = import.Contracts.FirstOrDefault(ci => ci.ID == cID);
                                NfzAnnex annex;
                                if (selContract != null)
                                {
                                    annex = new NfzAnnex();
                                    annex.Id = reader.GetInt32Value("ID");
                                    annex.AnnexCode = NfzContextManager.Decrypt(reader.GetStringValue("CODE"));
                                    annex.AlternativeCode = NfzContextManager.Decrypt(reader.GetStringValue("ALTERNATIVECODE"));
                                    // Annexes are attached to the contract object's own Annexes
                                    // collection, not to the import.Annexes lists created above.
                                    selContract.Annexes.Add(annex);
                                }
                            }
                        }
                    }
                }
            }
            catch (NfzException ex)
            {
                // Expected data errors do not escape: they are logged and their message is stored
                // on the import for the caller to inspect.
                SelteTix.SelteTix.LogError(ex);
                import.ErrorMessage = ex.Message;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                // Any other exception is logged and rethrown with its original stack trace,
                // leaving import partly filled.
                throw;
            }
        }

        /// <summary>
        /// Zapisuje podstawowe dane placówki
        /// </summary>
        /// <param name="nfzIns">zapamietnietyInstytut z danymi do zapisania</param>
        /// <param name="dbIns"> dane z bazy danych</param>
        /// <returns>False, jeżeli nastąpi błąd</returns>
        internal static bool SaveInstituteData(NfzInstitute nfzIns, NfzInstituteDataInDB dbIns)
        {
            try
            {
                using (gabonetEntities context = NfzContextManager.GetContext())
                {
                    // First throws if the institute row does not exist; the catch below then
                    // returns false.
                    institute ins = (from i in context.institute
                                     where i.institute_id == dbIns.InstituteId
                                     select i).First();

                    // An empty Regon from NFZ keeps the stored value. For example, Regon "" leaves
                    // ins.regon unchanged, while a non-empty value replaces it.
                    if (!string.IsNullOrEmpty(nfzIns.Regon))
                        ins.regon = NfzContextManager.Encrypt(nfzIns.Regon);

                    // NIP and name are overwritten unconditionally, even with empty values.
                    ins.nip = NfzContextManager.Encrypt(nfzIns.Nip);
                    ins.name_full = NfzContextManager.Encrypt(nfzIns.Name);

                    // The in-memory dbIns is updated only after SaveChanges succeeds, so a failed
                    // save leaves it unchanged.
                    context.SaveChanges();

                    dbIns.Nip = nfzIns.Nip;
                    dbIns.Name = nfzIns.Name;

                    if (!string.IsNullOrEmpty(nfzIns.Regon))
                        dbIns.Regon = nfzIns.Regon;

                    return true;
                }
            }
            catch (Exception exc)
            {
                SelteTix.SelteTix.LogError(exc);
                return false;
            }
        }

        /// <summary>
        /// Dodaje nową komórkę do placówki
        /// </summary>
        /// <param name="cell">Dane z NFZ o komórce do dodania</param>
        /// <param name="unitID">id oddziału</param>
        /// <returns>komórka z informacjami z bazy</returns>
        internal static NfzCellDataInDB AddNewCell(NfzCell cell, int unitID)
        {
            using (gabonetEntities context = NfzContextManager.GetContext())
            {
                // Stays null when the TERYT code is empty or unknown; the cell is then created
                // without commune, county or state.
                commons commonRegion = null;
                if (!string.IsNullOrEmpty(cell.Teryt))
                    commonRegion = context.commons.FirstOrDefault(c => c.code == cell.Teryt);

                // -1 and the empty strings fill the required columns; the id used later is read
                // from newCell after SaveChanges.
                cells newCell = cells.Createcells(
                    -1, //new ID
                    NfzContextManager.Encrypt(cell.Name), //full_name
                    NfzContextManager.Encrypt(cell.Name),//sap2000_name
                    string.Empty, //body_parent
                    string.Empty, //cost_center_parent
                    string.Empty, //cost_center_abbrev
                    string.Empty, //cost_center
                    string.Empty, //body
                    string.Empty, //left_sign
                    string.Empty, //dictionary_number
                    true, //global_flag
                    true, //commit_flag
                    new byte[0] //txn
                    );
                // The cell is attached to the context before its addresses and relations are set;
                // all of it is written by the single SaveChanges below.
                context.AddTocells(newCell);

                // The cell gets two address records, and every assignment below sets both to the
                // same values.
                newCell.Address = GabinetDB.Address.CreateAddress(-1, true, new byte[0]);
                newCell.Address1 = GabinetDB.Address.CreateAddress(-1, true, new byte[0]);

                // First throws if there is no country with code "PL", aborting the add.
                newCell.Address.countries = newCell.Address1.countries = context.countries.First(c => c.code == "PL");

                newCell.res_code_part7 = NfzContextManager.Encrypt(cell.ResCode7);
                cell_specs specs = context.cell_specs.FirstOrDefault(c => c.code == cell.ResCode8);

                // An unknown or empty eighth code part stops the insert before anything is saved;
                // the message shows a placeholder when the code is empty.
                if (specs == null)
                    throw new Exception(string.Format("Nieznany 8-my kod resortowy : {0}", string.IsNullOrEmpty(cell.ResCode8) ? "<<<PUSTY>>>" : cell.ResCode8));

                newCell.cell_specs = specs;

                if (commonRegion != null)
                {
                    // The county reference is loaded explicitly so that commonRegion.counties can
                    // be read on the next lines.
                    if (!commonRegion.countiesReference.IsLoaded)
                        commonRegion.countiesReference.Load();
                    newCell.Address.commons = newCell.Address1.commons = commonRegion;
                    if (commonRegion.counties != null)
                    {
                        newCell.Address.counties = newCell.Address1.counties = commonRegion.counties;
                        // The same explicit load is applied to the state reference of the county
                        // before it is copied to both addresses.
                        if (!newCell.Address.counties.statesReference.IsLoaded)
                            newCell.Address.counties.statesReference.Load();
                        if (newCell.Address.counties.states != null)
                            newCell.Address.states = newCell.Address1.states = newCell.Address.counties.states;
                    }

                }
                // First throws if unitID matches no unit.
                newCell.units = context.units.First(u => u.unit_id == unitID);

                newCell.Address.city = newCell.Address1.city = NfzContextManager.Encrypt(cell.City);
                // The NFZ ZipCode is stored in the transcode column and returned as TransCode.
                newCell.Address.transcode = newCell.Address1.transcode = NfzContextManager.Encrypt(cell.ZipCode);
                newCell.Address.street = newCell.Address1.street = NfzContextManager.Encrypt(cell.Street);

                context.SaveChanges();

                // The result carries the plain values passed in, not values decrypted from the
                // database.
                NfzCellDataInDB result = new NfzCellDataInDB()
                {
                    CellId = newCell.cell_id,
                    City = cell.City,
                    Name = cell.Name,
                    ResCode7 = cell.ResCode7,
                    ResCode8 = cell.ResCode8,
                    Street = cell.Street,
                    Teryt = cell.Teryt,
                    TransCode = cell.ZipCode,
                    UnitId = unitID
                };

                return result;
            }
        }

        /// <summary>
        /// Zapisuje dane o komórce pobrane z NFZ
        /// </summary>
        /// <param name="nfzCell">dane nfz dotyczące komórki</param>
        /// <param name="selectedCell">komórka do zmiany danych</param>
        /// <returns>False, jeżeli nastąpi błąd</returns>
        internal static bool SaveCellData(NfzCell nfzCell, NfzCellDataInDB selectedCell)
        {
            try
            {
                using (gabonetEntities context = NfzContextManager.GetContext())
                {
                    // First throws for an unknown CellId; the outer catch logs it and returns
                    // false.
                    cells cell = context.cells.First(c => c.cell_id == selectedCell.CellId);
                    cell.full_name = NfzContextManager.Encrypt(nfzCell.Name);
                    // Only the name, the seventh and eighth code parts are changed; the address
                    // fields of the cell are left as they are.
                    cell.res_code_part7 = NfzContextManager.Encrypt(nfzCell.ResCode7);
                    try
                    {
                        // First throws when no cell_specs row has this code; the inner catch logs
                        // the code and returns false before SaveChanges, so nothing is written and
                        // selectedCell is unchanged.
                        cell.cell_specs = context.cell_specs.First(cs => cs.code == nfzCell.ResCode8);
                    }
                    catch (Exception exc)
                    {
                        SelteTix.SelteTix.LogError(exc, string.Format("Błąd podczas zapisywania danych komórki, VIII część kodu resortowego : {0}", nfzCell.ResCode8));
                        return false;
                    }
                    context.SaveChanges();

                    // The caller's object is updated only after a successful save, keeping it in
                    // step with the database.
                    selectedCell.Name = nfzCell.Name;
                    selectedCell.ResCode7 = nfzCell.ResCode7;
                    selectedCell.ResCode8 = nfzCell.ResCode8;
                }

                return true;
            }
            catch (Exception exc)
            {
                SelteTix.SelteTix.LogError(exc);
                return false;
            }
        }
    }
}
