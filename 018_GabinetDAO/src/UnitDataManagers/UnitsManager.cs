/*
 * Reads and writes units, the records attached to an institute, through an Entity Framework
 * context obtained from ContextManager. The one exception is GetUnitToAdd, which reads a unit and
 * its cells from a stored procedure over a raw SqlConnection. The public save, delete and restore
 * methods each open a TransactionScope and their own context, change entities, call SaveChanges
 * and then Complete. The internal SaveUnit and SaveUnitFromInstitute overloads instead work in a
 * context the caller passes in, so the caller decides whether the work commits. SaveBaseData holds
 * the field mapping both save paths share. Failures are logged through SelteTix.LogError; most
 * methods then return null or false, while GetByID, GetUnitsCountByInstitute and GetCity rethrow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using SelteTix;

using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.PatientDataManagers;
using GabinetDAO.UIObjects;
using System.Data.SqlClient;
using GabinetDAO.UIObjects.UnitData;
using AlneLin.Data;

namespace GabinetDAO.UnitDataManagers
{
    /// <summary>
    /// Implementuje metody interfejsu UnitsManagerAbstract
    /// </summary>
    public class UnitsManager
    {
        /// <summary>
        /// Zwraca spis jednostek przypisanych do danej placowki
        /// </summary>
        /// <returns>Spis jednostek</returns>
        public static List<UnitBase> GetUnitsBase(int insID)
        {
            // Passes withDeleted as false, so only units whose active flag is true are returned.
            return GetUnitsBase(insID, false);
        }

        /// <summary>
        /// Zwraca spis jednostek przypisanych do danej placowki
        /// </summary>
        /// <returns>Spis jednostek</returns>
        public static List<UnitBase> GetUnitsBase(int insID, bool withDeleted)
        {
            GabinetDB.gabonetEntities entity;
            try
            {
                entity = ContextManager.GetContext();
                // The filter keeps a unit when it belongs to insID and is either active or
                // withDeleted is true. OnlineNameEncrypted falls back to the name column when
                // online_name is null or empty; for example, online_name "" with name "X" yields
                // "X". ToList runs inside the try, so a database error is caught, and no matching
                // rows gives an empty list.
                return entity.units.Include("institute")
                       .Where(u => u.institute.institute_id == insID && (u.active || withDeleted))
                       .Select(u => new UnitBase
                       {
                           InstituteIDX = insID,
                           NameEncrypted = u.name,
                           NameAbbrEncrypted = u.name_abbr,
                           UnitID = u.unit_id,
                           OnlineNameEncrypted = (String.IsNullOrEmpty(u.online_name) ? (u.name) : (u.online_name)),
                           IsActive = u.active
                       }).ToList();
            }
            catch (Exception ex)
            {
                // Callers get null on failure but an empty list for "no units", so they must
                // handle both.
                SelteTix.SelteTix.LogError(ex, "Error in UnitsManager.GetUnitsBase()");
                return null;
            }
        }

        public static UnitBase GetUnitBaseByID(int unitID)
        {
            GabinetDB.gabonetEntities entity;
            try
            {
                entity = ContextManager.GetContext();
                // Only active units match. First throws when nothing matches, and that exception
                // is caught below, so an unknown or inactive ID returns null. Unlike GetUnitsBase,
                // this projection leaves OnlineNameEncrypted and IsActive unset.
                return entity.units.Include("institute")
                    .Where(u => u.unit_id == unitID && u.active).
                    Select(u => new UnitBase
                       {
                           InstituteIDX = u.institute.institute_id,
                           NameEncrypted = u.name,
                           NameAbbrEncrypted = u.name_abbr,
                           UnitID = u.unit_id
                       }).First();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in UnitsManager.GetUnitsBase()");
                return null;
            }
        }

        internal static GabinetDB.units GetNewUnit()
        {
            try
            {
                // Builds a detached units entity with key -1, empty strings for the text
                // arguments, two true flags and ContextManager.EmptyTimeStamp. It is not attached
                // to any context, so callers must pass it to AddTounits themselves.
                return GabinetDB.units.Createunits(-1, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, true, true, ContextManager.EmptyTimeStamp);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in UnitsManager.GetNewUnit()");
                return null;
            }
        }
        #region SaveDeleteData
        /// <summary>
        /// Dezaktywuje jednostke o zadanym ID, dezaktywuje również wszystkie peelnione przez nią komórki nawet jeśli we własności alive ujęto je jako aktywne
        /// </summary>
        /// <param name="unitID">ID jednostki do dezaktywacji</param>
        /// <returns>true jeśli ok</returns>
        public static bool DeleteUnit(int unitID)
        {
            try
            {
                // Nothing commits unless scope.Complete is reached. Any exception before that
                // leaves the scope incomplete, so disposing it rolls the changes back.
                using (TransactionScope scope = ContextManager.GetNewTransaction())
                using (var entity = ContextManager.GetContext())
                {
                    // First throws for an unknown unitID; the catch turns that into a false
                    // result.
                    var unit = entity.units.Where(u => u.unit_id == unitID).First();
                    unit.active = false;
                    // Loads the cells collection explicitly if it isn't loaded yet, so the loop
                    // deactivates every stored cell of the unit and not just those already in
                    // memory.
                    if (!unit.cells.IsLoaded) unit.cells.Load();
                    foreach (var cell in unit.cells)
                    {
                        cell.active = false;
                        // Loading is skipped for cells in the Added state because they have no
                        // database rows yet. Staff cells already attached to such cells in memory
                        // are still deactivated by the loop below.
                        if (!cell.staff_cells.IsLoaded && cell.EntityState != System.Data.EntityState.Added)
                            cell.staff_cells.Load();
                        foreach (var staffCell in cell.staff_cells)
                        {
                            staffCell.Active = false;
                        }
                    }
                    // A single SaveChanges writes the unit, cell and staff-cell flags together
                    // inside the transaction.
                    entity.SaveChanges();
                    scope.Complete();
                }
                return true;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in UnitsManager.DeleteUnit()");
                return false;
            }
        }

        /// <summary>
        /// Reactivates the unit and its institute in one transaction. Cells and staff cells that
        /// DeleteUnit switched off keep their inactive flags here. An unknown ID makes First throw,
        /// and the result is false.
        /// </summary>
        public static bool RestoreUnit(int unitID)
        {
            try
            {
                using (TransactionScope scope = ContextManager.GetNewTransaction())
                using (var entity = ContextManager.GetContext())
                {
                    var unit = entity.units
                        .Include("institute")
                        .Where(u => u.unit_id == unitID).First();
                    unit.active = true;
                    if (!unit.cells.IsLoaded) unit.cells.Load();
                    // Include("institute") in the query above makes the institute entity available
                    // here, so its active flag is saved along with the unit's.
                    unit.institute.active = true;
                    entity.SaveChanges();
                    scope.Complete();
                }
                return true;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in UnitsManager.RestoreUnit()");
                return false;
            }
        }

        /// <summary>
        /// Zapisuje lub uaktualnia informacje o jednostce 
        /// </summary>
        /// <param name="unitTOAdd">Dane o jednostce do zapisu lub uaktualnienia</param>
        internal static bool SaveUnit(UnitToAdd unitTOAdd, GabinetDB.gabonetEntities entity)
        {
            try
            {
                GabinetDB.units u = null;
                // A UnitID of zero or below, such as the -1 key from GetNewUnit, means insert; any
                // positive ID updates the existing row.
                if (unitTOAdd.UnitID <= 0)
                {
                    // A new unit gets two fresh address entities, Address and Address1, each added
                    // to the context. Its institute is DBInstitute when the caller supplied one,
                    // otherwise it is looked up by InstituteID in this same context.
                    u = GetNewUnit();
                    entity.AddTounits(u);
                    u.Address = AddressManager.GetNewAddress();
                    entity.AddToAddress(u.Address);
                    u.Address1 = AddressManager.GetNewAddress();
                    entity.AddToAddress(u.Address1);
                    if (unitTOAdd.DBInstitute == null)
                        u.institute = InstituteManager.GetByID(unitTOAdd.InstituteID, entity);
                    else u.institute = unitTOAdd.DBInstitute;
                }
                else
                {
                    // GetByID rethrows when the ID is missing, and the catch below turns that into
                    // false. Both address references are loaded so that SaveBaseData writes into
                    // the existing address rows instead of null references.
                    u = GetByID(unitTOAdd.UnitID, entity);
                    if (!u.Address1Reference.IsLoaded)
                        u.Address1Reference.Load();
                    if (!u.AddressReference.IsLoaded)
                        u.AddressReference.Load();
                }
                SaveBaseData(unitTOAdd, u, entity);
                // A null UnitKind clears unit_kind; otherwise the kind is looked up by ID in the
                // same context.
                u.unit_kind = unitTOAdd.UnitKind == null ? null : UnitKindsManager.GetByID(unitTOAdd.UnitKind.ID, entity);
                u.regon = ContextManager.EncryptString(unitTOAdd.Regon);
                u.res_code_part5 = ContextManager.EncryptString(unitTOAdd.Res_code);
                // SaveChanges runs, but committing is left to the caller's transaction. DBUnits is
                // set only after the save, so the caller receives the entity with its stored key.
                entity.SaveChanges();
                unitTOAdd.DBUnits = u;
                return true;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in UnitsManager.SaveUnit()");
                return false;
            }
        }

        /// <summary>
        /// Unlike most lookups here, this logs and rethrows, so the calling save method sees the
        /// failure in its own catch.
        /// </summary>
        private static GabinetDB.units GetByID(int unitID, GabinetDB.gabonetEntities entity)
        {
            try
            {
                return entity.units.Where(u => u.unit_id == unitID).First();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in UnitsManager.GetByID()");
                throw;
            }
        }

        /// <summary>
        /// Zapisuje lub uaktualnia informacje o jednostce 
        /// </summary>
        /// <param name="unitTOAdd">Dane o jednostce do zapisu lub uaktualnienia</param>
        public static bool SaveUnit(UnitToAdd unitTOAdd)
        {
            try
            {
                using (TransactionScope scope = ContextManager.GetNewTransaction())
                using (var entity = ContextManager.GetContext())
                {
                    // The internal overload catches its own exceptions and returns false. In that
                    // case Complete is skipped, and disposing the scope rolls back any partial
                    // SaveChanges.
                    bool saved = SaveUnit(unitTOAdd, entity);
                    if (saved)
                        scope.Complete();
                    return saved;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in UnitsManager.SaveUnit()");
                return false;
            }
        }

        /// <summary>
        /// Zwraca spis jednostek przypisanych do danej placowki
        /// </summary>
        /// <returns>Spis jednostek</returns>
        public static int GetUnitsCountByInstitute(int insID)
        {
            try
            {
                using (GabinetDB.gabonetEntities entity = ContextManager.GetContext())
                {
                    // Counts active units only. Errors are rethrown after logging, so callers get
                    // an exception and never a sentinel count.
                    return entity.units.Include("institute")
                        .Where(u => u.institute.institute_id == insID && u.active).Count();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in UnitsManager.GetUnitsCountByInstitute()");
                throw;
            }
        }

        /// <summary>
        /// Sets active to true on every save, so saving an inactive unit through either path
        /// reactivates it. Both address entities must be non-null before this runs, which the
        /// callers arrange.
        /// </summary>
        internal static void SaveBaseData(StructureBaseClass unitTOAdd, GabinetDB.units u, GabinetDB.gabonetEntities entity)
        {
            u.account = ContextManager.EncryptString(unitTOAdd.AccountNumber);
            u.account_name = ContextManager.EncryptString(unitTOAdd.AccountName);
            u.active = true;
            u.activity_begin = unitTOAdd.BeginDate;
            u.activity_end = unitTOAdd.EndDate;
            u.email = ContextManager.EncryptString(unitTOAdd.Email);
            u.fax = ContextManager.EncryptString(unitTOAdd.Fax);
            u.name = ContextManager.EncryptString(unitTOAdd.NameFull);
            u.name_abbr = ContextManager.EncryptString(unitTOAdd.NameShort);
            u.phone = ContextManager.EncryptString(unitTOAdd.Phone1);
            u.phone2 = ContextManager.EncryptString(unitTOAdd.Phone2);
            u.www = ContextManager.EncryptString(unitTOAdd.Www);
            unitTOAdd.SetAddress(u.Address, entity);
            // With OneAddress true, both address entities receive the main address through
            // SetAddress. Otherwise Address1 receives the data from SetForwAddress.
            if (unitTOAdd.OneAddress)
                unitTOAdd.SetAddress(u.Address1, entity);
            else unitTOAdd.SetForwAddress(u.Address1, entity);
            u.one_address = unitTOAdd.OneAddress;
        }

        /// <summary>
        /// Always inserts a new unit linked to the given institute's InstituteDB. It fills the base
        /// fields and regon but no unit kind or res_code, and returns the saved entity, or null
        /// after logging a failure.
        /// </summary>
        internal static GabinetDB.units SaveUnitFromInstitute(InstituteToAdd unitTOAdd, GabinetDB.gabonetEntities entity)
        {
            try
            {
                GabinetDB.units u = null;
                u = GetNewUnit();
                entity.AddTounits(u);
                u.Address = AddressManager.GetNewAddress();
                entity.AddToAddress(u.Address);
                u.Address1 = AddressManager.GetNewAddress();
                entity.AddToAddress(u.Address1);
                u.institute = unitTOAdd.InstituteDB;
                SaveBaseData(unitTOAdd, u, entity);
                u.regon = ContextManager.EncryptString(unitTOAdd.Regon);
                entity.SaveChanges();
                return u;
            }

            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in UnitsManager.SaveUnit()");
                return null;
            }
        }

        #endregion

        #region GetOtherData
        internal static string GetCity(int unitID)
        {
            try
            {
                using (GabinetDB.gabonetEntities entity = ContextManager.GetContext())
                {
                    // Projects only Address.city for the unit and passes it to DecryptString.
                    // FirstOrDefault hands null on when no unit matches.
                    return ContextManager.DecryptString(entity.units.Include("Address")
                        .Where(i => i.unit_id == unitID).Select(i => i.Address.city).FirstOrDefault());
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in InstituteManager.GetCity()");
                throw;
            }
        }

        /// <summary>
        /// The procedure must return two result sets: the unit row first, then its cells. An empty
        /// first set or no second set throws inside the try, so the method returns null. A second
        /// set with no rows gives an empty CellsList.
        /// </summary>
        public static UnitToAdd GetUnitToAdd(int unitID)
        {
            // Declared outside the try so the finally block can close both, even when the failure
            // happens before they are assigned.
            SqlConnection conn = null;
            SqlDataReader reader = null;
            try
            {
                conn = SQLConnectionManager.GetGabonetConnection();
                using (SqlCommand cmd = new SqlCommand("usp_getUnitToEdit", conn))
                {
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("unitID", unitID);
                    UnitToAdd unit = null;
                    reader = cmd.ExecuteReader();
                    if (reader.Read())
                    {
                        // Maps the current row only; Read must already have succeeded, as it has
                        // here.
                        unit = GetUnitToAdd(reader);
                    }
                    else
                    {
                        throw new System.InvalidOperationException("Brak danych!!!");
                    }
                    if (reader.NextResult())
                    {
                        List<CellToAdd> cells = new List<CellToAdd>();
                        while (reader.Read())
                        {
                            // Each cell row is mapped by CellsManager.GetCellToAdd while the
                            // reader is positioned on the second result set.
                            cells.Add(GabinetDAO.DataManagers.UnitDataManager.CellsManager.GetCellToAdd(reader));
                        }
                        unit.CellsList = new AlneLin.Data.AddRemoveList<CellToAdd>(cells);
                    }
                    else
                    {
                        throw new System.InvalidOperationException("Brak danych komorek!!!");
                    }
                    return unit;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in UnitsManager.GetUnitToAdd()");
                return null;
            }
            finally
            {
                // Runs on success and on failure, so the connection and reader are released in
                // both cases.
                SQLConnectionManager.CloseConnectionReader(conn, reader);
            }
        }

        /// <summary>
        /// Maps the reader's current row by column name and does not advance the reader. Address
        /// columns are read first by AddressManager. The stored column values go into the
        /// Encrypted-suffixed properties as read, and UNITKINDIDX may be null.
        /// </summary>
        internal static UnitToAdd GetUnitToAdd(SqlDataReader reader)
        {
            UnitToAdd unit = new UnitToAdd();
            AddressManager.ReadAddressFromReader(reader, unit);
            unit.UnitID = reader.GetInt32Value("UNITID");
            unit.AccountNameEncrypted = reader.GetStringValue("ACCOUNTNAME");
            unit.AccountNumberEncrypted = reader.GetStringValue("ACCOUNT");
            unit.BeginDate = reader.GetNullableDateTimeValue("ACTIVITYBEGIN");
            unit.EmailEncrypted = reader.GetStringValue("EMAIL");
            unit.EndDate = reader.GetNullableDateTimeValue("ACTIVITYEND");
            unit.FaxEncrypted = reader.GetStringValue("FAX");
            unit.InstituteID = reader.GetInt32Value("INSTITUTEIDX");
            unit.NameFullEncrypted = reader.GetStringValue("NAME");
            unit.NameShortEncrypted = reader.GetStringValue("NAMESHORT");
            unit.Phone1Encrypted = reader.GetStringValue("PHONE");
            unit.Phone2Encrypted = reader.GetStringValue("PHONE2");
            unit.RegonEncrypted = reader.GetStringValue("REGON");
            unit.ResCodeEncrypted = reader.GetStringValue("RESCODEPART5");
            unit.WwwEncrypted = reader.GetStringValue("WWW");
            unit.UnitKindSetter = reader.GetNullableInt32Value("UNITKINDIDX");
            unit.IsActive = reader.GetBoolValue("active");
            return unit;
        }

        #endregion
    }
}
