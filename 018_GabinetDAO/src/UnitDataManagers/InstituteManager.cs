/*
 * Reads and writes institute (provider) records. Most methods use an Entity Framework context from
 * ContextManager, and two methods call stored procedures over a raw SqlConnection. Text columns
 * are stored encrypted: writes go through ContextManager.EncryptString, and reads either decrypt
 * on the spot or hand the stored value to an *Encrypted property of a UI object. Adding an
 * institute starts at AddIns, which picks a path from the organization form's type. Each path
 * opens a transaction scope and one context, calls the context-taking SaveInstitute first, then
 * adds units, cells and staff links to the same context and commits them with one SaveChanges
 * followed by scope.Complete. The remaining methods flip active flags for soft deletion, answer
 * single-field lookups, build address headers for invoices, prints and prescriptions, and list
 * missing data before a prescription is printed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GabinetDAO.UIObjects.UnitData;
using GabinetDB;
using System.Text;
using System.IO;
using System.Drawing;
using System.Windows.Media.Imaging;
using GabinetDAO.UIObjects;
using GabinetDAO.DataManagers.UnitDataManager;
using GabinetDAO.Common;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.UIObjects.Prescriptions;
using CommonModule;
using GabinetDAO.DictionaresDataManagers;
using GabinetDAO.PatientDataManagers;
using GabinetDAO.DataManagers.StafDataManagers;
using System.Transactions;
using AlneLin.Data;
using System.Data.SqlClient;
using System.Data;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DataManagers.OnlineServicesManagers;
using System.Data.Entity;

namespace GabinetDAO.UnitDataManagers
{
    /// <summary>
    /// Holds no instance state; every member is static. Most methods open their own context and
    /// dispose it before returning, so entities they return are no longer tracked. GetByID and the
    /// SaveInstitute overload that takes a gabonetEntities work on the caller's context instead,
    /// and their changes are written only by the caller's SaveChanges.
    /// </summary>
    public class InstituteManager
    {
        /// <summary>
        /// An RTF document template for a visit recommendation header. Its font table uses a
        /// Central European charset with code page 1250, and each value to be filled in is a token
        /// in double angle brackets, such as &lt;&lt;PACJENT_PESEL&gt;&gt; or
        /// &lt;&lt;WIZYTA_DATA&gt;&gt;. The tokens are plain text inside the RTF, so replacing them
        /// must leave the surrounding control words such as \par, \b and \i untouched for the
        /// document to stay valid RTF.
        /// </summary>
        public const string DefaultRecomendationHeader = "{\\rtf1\\ansi\\ansicpg1250\\deff0\\deflang1045{\\fonttbl{\\f0\\fnil\\fcharset238 Segoe UI;}}\r\n{\\colortbl ;\\red0\\green0\\blue0;}\r\n\\viewkind4\\uc1\\pard\\qr\\cf1\\f0\\fs24 <<WIZYTA_DATA>>, <<SWIADCZENIODAWCA_MIASTO>>\\fs20\\par\r\n\\pard <<SWIADCZENIODAWCA_NAZWA>>\\fs24\\par\r\n\\fs20 ul. <<SWIADCZENIODAWCA_ULICA>> <<SWIADCZENIODAWCA_NUMER>>, <<SWIADCZENIODAWCA_KOD>> <<SWIADCZENIODAWCA_MIASTO>>\\par\r\ntel. <<SWIADCZENIODAWCA_TELEFON>>\\par\r\nNIP: <<SWIADCZENIODAWCA_NIP>> REGON:<<SWIADCZENIODAWCA_REGON>>\\fs28\\par\r\n\\par\r\n\\par\r\n\\par\r\n\\pard\\qc\\b ZALECENIA Z WIZYTY \\par\r\nz dnia  <<WIZYTA_DATA>>\\par\r\n\\pard\\b0\\par\r\nPacjent: \\i <<PACJENT_IMIE>> <<PACJENT_NAZWISKO>>, PESEL: <<PACJENT_PESEL>>\\par\r\n\\i0 adres: ul. \\i <<PACJENT_ULICA>> <<PACJENT_NUMER>>, <<PACJENT_KOD>> <<PACJENT_MIASTO>>\\i0\\par\r\nPoradnia: \\i <<KOMORKA_NAZWA>>\\i0\\par\r\nlekarz: \\i <<LEKARZ_IMIE>> <<LEKARZ_NAZWISKO>>\\i0\\par\r\n\\par\r\n\\b ZALECENIA:\\b0\\par\r\n\\par\r\n\\par\r\n\\par\r\n\\par\r\n}\r\n";

        #region Methods

        /// <summary>
        /// Sprawdza datę ostatniej srnchronizacji danych dla danego Śwaidczeniodawcy
        /// </summary>
        public static DateTime CheckLastDataSynchronization(int instId)
        {
            try
            {
                using (var entity = ContextManager.GetContext())
                {
                    // Finds the synchronization row linked to the institute through its navigation
                    // property. FirstOrDefault yields null when the institute has never been
                    // synchronized.
                    var dataSynch = entity.institute_online_synchronizations.Include("institute").Where(c => c.institute.institute_id == instId).FirstOrDefault();
                    if (dataSynch != null)
                    {
                        return dataSynch.last_synchronization;
                    }
                    else
                    {
                        // With no row the result is default(DateTime), that is DateTime.MinValue,
                        // which callers can compare against to detect a never-synchronized
                        // institute.
                        return new DateTime();
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in InstituteManager.CheckLastDataSynchronization");
                // A failure returns the same DateTime.MinValue as the no-row case, so a caller
                // cannot tell a database error from an institute that has never synchronized; only
                // the log records the difference.
                return new DateTime();
            }
        }

        public static List<InstituteBase> GetAll()
        {
            // Leaves out deleted (inactive) institutes.
            return GetAll(false);
        }

        public static List<InstituteBase> GetAll(bool withDeleted)
        {
            try
            {
                using (var entity = ContextManager.GetContext())
                {
                    // When withDeleted is true the OR makes the filter pass every row, so deleted
                    // institutes are listed too; when it is false only rows with active set
                    // remain. ToArray runs the query first, so the OrderBy on the projected Name
                    // property sorts in memory, not in SQL. RegisterNumberEncrypted and IsActive
                    // are filled here but not in GetBaseByID.
                    var result = entity.institute.Where(i => i.active || withDeleted).Select(i => new InstituteBase()
                    {
                        AutoGeneratePatients = i.auto_generate_patients_id,
                        InstituteID = i.institute_id,
                        IsInvoicing = i.isInvoicing,
                        NameEncrypted = i.name,
                        NameFullEncrypted = i.name_full,
                        IsActive = i.active,
                        RegisterNumberEncrypted = i.register_number

                    }).ToArray().OrderBy(p => p.Name).ToList();

                    return result;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in InstituteManager.GetAll()");
                // A failure returns null rather than an empty list, so callers must check for null
                // before iterating.
                return null;
            }
        }

        public static InstituteBase GetBaseByID(int instituteID)
        {
            try
            {
                using (var entity = ContextManager.GetContext())
                {
                    // Only an active institute matches. A deleted or unknown id makes First throw,
                    // and the catch turns that into null. OnlineNameEncrypted takes online_name
                    // when it holds text and falls back to name_full when it is null or empty; for
                    // example, online_name = "" gives the full name. All name fields are passed on
                    // still encrypted.
                    var result = entity.institute.Where(i => i.institute_id == instituteID && i.active).Select(i => new InstituteBase
                    {
                        AutoGeneratePatients = i.auto_generate_patients_id,
                        InstituteID = i.institute_id,
                        IsInvoicing = i.isInvoicing,
                        NameEncrypted = i.name,
                        NameFullEncrypted = i.name_full,
                        OnlineNameEncrypted = string.IsNullOrEmpty(i.online_name) ? i.name_full : i.online_name
                    }).First();

                    return result;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in InstituteManager.GetAll()");
                return null;
            }
        }

        /// <summary>
        /// The institute's codes that the prints fill in: REGON, TERYT, register number (resort code part I), NFZ
        /// code, organisation form (part V) and department code (part VIII); null when there is no such institute.
        /// </summary>
        public static InstituteBase GetInstituteForPrint(int instituteID)
        {
            // There is no active filter and no try block here, so a deleted institute is still
            // returned and database errors reach the caller unlogged.
            using (var entity = ContextManager.GetContext())
            {
                // The two Includes load both dictionary rows in the same query, so the null checks
                // below test the real references rather than ones that were never loaded.
                var i = entity.institute.Include("organization_form").Include("department_code").FirstOrDefault(ins => ins.institute_id == instituteID);
                if (i == null)
                    return null;
                return new InstituteBase
                {
                    InstituteID = i.institute_id,
                    NameFullEncrypted = i.name_full,
                    RegonEncrypted = i.regon,
                    TerytEncrypted = i.territorial_code,
                    RegisterNumberEncrypted = i.register_number,
                    NfzCodeEncrypted = i.code,
                    Subject = i.organization_form == null ? null : i.organization_form.code,
                    Specjal = i.department_code == null ? null : i.department_code.code
                };
            }
        }

        /// <summary>
        /// The (active) institute the cell belongs to.
        /// </summary>
        public static InstituteBase GetByCell(int cellID)
        {
            using (var entity = ContextManager.GetContext())
            {
                // Walks from cell to unit to institute in one query. When no cell has this id, the
                // projected int defaults to 0 and that 0 is passed on. GetBaseByID opens its own
                // context, so the one opened here serves only this lookup. An inactive or missing
                // institute ends in null.
                var instituteID = entity.cells.Where(c => c.cell_id == cellID).Select(c => c.units.institute.institute_id).FirstOrDefault();
                return GetBaseByID(instituteID);
            }
        }

        public static int GetCount()
        {
            try
            {
                using (var entity = ContextManager.GetContext())
                {
                    // Counts active institutes only. Unlike GetAll, a failure is logged and
                    // rethrown rather than turned into a default value.
                    return entity.institute.Where(i => i.active).Count();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in InstituteManager.GetAll()");
                throw;
            }
        }

        /// <summary>
        /// Zwraca nową pustą instytucję bez przypisania do kontenta
        /// Do wykorzystania w innych metodach
        /// </summary>
        internal static institute GetNewInstitute()
        {
            try
            {
                // Builds a detached entity through the generated factory, with key -1, empty
                // strings for the required text columns, fixed flags and
                // ContextManager.EmptyTimeStamp. The object is not added to any context here;
                // SaveInstitute calls AddToinstitute on it right after creating it.
                return institute.Createinstitute(-1, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                        string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, true, false, true,
                        string.Empty, true, ContextManager.EmptyTimeStamp, true, false, false);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in InstituteManager.GetNewInstitute()");
                return null;
            }

        }

        /// <summary>
        /// Soft-deletes the institute: the institute, each of its units, each unit's cells and each
        /// cell's staff links get active = false, and no row is removed. An unknown id makes First
        /// throw, so the method returns false. On any failure no flag changes, because the scope is
        /// never completed.
        /// </summary>
        public static bool DeleteInstitute(int instituteID)
        {
            try
            {
                // The scope is opened before the context so the context's connection enlists in
                // the ambient transaction; nothing is committed unless Complete is reached.
                using (var scope = ContextManager.GetNewTransaction())
                {
                    using (var entity = ContextManager.GetContext())
                    {
                        var inst = entity.institute.Where(i => i.institute_id == instituteID).First();
                        inst.active = false;
                        // The units collection is not loaded together with the institute, so it is
                        // loaded explicitly here. Without this step the loop could see an empty
                        // collection and leave the units active. Cells and staff links further
                        // down are loaded on demand in the same way, one query per unit and one
                        // per cell.
                        if (!inst.units.IsLoaded)
                        {
                            inst.units.Load();
                        }
                        foreach (units unit in inst.units)
                        {
                            unit.active = false;
                            if (!unit.cells.IsLoaded)
                            {
                                unit.cells.Load();
                            }
                            foreach (cells cell in unit.cells)
                            {
                                cell.active = false;

                                // Load is skipped for a cell in the Added state, because the
                                // entity framework does not load related ends for an entity that
                                // has not been saved yet. Such a cell only carries the staff links
                                // already attached to it in memory.
                                if (!cell.staff_cells.IsLoaded && cell.EntityState != System.Data.EntityState.Added)
                                {
                                    cell.staff_cells.Load();
                                }
                                foreach (staff_cells stacel in cell.staff_cells)
                                {
                                    stacel.Active = false;
                                }
                            }
                        }
                        // One SaveChanges writes every changed flag. Complete must follow it,
                        // because disposing the scope without Complete rolls the whole
                        // deactivation back.
                        entity.SaveChanges();
                        scope.Complete();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in InstituteManager.DeleteInstitute()");
                return false;
            }
        }

        public static bool RestoreInstitute(int instituteID)
        {
            try
            {
                using (var scope = ContextManager.GetNewTransaction())
                {
                    using (var entity = ContextManager.GetContext())
                    {
                        var inst = entity.institute.Where(i => i.institute_id == instituteID).First();
                        // Only the institute's own active flag is set back to true. The units
                        // collection is loaded but none of its rows are changed, so units, cells
                        // and staff links that DeleteInstitute marked inactive stay inactive.
                        inst.active = true;
                        if (!inst.units.IsLoaded)
                        {
                            inst.units.Load();
                        }
                        entity.SaveChanges();
                        scope.Complete();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in InstituteManager.RestoreInstitute()");
                return false;
            }
        }

        /// <summary>
        /// The method dispatches on the Type of the organization form: "1" goes to the individual
        /// path, "2" to the group path, "3" to the ZOZ path and "9" to the BranoMex path. An
        /// unknown form code, or any other type, returns false without writing anything.
        /// </summary>
        public static bool AddIns(InstituteToAdd insToAdd)
        {
            // The form is looked up by its code (OrgForm, such as "05"), while the switch below
            // reads the form's Type; these are two different fields of the form. The group and
            // individual paths test OrgForm again for the code "05".
            var isOform = OrganizationFormsManager.GetByCode(insToAdd.OrgForm);
            if (isOform == null)
            {
                return false;
            }
            switch (isOform.Type)
            {
                case "1":
                    return AddIndInstitute(insToAdd);
                case "2":
                    return AddGroupInstitute(insToAdd);
                case "3":
                    return AddZOZInstitute(insToAdd);
                case "9":
                    return AddProFamInstitute(insToAdd);
            }
            return false;
        }

        /// <summary>
        /// Creates the institute, then every unit in UnitsList.AddedList, then every cell in each
        /// unit's own CellsList.AddedList, all in one context and one transaction. Any failed step
        /// throws, the catch returns false, and the scope is disposed without Complete, so none of
        /// the institute, units or cells is written.
        /// </summary>
        private static bool AddZOZInstitute(InstituteToAdd insToAdd)
        {
            try
            {
                using (var scope = ContextManager.GetNewTransaction())
                {
                    using (var entity = ContextManager.GetContext())

                    {
                        // SaveInstitute must run first, because it stores the tracked entity in
                        // insToAdd.InstituteDB, which each unit reads just below as its parent.
                        var result = SaveInstitute(insToAdd, entity);
                        if (!result)
                        {
                            throw new Exception("Nie udało się dodać świadczeniodawcy");
                        }
                        foreach (UnitToAdd unit in insToAdd.UnitsList.AddedList)
                        {
                            unit.DBInstitute = insToAdd.InstituteDB;
                            if (!UnitsManager.SaveUnit(unit, entity))
                            {
                                throw new Exception("nie udalo sie dodac jednostki");
                            }
                            foreach (CellToAdd cell in unit.CellsList.AddedList)
                            {
                                // unit.DBUnits is read only after SaveUnit has run for this unit,
                                // so each cell is attached to the unit entity handled in the same
                                // context.
                                cell.DBUnit = unit.DBUnits;
                                if (!CellsManager.SaveCell(cell, entity))
                                {
                                    throw new Exception("nie udalo sie dodac komorki");
                                }
                            }
                        }

                        // SaveChanges and then Complete commit everything added to this context as
                        // one transaction.
                        entity.SaveChanges();
                        scope.Complete();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in InstituteManager.AddZOZInstitute()");
                return false;
            }
        }

        /// <summary>
        /// Creates the institute, one unit built from the institute data, and one cell per entry in
        /// insToAdd.CellsList.AddedList. It then links the current session's staff member to every
        /// cell. Every cell is given the single unit returned here, so all cells share it.
        /// </summary>
        private static bool AddGroupInstitute(InstituteToAdd insToAdd)
        {
            try
            {
                using (var scope = ContextManager.GetNewTransaction())
                {
                    using (var entity = ContextManager.GetContext())

                    {
                        bool result = SaveInstitute(insToAdd, entity);
                        if (!result)
                        {
                            // Returning from inside the scope disposes it without Complete, so the
                            // transaction rolls back and the method reports false.
                            return false;
                        }
                        var unit = UnitsManager.SaveUnitFromInstitute(insToAdd, entity);
                        if (unit == null)
                        {
                            throw new Exception("nie udalo sie dodac jednostki");
                        }
                        // The staff member is the one logged in now
                        // (GabinetCurrent.CurrentStaffID), loaded into this context so the edits
                        // below are saved with the rest. Its name and surname are overwritten with
                        // the encrypted text "Admin".
                        var staffCell = StaffManager.GetStaffByID(GabinetCurrent.CurrentStaffID, entity);
                        staffCell.name = ContextManager.EncryptString("Admin");
                        staffCell.surname = ContextManager.EncryptString("Admin");
                        // Organization form code "05" gives the staff member type code "96"; every
                        // other code gives "97". AddIndInstitute applies the same rule.
                        if (insToAdd.OrgForm == "05")
                        {
                            staffCell.staff_type = StaffTypesManager.GetByCode("96", entity);
                        }
                        else
                        {
                            staffCell.staff_type = StaffTypesManager.GetByCode("97", entity);
                        }
                        foreach (CellToAdd cell in insToAdd.CellsList.AddedList)
                        {
                            cell.DBUnit = unit;
                            if (!CellsManager.SaveCell(cell, entity))
                            {
                                throw new Exception("nie udalo sie dodac komorki");
                            }
                            // Each cell gets its own new staff_cells link (key -1, active) tying
                            // the current staff member to it with type code "01". With three cells
                            // in the list, three links are added.
                            var newCellStaff = GabinetDB.staff_cells.Createstaff_cells(-1, true, ContextManager.EmptyTimeStamp);
                            newCellStaff.staff = staffCell;
                            newCellStaff.staff_type = StaffTypesManager.GetByCode("01", entity);
                            newCellStaff.cells = cell.DBCells;
                            entity.AddTostaff_cells(newCellStaff);
                        }
                        entity.SaveChanges();
                        scope.Complete();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in InstituteManager.AddZOZInstitute()");
                return false;
            }
        }

        /// <summary>
        /// Creates the institute with exactly one unit and one cell, both built from the institute
        /// data, and links the current staff member to that cell. A null unit or cell throws, which
        /// the catch turns into false with the transaction rolled back.
        /// </summary>
        private static bool AddIndInstitute(InstituteToAdd insToAdd)
        {
            try
            {
                using (var scope = ContextManager.GetNewTransaction())
                {
                    using (var entity = ContextManager.GetContext())

                    {
                        bool result = SaveInstitute(insToAdd, entity);
                        if (!result)
                        {
                            return false;
                        }
                        var unit = UnitsManager.SaveUnitFromInstitute(insToAdd, entity);
                        if (unit == null)
                        {
                            throw new Exception("nie udalo sie dodac jednostki");
                        }
                        var cell = CellsManager.SaveCellFromInstitute(insToAdd, unit, entity);
                        if (cell == null)
                        {
                            throw new Exception("nie udalo sie dodac komorki");
                        }
                        var staffCell = StaffManager.GetStaffByID(GabinetCurrent.CurrentStaffID, entity);
                        staffCell.name = ContextManager.EncryptString("Admin");
                        staffCell.surname = ContextManager.EncryptString("Admin");
                        if (insToAdd.OrgForm == "05")
                        {
                            staffCell.staff_type = StaffTypesManager.GetByCode("96", entity);
                        }
                        else
                        {
                            staffCell.staff_type = StaffTypesManager.GetByCode("97", entity);
                        }

                        var newCellStaff = GabinetDB.staff_cells.Createstaff_cells(-1, true, ContextManager.EmptyTimeStamp);
                        newCellStaff.staff = staffCell;
                        // The cell link's type follows the same "05" test as the staff member's
                        // type: "05" gives "02", and any other code gives "01".
                        if (insToAdd.OrgForm == "05")
                        {
                            newCellStaff.staff_type = StaffTypesManager.GetByCode("02", entity);
                        }
                        else
                        {
                            newCellStaff.staff_type = StaffTypesManager.GetByCode("01", entity);
                        }
                        newCellStaff.cells = cell;
                        entity.AddTostaff_cells(newCellStaff);

                        entity.SaveChanges();
                        scope.Complete();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in InstituteManager.AddZOZInstitute()");
                return false;
            }
        }

        /// <summary>
        /// Public, so it can also be called without going through AddIns. On input, NameShort
        /// carries the person's first name and NameFull the surname, and the method rewrites both
        /// before saving. It can create a database login, a staff member, a medical contract,
        /// specialisations and prescription series. All of these except the login share one
        /// transaction.
        /// </summary>
        public static bool AddProFamInstitute(InstituteToAdd insToAdd)
        {
            // Holds the login only after AddUserToDatabase has succeeded, so the catch removes a
            // database user only when this call created it.
            string createdLogin = string.Empty;
            try
            {
                if (insToAdd.NewLogin)
                {
                    // The database user is created before the transaction scope is opened, so a
                    // later rollback does not undo it; that is why the catch removes it by hand.
                    if (!DatabaseUsersManager.AddUserToDatabase(insToAdd.Login, insToAdd.Password, ContextManager.ConnectionString, true))
                    {
                        throw new Exception("Nie udało się stworzyć użytkownika w bazie danych");
                    }
                    createdLogin = insToAdd.Login;
                }
                using (var scope = ContextManager.GetNewTransaction())
                {
                    using (var entity = ContextManager.GetContext())
                    {
                        // Both values are captured before the overwrite just below. The caller's
                        // object is changed in place, so reusing it after this call shows the
                        // combined values, not the original first name and surname.
                        var firstName = insToAdd.NameShort;
                        var surname = insToAdd.NameFull;
                        // Example: first name "Abc" and surname "Xyz" give NameFull "Abc Xyz" and
                        // NameShort "A.Xyz"; an empty first name gives ".Xyz". A null first name
                        // makes Length throw, and the call returns false.
                        insToAdd.NameFull = string.Format("{0} {1}", firstName, surname);
                        insToAdd.NameShort = string.Format("{0}.{1}", firstName.Length > 0 ? firstName.Substring(0, 1) : string.Empty, surname);
                        // NameShort keeps only its first 30 characters. For example, an initial, a
                        // dot and a 40-character surname make 42 characters, cut down to 30.
                        if (insToAdd.NameShort.Length > 30)
                        {
                            insToAdd.NameShort = insToAdd.NameShort.Substring(0, 30);
                        }
                        // A false result from SaveInstitute stops this path, as it does in the
                        // other Add methods.
                        if (!SaveInstitute(insToAdd, entity))
                        {
                            throw new Exception("Nie udało się dodać świadczeniodawcy");
                        }
                        // As in AddIndInstitute, exactly one unit and one cell are built from the
                        // institute data.
                        var unit = UnitsManager.SaveUnitFromInstitute(insToAdd, entity);
                        if (unit == null)
                        {
                            throw new Exception("nie udalo sie dodac jednostki");
                        }
                        var cell = CellsManager.SaveCellFromInstitute(insToAdd, unit, entity);
                        if (cell == null)
                        {
                            throw new Exception("nie udalo sie dodac komorki");
                        }
                        staff newStaff = null;
                        staff_med_contract newContract;
                        if (insToAdd.NewLogin)
                        {
                            // Builds a new staff member for the new login. Name, surname and work
                            // number are stored through ContextManager.EncryptString, while the
                            // password goes through CommonTools.Encrypt with
                            // CommonGabinetSettings.CryptKey, a different routine. The visit kind
                            // is the first row of visitkinds, and the visit time is 20.
                            newStaff = StaffManager.GetNewStaff(insToAdd.NameShort, insToAdd.NameFull, insToAdd.Login, insToAdd.Password, null, null);
                            newStaff.name = ContextManager.EncryptString(firstName);
                            newStaff.pass = CommonTools.Encrypt(CommonGabinetSettings.CryptKey, insToAdd.Password);
                            newStaff.surname = ContextManager.EncryptString(surname);
                            newStaff.login = insToAdd.Login;
                            newStaff.visitkinds = entity.visitkinds.First();
                            newStaff.visit_time = 20;
                            newStaff.worknumber = ContextManager.EncryptString(insToAdd.MedNumber);
                            // A contract is made only when MedNumber has text, and its number is
                            // taken from MedRecNumber, a different field.
                            if (!string.IsNullOrEmpty(insToAdd.MedNumber))
                            {
                                newContract = GabinetDB.staff_med_contract.Createstaff_med_contract(-1, ContextManager.EncryptString(insToAdd.MedRecNumber), true, ContextManager.EmptyTimeStamp);
                                newContract.staff = newStaff;
                            }
                            newStaff.staff_type = StaffTypesManager.GetByCode("01", entity);
                            // Addresses attached to the new staff object are added to the context
                            // unless they are already in the Added state, so AddToAddress is not
                            // called twice for the same object.
                            if (newStaff.Address != null && newStaff.Address.EntityState != System.Data.EntityState.Added)
                            {
                                entity.AddToAddress(newStaff.Address);
                            }
                            if (newStaff.Address1 != null && newStaff.Address1.EntityState != System.Data.EntityState.Added)
                            {
                                entity.AddToAddress(newStaff.Address1);
                            }
                            entity.AddTostaff(newStaff);
                        }
                        else
                        {
                            // Without a new login, the current session's staff member takes the
                            // person's data. In this branch the contract is created whatever
                            // MedNumber holds, and the staff type code is "97" instead of "01".
                            newStaff = StaffManager.GetStaffByID(GabinetCurrent.CurrentStaffID, entity);
                            newStaff.name = ContextManager.EncryptString(firstName);
                            newStaff.worknumber = ContextManager.EncryptString(insToAdd.MedNumber);
                            newStaff.surname = ContextManager.EncryptString(surname);
                            newContract = GabinetDB.staff_med_contract.Createstaff_med_contract(-1, ContextManager.EncryptString(insToAdd.MedRecNumber), true, ContextManager.EmptyTimeStamp);
                            newContract.staff = newStaff;
                            newStaff.staff_type = StaffTypesManager.GetByCode("97", entity);
                        }

                        // A single staff_cells link ties the staff member to the new cell with
                        // type code "01". The same link is passed to SavePrescriptions as the
                        // owner of new series.
                        var newStaffCell = GabinetDB.staff_cells.Createstaff_cells(-1, true, ContextManager.EmptyTimeStamp);
                        newStaffCell.staff = newStaff;
                        newStaffCell.staff_type = StaffTypesManager.GetByCode("01", entity);
                        newStaffCell.cells = cell;

                        entity.AddTostaff_cells(newStaffCell);

                        // Adds one staff_spec row per added specialisation. GetByID and
                        // GetSpecLevelByID resolve the dictionary rows in this same context.
                        foreach (var spec in insToAdd.SpecsList.AddedList)
                        {
                            GabinetDB.staff_spec newSpec = GabinetDB.staff_spec.Createstaff_spec(-1, true);
                            newSpec.staff = newStaff;
                            newSpec.specs = SpecsManager.GetByID(spec.Spec.ID, entity);
                            newSpec.specs_levels = SpecsManager.GetSpecLevelByID(spec.SpecLevel.SpecLevelID, entity);
                            entity.AddTostaff_spec(newSpec);

                        }

                        // A failure while adding series or numbers throws here, so the whole
                        // transaction, staff data included, is rolled back.
                        if (!SavePrescriptions(insToAdd, newStaffCell, entity))
                        {
                            throw new Exception("nie udalo sie zapisac recept");
                        }



                        entity.SaveChanges();
                        scope.Complete();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in InstituteManager.AddProFamInstitute()");
                // The database user is removed only when this call created it. Without NewLogin,
                // or when AddUserToDatabase itself failed, createdLogin is still empty and nothing
                // is removed.
                if (insToAdd.NewLogin && !string.IsNullOrEmpty(createdLogin))
                {
                    DatabaseUsersManager.RemoveUserFromDatabase(insToAdd.Login, ContextManager.ConnectionString);
                }
                return false;
            }
        }

        /// <summary>
        /// Adds prescription series and numbers to the caller's context without saving; the
        /// caller's SaveChanges writes them. Returns false, after logging, when a lookup or
        /// encryption throws.
        /// </summary>
        private static bool SavePrescriptions(InstituteToAdd user, staff_cells staffCell, gabonetEntities entity)
        {
            try
            {
                // Every series in CurrentList is handled, new or existing, but only the numbers in
                // each series' AddedList are added, so numbers already stored are not written
                // again.
                foreach (var serie in user.SeriesList.CurrentList)
                {
                    prescription_serie newSerie = null;
                    // A series id of zero or less means a new series: it gets key -1, is added to
                    // the context and is owned by the given staff link. A positive id loads the
                    // stored series, and First throws if that series no longer exists.
                    if (serie.PrescSerieID <= 0)
                    {
                        newSerie = prescription_serie.Createprescription_serie(-1, string.Empty, true, ContextManager.EmptyTimeStamp);
                        entity.AddToprescription_serie(newSerie);
                        newSerie.name = ContextManager.EncryptString(serie.Name);
                        newSerie.staff_cells = staffCell;
                    }
                    else
                    {
                        newSerie = entity.prescription_serie.Where(ps => ps.prescription_serie_idx == serie.PrescSerieID).First();

                    }
                    // The entity is stored back on the UI object, so the caller can see which
                    // database series each entry now points to.
                    serie.DbPrescriptionSerie = newSerie;
                    foreach (var number in serie.PrescNumbers.AddedList)
                    {
                        // Each number is encrypted and tied to the series entity, new or loaded,
                        // before it is added to the context.
                        prescription_number newNumber = prescription_number.Createprescription_number(-1, string.Empty, true, false, ContextManager.EmptyTimeStamp);
                        newNumber.prescription_serie = newSerie;
                        newNumber.number = ContextManager.EncryptString(number.Number);
                        entity.AddToprescription_number(newNumber);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in StaffManager.SaveSchedule");
                return false;
            }
        }

        public static bool IsEmpty()
        {
            using (var entity = ContextManager.GetContext())
            {
                // True when no active institute exists; deleted institutes do not count. There is
                // no try block, so errors reach the caller.
                return entity.institute.Where(i => i.active).Count() == 0;
            }
        }

        /// <summary>
        /// Copies every institute field from instToAdd into a tracked entity in the given context
        /// and stores that entity in instToAdd.InstituteDB, without calling SaveChanges; the caller
        /// owns the transaction and the save. Any exception, including the missing organization
        /// form below, is logged and turned into false.
        /// </summary>
        internal static bool SaveInstitute(InstituteToAdd instToAdd, gabonetEntities entity)
        {
            try
            {
				institute inst = null;
				// An id of zero or less means a new institute: a detached entity and three new
				// addresses are added to the context. Address holds the main address. Address1 is
				// filled further down, either from the same data or from the forwarding address.
				// Address2 holds the enterprise address.
				if (instToAdd.InstituteID <= 0)
				{
					inst = GetNewInstitute();
					entity.AddToinstitute(inst);
					inst.Address = AddressManager.GetNewAddress();
					entity.AddToAddress(inst.Address);
					inst.Address1 = AddressManager.GetNewAddress();
					entity.AddToAddress(inst.Address1);
					inst.Address2 = AddressManager.GetNewAddress();
					entity.AddToAddress(inst.Address2);
				}
				else
				{
					// For an existing institute the entity comes from this context, and GetByID
					// throws when the id is unknown. Its address references are loaded before the
					// setters below write into them.
					inst = GetByID(instToAdd.InstituteID, entity);
					if (!inst.Address1Reference.IsLoaded)
					{
						inst.Address1Reference.Load();
					}
					if (!inst.AddressReference.IsLoaded)
					{
						inst.AddressReference.Load();
					}
					// An institute with no enterprise address gets a new one here, so Address2 is
					// not null when SetAddress is called on it.
					if (inst.Address2 == null)
					{
						inst.Address2 = AddressManager.GetNewAddress();
					}
					else if (!inst.Address2Reference.IsLoaded)
					{
						inst.Address2Reference.Load();
					}
				}
				inst.company = instToAdd.Company;
				inst.enterprise_name = ContextManager.EncryptString(instToAdd.EnterpriseName);
				inst.enterprise_nip = ContextManager.EncryptString(instToAdd.EnterpriseNip);
				inst.enterprise_regon = ContextManager.EncryptString(instToAdd.EnterpriseRegon);
				inst.enterprise_account = ContextManager.EncryptString(instToAdd.EnterpriseBankAccount);
				inst.enterprise_phone = ContextManager.EncryptString(instToAdd.EnterprisePhone);
				inst.non_profit = instToAdd.NonProfit;
				// Address2 takes the enterprise address and Address the institute's own. Address1
				// copies the main address when OneAddress is set and takes the forwarding address
				// otherwise.
				instToAdd.EnterpriseAddress.SetAddress(inst.Address2, entity);
				instToAdd.SetAddress(inst.Address, entity);
				if (instToAdd.OneAddress)
				{
					instToAdd.SetAddress(inst.Address1, entity);
				}
				else
				{
					instToAdd.SetForwAddress(inst.Address1, entity);
				}
				inst.one_address = instToAdd.OneAddress;
				// A null Logo clears the link. A FileID above zero reuses the stored file row.
				// Otherwise a new file row is built from the file's content and from a FileInfo on
				// Logo.Path; FileInfo.Length throws when that path no longer exists on disk, and
				// the whole save then returns false.
				if (instToAdd.Logo == null)
				{
					inst.file = null;
				}
				else
				{
					GabinetDB.file logo = null;
					if (instToAdd.Logo.FileID > 0)
					{
						logo = entity.file.Where(fi => fi.file_id == instToAdd.Logo.FileID).First();
					}
					else
					{
						// The factory gets key -1 and placeholder values. Extension and name are
						// then encrypted, while size stays a plain byte count taken from FileInfo.
						logo = file.Createfile(-1, string.Empty, instToAdd.Logo.GetFileContent(),
						0, string.Empty, true, new byte[] { }, Guid.NewGuid(), true, string.Empty);
						FileInfo fi = new FileInfo(instToAdd.Logo.Path);
						logo.extension = ContextManager.EncryptString(fi.Extension);
						logo.name = ContextManager.EncryptString(fi.Name);
						logo.size = fi.Length;
						entity.AddTofile(logo);
					}

					inst.file = logo;
				}
				inst.invoiceDouble = instToAdd.InvoiceDouble;
				inst.account = ContextManager.EncryptString(instToAdd.AccountNumber);
				inst.account_name = ContextManager.EncryptString(instToAdd.AccountName);
				inst.active = true;
				inst.email = ContextManager.EncryptString(instToAdd.Email);
				inst.fax = ContextManager.EncryptString(instToAdd.Fax);
				inst.name_full = ContextManager.EncryptString(instToAdd.NameFull);
				inst.name = ContextManager.EncryptString(instToAdd.NameShort);
				// A null register number is replaced by an empty string before encryption. The
				// other text fields here are passed to EncryptString as they are.
				inst.register_number = ContextManager.EncryptString(instToAdd.RegisterNumber ?? string.Empty);
				inst.phone = ContextManager.EncryptString(instToAdd.Phone1);
				inst.invoice_default_serie = ContextManager.EncryptString(instToAdd.DefaultInvoiceSerie);
				inst.phone2 = ContextManager.EncryptString(instToAdd.Phone2);
				inst.www = ContextManager.EncryptString(instToAdd.Www);
				// Each dictionary reference is cleared when the UI object is null. Otherwise it is
				// looked up by id in this same context, so the entity links to rows tracked by the
				// caller's context.
				inst.department_code = instToAdd.DepCode == null ? null : DepartmentCodesManager.GetByID(instToAdd.DepCode.ID, entity);
				inst.finance_form = instToAdd.FinanceForm == null ? null : FinanceFormManager.GetByID(instToAdd.FinanceForm.ID, entity);
                // This value does not last: organization_form is set again further down from the
                // resolved oForm code, and that later lookup decides the stored form.
                inst.organization_form = instToAdd.OrganizationFormObject == null ? null : OrganizationFormsManager.GetByCode(instToAdd.OrganizationFormObject.Code, entity);
				inst.registry_office = instToAdd.RegistryOffice == null ? null : GabinetDAO.DataManagers.DictionaresDataManagers.RegistryOfficeManager.GetByID(instToAdd.RegistryOffice.ID, entity);
				inst.unit_kind = instToAdd.UnitKind == null ? null : GabinetDAO.DataManagers.DictionaresDataManagers.UnitKindsManager.GetByID(instToAdd.UnitKind.ID, entity);
				inst.krs = ContextManager.EncryptString(instToAdd.Krs);
				inst.payers = instToAdd.Nfz == null ? null : PayersManager.GetByID(instToAdd.Nfz.PayerID, entity);
				inst.nip = ContextManager.EncryptString(instToAdd.Nip);
				inst.code = ContextManager.EncryptString(instToAdd.Code);
				inst.isInvoicing = instToAdd.IsVat;
				inst.recomendation_header = ContextManager.EncryptString(instToAdd.RecomendationHeader);
				inst.regon = ContextManager.EncryptString(instToAdd.Regon);
				inst.res_code_part1 = ContextManager.EncryptString(instToAdd.ResCode1);
				inst.auto_generate_patients_id = instToAdd.AutoGeneratePatientsID;
				// The code comes from OrgForm and falls back to OrganizationFormObject.Code; for
				// example, OrgForm "" with an object code "05" gives "05". When both are empty,
				// the exception stops the save and the method returns false.
				string oForm = instToAdd.OrgForm;
				if (string.IsNullOrEmpty(oForm))
					oForm = instToAdd.OrganizationFormObject == null ? string.Empty : instToAdd.OrganizationFormObject.Code;
				if (string.IsNullOrEmpty(oForm))
					throw new System.InvalidOperationException("Organization form can't be null");
				inst.organization_form = OrganizationFormsManager.GetByCode(oForm, entity);
				inst.territorial_code = ContextManager.EncryptString(instToAdd.Terit);
				// The default payer is set only for an id above zero; null or 0 clears payers1.
				if (instToAdd.DefaultPayerIDX != null && instToAdd.DefaultPayerIDX.Value > 0)
				{
					inst.payers1 = PayersManager.GetByID(instToAdd.DefaultPayerIDX.Value, entity);
				}
				else
				{
					inst.payers1 = null;
				}

				// InstituteDB is set only on success. AddZOZInstitute reads it to attach units to
				// the new institute before SaveChanges has run.
				instToAdd.InstituteDB = inst;
				return true;
			}
			catch (Exception ex)
			{
				SelteTix.SelteTix.LogError(ex, "Error in InstituteManager.SaveInstitute()");
				return false;
			}
		}

        /// <summary>
        /// Funkcja która ma dodać zmodyfikować instytucję
        /// </summary>
        /// <param name="instToAdd">obiekt z properties z obiektem nieznającym kontent</param>
        /// <returns>czy udała się zmiana</returns>
        public static bool SaveInstitute(InstituteToAdd instToAdd)
        {
            try
            {
                // Wraps the context overload in its own transaction and context, for a standalone
                // edit. The Add paths call the other overload inside their own scope instead.
                using (var scope = ContextManager.GetNewTransaction())
                {
                    using (var entity = ContextManager.GetContext())
                    {
                        bool result = SaveInstitute(instToAdd, entity);
                        if (!result)
                        {
                            // Returning inside the scope disposes it without Complete, so nothing
                            // is written.
                            return false;
                        }
                        entity.SaveChanges();
                        if (result)
                        {
                            scope.Complete();
                        }
                    }
                }
                // After a successful commit, editing the institute the session is working in calls
                // GabinetCurrent.ClearInstituteData.
                if (instToAdd.InstituteID == GabinetCurrent.CurrentInstituteID)
                {
                    GabinetCurrent.ClearInstituteData();
                }
                return true;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in InstituteManager.SaveInstitute()");
                return false;
            }
        }

        public static bool IsInstituteInvoicing(int instituteID)
        {
            try
            {
                using (var entity = ContextManager.GetContext())
                {
                    // There is no active filter, so deleted institutes are answered too. An
                    // unknown id makes First throw; the error is logged and rethrown.
                    return entity.institute.Where(i => i.institute_id == instituteID).Select(i => i.isInvoicing).First();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in InstituteManager.IsInstituteInvoicing()");
                throw;
            }
        }

        internal static institute GetByID(int p, gabonetEntities entity)
        {
            try
            {
                // Returns the entity tracked by the caller's context, so changes made to it are
                // saved by that context's SaveChanges. Throws when the id is unknown.
                return entity.institute.Where(i => i.institute_id == p).First();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in InstituteManager.GetByID()");
                throw;
            }

        }

        public static string GetDataToInvoice(int instituteID)
        {
            // Builds the seller block for invoices as plain text with \n line ends: full name,
            // address line, tax numbers, phone and bank account. Each line except the name is
            // written only when it has data, and fields are decrypted one by one, several of them
            // more than once.
            StringBuilder strBuilder = new StringBuilder();
            using (var entity = ContextManager.GetContext())
            {
                // The projection pulls only the listed columns, still encrypted. First throws for
                // an unknown id, and since there is no try block the error reaches the caller.
                var institute = entity.institute.Include("Address").Where(i => i.institute_id == instituteID)
                        .Select(i => new
                        {
                            FullName = i.name_full,
                            Street = i.Address.street,
                            HouseNumber = i.Address.house_number,
                            FlatNumber = i.Address.flat_number,
                            TransCode = i.Address.transcode,
                            City = i.Address.city,
                            Nip = i.nip,
                            Regon = i.regon,
                            Phone = i.phone,
                            Account = i.account,
                            AccountName = i.account_name
                        }).First();
                strBuilder.Append(string.Format("{0}\n", ContextManager.DecryptString(institute.FullName)));
                // The street slot falls back to the city when the street is empty. Example: street
                // "Main", house "5", flat "2", postal code "11-111" and city "City" give "Main 5/
                // 2, 11-111 City". With no street the line starts with the city instead: "City 5/
                // 2, 11-111 City".
                string streetOrCity = ContextManager.DecryptString(institute.Street);
                if (string.IsNullOrEmpty(streetOrCity) && !string.IsNullOrEmpty(ContextManager.DecryptString(institute.City)))
                {
                    streetOrCity = ContextManager.DecryptString(institute.City);
                }
                if (!string.IsNullOrEmpty(streetOrCity) || !string.IsNullOrEmpty(ContextManager.DecryptString(institute.TransCode)) || !string.IsNullOrEmpty(ContextManager.DecryptString(institute.City)))
                {
                    if (!string.IsNullOrEmpty(streetOrCity))
                    {
                        strBuilder.Append(string.Format("{0} {1}", streetOrCity, ContextManager.DecryptString(institute.HouseNumber)));
                        if (!string.IsNullOrEmpty(ContextManager.DecryptString(institute.FlatNumber)))
                        {
                            strBuilder.Append(string.Format("/ {0}", ContextManager.DecryptString(institute.FlatNumber)));
                        }
                    }
                    if (!string.IsNullOrEmpty(ContextManager.DecryptString(institute.TransCode)) || !string.IsNullOrEmpty(ContextManager.DecryptString(institute.City)))
                    {
                        strBuilder.Append(", ");
                        if (!string.IsNullOrEmpty(ContextManager.DecryptString(institute.TransCode)))
                        {
                            strBuilder.Append(string.Format("{0} ", ContextManager.DecryptString(institute.TransCode)));
                        }
                        if (!string.IsNullOrEmpty(ContextManager.DecryptString(institute.City)))
                        {
                            strBuilder.Append(string.Format("{0}", ContextManager.DecryptString(institute.City)));
                        }
                    }
                    strBuilder.Append("\n");
                }
                // NIP and REGON share one line, for example "NIP: 1 REGON: 2", which is written
                // when either has text.
                if (!string.IsNullOrEmpty(ContextManager.DecryptString(institute.Nip)) || !string.IsNullOrEmpty(ContextManager.DecryptString(institute.Regon)))
                {
                    if (!string.IsNullOrEmpty(ContextManager.DecryptString(institute.Nip)))
                    {
                        strBuilder.Append(string.Format("NIP: {0} ", ContextManager.DecryptString(institute.Nip)));
                    }
                    if (!string.IsNullOrEmpty(ContextManager.DecryptString(institute.Regon)))
                    {
                        strBuilder.Append(string.Format("REGON: {0}", ContextManager.DecryptString(institute.Regon)));
                    }
                    strBuilder.Append("\n");
                }
                if (!string.IsNullOrEmpty(ContextManager.DecryptString(institute.Phone)))
                {
                    strBuilder.Append(string.Format("tel. {0}\n", ContextManager.DecryptString(institute.Phone)));
                }
                // The account line starts with "Numer konta:" followed by the name and the number,
                // each after a space. It is the last line and gets no trailing \n.
                if (!string.IsNullOrEmpty(ContextManager.DecryptString(institute.AccountName)) ||
                    !string.IsNullOrEmpty(ContextManager.DecryptString(institute.Account)))
                {
                    strBuilder.Append("Numer konta:");

                    if (!string.IsNullOrEmpty(ContextManager.DecryptString(institute.AccountName)))
                    {
                        strBuilder.Append(" ");
                        strBuilder.Append(ContextManager.DecryptString(institute.AccountName));
                    }
                    if (!string.IsNullOrEmpty(ContextManager.DecryptString(institute.Account)))
                    {
                        strBuilder.Append(" ");
                        strBuilder.Append(ContextManager.DecryptString(institute.Account));
                    }
                }
            }
            return strBuilder.ToString();
        }

        /// <summary>
        /// Lists the fields still missing before a prescription can be printed for this cell, as
        /// user-facing Polish labels. An empty list means nothing is missing, and null means the
        /// check itself failed.
        /// </summary>
        public static List<string> ValidateCellForPrecription(int cellId, int instituteId)
        {
            try
            {
                using (var entity = ContextManager.GetContext())
                {
                    var ins = entity.institute.Include("Address")
                                    .Where(c => c.active == true)
                                    .Where(c => c.institute_id == instituteId)
                                    .Select(c => new
                                    {
                                        regon = c.regon
                                    }).FirstOrDefault();
                    // An unknown or inactive institute gives an empty list, the same result as a
                    // complete one.
                    if (ins == null)
                    {
                        return new List<string>();
                    }
                    List<string> result = new List<string>();
                    // REGON is not required when the current session is BranoMex.
                    if (!GabinetCurrent.IsBranoMex && string.IsNullOrEmpty(ins.regon))
                    {
                        result.Add("Numer REGON świadczeniodawcy");
                    }
                    // The values are tested as stored, without DecryptString, so each test only
                    // checks whether the stored column is null or empty. An unknown or inactive
                    // cell leaves cell null; the first property access then throws, and the catch
                    // returns null.
                    var cell = entity.cells.Include("Address")
                                    .Where(c => c.active)
                                    .Where(c => c.cell_id == cellId)
                                    .Select(c => new
                                    {
                                        Street = c.Address.street,
                                        Transcode = c.Address.transcode,
                                        City = c.Address.city,
                                        HouseNr = c.Address.house_number,
                                        Phone = c.phone,
                                        Phone2 = c.phone2
                                    }).FirstOrDefault();
                    if (string.IsNullOrEmpty(cell.Street))
                    {
                        result.Add("Ulica komórki organizacyjnej");
                    }
                    if (string.IsNullOrEmpty(cell.Transcode))
                    {
                        result.Add("Kod pocztowy komórki organizacyjnej");
                    }
                    if (string.IsNullOrEmpty(cell.City))
                    {
                        result.Add("Miasto komórki organizacyjnej");
                    }
                    if (string.IsNullOrEmpty(cell.HouseNr))
                    {
                        result.Add("Numer domu komórki organizacyjnej");
                    }
                    // Only the first phone is required; Phone2 is selected but not tested.
                    if (string.IsNullOrEmpty(cell.Phone))
                    {
                        result.Add("Numer telefonu komórki organizacyjnej");
                    }
                    return result;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Błąd w InstituteManager.ValidateAddressForPrescription");
                return null;
            }
        }

        public static List<string> ValidateInstituteForPrescription(int instituteID)
        {
            try
            {
                using (var entity = ContextManager.GetContext())
                {
                    // Runs the same checks as the cell version against the institute's own address
                    // and phone, testing the stored values without decrypting. REGON is required
                    // except in a BranoMex session.
                    var ins = entity.institute.Include("Address")
                                    .Where(c => c.active == true)
                                    .Where(c => c.institute_id == instituteID)
                                    .Select(c => new
                                    {
                                        Street = c.Address.street,
                                        Transcode = c.Address.transcode,
                                        City = c.Address.city,
                                        HouseNr = c.Address.house_number,
                                        Phone = c.phone,
                                        Phone2 = c.phone2,
                                        Regon = c.regon
                                    }).FirstOrDefault();
                    // An unknown or inactive institute gives an empty list, the same result as a
                    // complete one.
                    if (ins == null)
                    {
                        return new List<string>();
                    }
                    List<string> result = new List<string>();
                    if (string.IsNullOrEmpty(ins.Street))
                    {
                        result.Add("Ulica świadczeniodawcy");
                    }
                    if (string.IsNullOrEmpty(ins.Transcode))
                    {
                        result.Add("Kod pocztowy świadczeniodawcy");
                    }
                    if (string.IsNullOrEmpty(ins.City))
                    {
                        result.Add("Miasto świadczeniodawcy");
                    }
                    if (string.IsNullOrEmpty(ins.HouseNr))
                    {
                        result.Add("Numer domu świadczeniodawcy");
                    }
                    if (string.IsNullOrEmpty(ins.Phone))
                    {
                        result.Add("Numer telefonu świadczeniodawcy");
                    }
                    if (!GabinetCurrent.IsBranoMex && string.IsNullOrEmpty(ins.Regon))
                    {
                        result.Add("Numer REGON świadczeniodawcy");
                    }

                    return result;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Błąd w InstituteManager.ValidateAddressForPrescription");
                return null;
            }
        }

        public static string GetUnitHeaderToPrescription(long staffCellId)
        {
            using (var entity = ContextManager.GetContext())
            {
                // Builds the prescription header for a staff link from three queries on
                // staff_cells by the same id. The header holds the institute name, the cell name
                // when it differs, one address block and phone from either the cell or the
                // institute, the REGON, and then the doctor's extra line. There is no try block,
                // so an unknown id throws to the caller.
                var staff = entity.staff_cells.Include("staff").Where(c => c.staff_units_idx == staffCellId).Select(c => c.staff).FirstOrDefault();
                string doctorsDetails = string.Empty;
                if (staff != null)
                {
                    // The staff member's presc_add_line is appended unchanged at the very end; a
                    // missing staff member leaves it empty.
                    doctorsDetails = ContextManager.DecryptString(staff.presc_add_line);
                }
                var cell = entity.staff_cells.Include("cells").Where(c => c.staff_units_idx == staffCellId).Select(c => c.cells).FirstOrDefault();
                // Reaches the institute id through cell, unit and institute; First throws when the
                // staff link does not exist.
                var instId = entity.staff_cells.Include("cells").Include("cells.units").Include("cells.units.institute").Where(sc => sc.staff_units_idx == staffCellId).Select(sc => sc.cells.units.institute.institute_id).First();
                // The institute's address and contact columns are projected still encrypted and
                // decrypted one by one below.
                var institute = entity.institute.Include("Address").Where(i => i.institute_id == instId).Select(i => new
                {
                    FullName = i.name_full,
                    Street = i.Address.street,
                    HouseNumber = i.Address.house_number,
                    FlatNumber = i.Address.flat_number,
                    TransCode = i.Address.transcode,
                    City = i.Address.city,
                    Nip = i.nip,
                    Regon = i.regon,
                    Phone = i.phone
                }).First();

                StringBuilder strBuilder = new StringBuilder();
                // The cell was loaded without its address, so the address reference is loaded
                // before its fields are read.
                if (!cell.AddressReference.IsLoaded)
                {
                    cell.AddressReference.Load();
                }
                var insName = ContextManager.DecryptString(institute.FullName);
                var cellNameDecrypted = ContextManager.DecryptString(cell.full_name);
                var cellStreet = ContextManager.DecryptString(cell.Address.street);
                var cellCity = ContextManager.DecryptString(cell.Address.city);
                var cellhouseNr = ContextManager.DecryptString(cell.Address.house_number);
                var cellPhone = ContextManager.DecryptString(cell.phone);
                var cellPhone2 = ContextManager.DecryptString(cell.phone2);

                var insStreet = ContextManager.DecryptString(institute.Street);
                var insCity = ContextManager.DecryptString(institute.City);
                var insTransCode = ContextManager.DecryptString(institute.TransCode);
                var insHouseNr = ContextManager.DecryptString(institute.HouseNumber);
                var insFlatNr = ContextManager.DecryptString(institute.FlatNumber);
                var insPhone = ContextManager.DecryptString(institute.Phone);
                var cellTransCode = ContextManager.DecryptString(cell.Address.transcode);
                var cellFlatNr = ContextManager.DecryptString(cell.Address.flat_number);
                var insRegon = ContextManager.DecryptString(institute.Regon);
                strBuilder.Append(string.Format("{0}\n", insName));
                // The cell's full name goes under the institute name only when it has text and
                // differs after trimming; for example, "Clinic " and "Clinic" count as the same
                // name.
                if (!string.IsNullOrEmpty(cellNameDecrypted) && cellNameDecrypted.Trim() != insName.Trim())
                {
                    strBuilder.Append(string.Format("{0}\n", cellNameDecrypted));
                }
                // The cell's own address is used only when street, city and house number are all
                // filled and at least one of its phones is set. Otherwise the whole block, address
                // and phone, comes from the institute. Example: a cell with a full address but no
                // phone prints the institute's address and phone.
                if (string.IsNullOrEmpty(cellStreet) || string.IsNullOrEmpty(cellCity) || string.IsNullOrEmpty(cellhouseNr) ||
                    (string.IsNullOrEmpty(cellPhone) && string.IsNullOrEmpty(cellPhone2)))
                {
                    string streetOrCity = insStreet;
                    if (string.IsNullOrEmpty(streetOrCity) && !string.IsNullOrEmpty(insCity))
                    {
                        streetOrCity = insCity;
                    }
                   
                    if (!string.IsNullOrEmpty(streetOrCity) || !string.IsNullOrEmpty(insTransCode) || !string.IsNullOrEmpty(insCity))
                    {
                        if (!string.IsNullOrEmpty(streetOrCity))
                        {
                            strBuilder.Append(string.Format("{0} {1}", streetOrCity, insHouseNr));

                            if (!string.IsNullOrEmpty(insFlatNr))
                            {
                                strBuilder.Append(string.Format("/ {0}", insFlatNr));
                            }
                        }
                        if (!string.IsNullOrEmpty(insTransCode) || !string.IsNullOrEmpty(insCity))
                        {
                            strBuilder.Append(", ");
                            if (!string.IsNullOrEmpty(insTransCode))
                            {
                                strBuilder.Append(string.Format("{0} ", insTransCode));
                            }
                            if (!string.IsNullOrEmpty(insCity))
                            {
                                strBuilder.Append(string.Format("{0}", insCity));
                            }
                        }
                        strBuilder.Append("\n");
                    }
                    if (!string.IsNullOrEmpty(insPhone))
                    {
                        strBuilder.Append(string.Format("tel. {0}\n", insPhone));
                    }
                }
                else
                {
                    string cellStreetOrCity = cellStreet;
                    if (string.IsNullOrEmpty(cellStreetOrCity) && !string.IsNullOrEmpty(cellCity))
                    {
                        cellStreetOrCity = cellCity;
                    }
                    if (!string.IsNullOrEmpty(cellStreetOrCity) || !string.IsNullOrEmpty(cellTransCode) || !string.IsNullOrEmpty(cellCity))
                    {
                        if (!string.IsNullOrEmpty(cellStreetOrCity))
                        {
                            strBuilder.Append(string.Format("{0} {1}", cellStreetOrCity, cellhouseNr));
                            if (!string.IsNullOrEmpty(cellFlatNr))
                            {
                                strBuilder.Append(string.Format("/ {0}", cellFlatNr));
                            }
                        }
                        if (!string.IsNullOrEmpty(cellTransCode) || !string.IsNullOrEmpty(cellCity))
                        {
                            strBuilder.Append(", ");
                            if (!string.IsNullOrEmpty(cellTransCode))
                            {
                                strBuilder.Append(string.Format("{0} ", cellTransCode));
                            }
                            if (!string.IsNullOrEmpty(cellCity))
                            {
                                strBuilder.Append(string.Format("{0}", cellCity));
                            }
                        }
                        strBuilder.Append("\n");
                    }
                    // Phone takes priority over phone2, and only one phone line is printed.
                    if (!string.IsNullOrEmpty(cellPhone))
                    {
                        strBuilder.Append(string.Format("tel. {0}\n", cellPhone));
                    }
                    else if (!string.IsNullOrEmpty(cellPhone2))
                    {
                        strBuilder.Append(string.Format("tel. {0}\n", cellPhone2));
                    }
                }
                // This header labels the line "Regon:", while the invoice and print blocks use
                // "REGON:".
                if (!string.IsNullOrEmpty(insRegon))
                {
                    strBuilder.Append(string.Format("Regon: {0}\n", insRegon));
                }
                if (!string.IsNullOrEmpty(doctorsDetails))
                {
                    strBuilder.Append(doctorsDetails);
                }
                return strBuilder.ToString();
            }
        }

        internal static string GetRecomendationHeader(int instituteID)
        {
            try
            {
                using (var entity = ContextManager.GetContext())
                {
                    // Returns the decrypted stored header. An unknown id makes First throw, and
                    // the error is logged and rethrown.
                    return ContextManager.DecryptString(entity.institute.Where(i => i.institute_id == instituteID).Select(i => i.recomendation_header).First());
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in InstituteManager.GetRecomendationHeader()");
                throw;
            }
        }

        public static int GetAllInstitutesCount()
        {
            try
            {
                using (var entity = ContextManager.GetContext())
                {
                    // Runs the same query as GetCount: active institutes only, with failures
                    // logged and rethrown.
                    return entity.institute.Where(i => i.active).Count();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in InstituteManager.GetAllInstitutesCount()");
                throw;
            }
        }

        public static InstituteToAdd GetInstituteToEdit(int instituteID)
        {
            // Loads the institute for the edit form through usp_getInstituteToEdit, which must
            // return three result sets in order: the institute row, its units and its cells. Most
            // text columns go into the *Encrypted properties unchanged, and a few are decrypted on
            // the spot. Any failure, including a missing row or result set, is logged and returns
            // null. The finally block closes the connection and reader in every case.
            SqlConnection connection = null;
            SqlDataReader sqlReader = null;
            try
            {
                InstituteToAdd inst = new InstituteToAdd();
                inst.InstituteID = instituteID;
                connection = SQLConnectionManager.GetGabonetConnection();
                using (SqlCommand cmd = new SqlCommand("usp_getInstituteToEdit", connection))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("insID", instituteID);
                    sqlReader = cmd.ExecuteReader();
                    // A missing institute row throws, so an unknown id ends in null rather than a
                    // half-filled object.
                    if (sqlReader.Read())
                    {
                        // AddressManager reads the address columns from the same row before the
                        // institute fields below are read.
                        AddressManager.ReadAddressFromReader(sqlReader, inst);
                        inst.InvoiceDouble = sqlReader.GetBoolValue("INVOICEDOUBLE");
                        inst.AccountNameEncrypted = sqlReader.GetStringValue("ACCOUNTNAME");
                        inst.AccountNumberEncrypted = sqlReader.GetStringValue("ACCOUNTNUMBER");
                        inst.AutoGeneratePatientsID = sqlReader.GetBoolValue("AUTOGENERATEPATIENTS");
                        inst.CodeEncrypted = sqlReader.GetStringValue("CODE");
                        inst.NonProfit = sqlReader.GetBoolValue("NONPROFIT");
                        inst.Company = sqlReader.GetBoolValue("COMPANY");
                        inst.DepartmentCodeSetter = sqlReader.GetNullableInt16Value("DEPARTMENTCODEIDX");
                        inst.EmailEncrypted = sqlReader.GetStringValue("EMAIL");
                        inst.DefaultInvoiceSerieEncrypted = sqlReader.GetStringValueWithDefaultValue("INVOICESERIE", string.Empty);
                        inst.LogoIdx = sqlReader.GetNullableInt64Value("LOGOIDX");
                        inst.FaxEncrypted = sqlReader.GetStringValue("FAX");
                        inst.FinanceFormSetter = sqlReader.GetNullableInt16Value("FINANCEFORMIDX");
                        inst.InstituteID = instituteID;
                        inst.IsVat = sqlReader.GetBoolValue("ISINVOICING");
                        inst.NameFullEncrypted = sqlReader.GetStringValue("NAMEFULL");
                        inst.NameShortEncrypted = sqlReader.GetStringValue("NAME");
                        inst.NfzSetter = sqlReader.GetNullableInt32Value("PAYERIDX");
                        inst.NipEncrypted = sqlReader.GetStringValue("NIP");
                        inst.OrganizationFormSetter = sqlReader.GetNullableInt16Value("ORGANIZATIONFORMIDX");
                        inst.Phone1Encrypted = sqlReader.GetStringValue("PHONE");
                        inst.Phone2Encrypted = sqlReader.GetStringValue("PHONE2");
                        inst.RecomendationHeaderEncrypted = sqlReader.GetStringValue("RECOMENDATIONHEADER");
                        inst.RegonEncrypted = sqlReader.GetStringValue("REGON");
                        inst.ResCode1Encrypted = sqlReader.GetStringValue("RESCODEPART1");
                        inst.TeritEncrypted = sqlReader.GetStringValue("TERYT");
                        inst.WwwEncrypted = sqlReader.GetStringValue("WWW");
                        // RegisterNumber and Krs are decrypted here and stored in plain
                        // properties. Most other fields keep their stored form in the *Encrypted
                        // properties.
                        inst.RegisterNumber = ContextManager.DecryptString(sqlReader.GetStringValue("REGISTERNUMBER"));
                        inst.DefaultPayerIDX = sqlReader.GetNullableInt32Value("DEFAULTPAYERIDX");
                        inst.RegistryOfficeSetter = sqlReader.GetNullableInt32Value("REGISTRYOFFICEIDX");
                        inst.UnitKindSetter = sqlReader.GetNullableInt32Value("UNITKINDIDX");
                        inst.Krs = ContextManager.DecryptString(sqlReader.GetStringValue("KRS"));
                        inst.IsActive = sqlReader.GetBoolValue("active");

                        // This empty structure is replaced by basStr below. In between, the
                        // Enterprise* text properties are filled with decrypted values, which
                        // default to an empty string when the column is null.
                        inst.EnterpriseAddress = new BaseAddressStructure();
                        inst.EnterpriseCity = ContextManager.DecryptString(sqlReader.GetStringValueWithDefaultValue("ENTCITY", string.Empty));
                        inst.EnterpriseFlat = ContextManager.DecryptString(sqlReader.GetStringValueWithDefaultValue("ENTFLAT", string.Empty));
                        inst.EnterpriseHouse = ContextManager.DecryptString(sqlReader.GetStringValueWithDefaultValue("ENTHOUSE", string.Empty));
                        inst.EnterpriseRegon = ContextManager.DecryptString(sqlReader.GetStringValueWithDefaultValue("ENTREGON", string.Empty));
                        inst.EnterpriseStreet = ContextManager.DecryptString(sqlReader.GetStringValueWithDefaultValue("ENTSTREET", string.Empty));
                        inst.EnterpriseTransCode = ContextManager.DecryptString(sqlReader.GetStringValueWithDefaultValue("ENTCODE", string.Empty));
                        // basStr gets the same enterprise columns in their stored form plus the
                        // dictionary ids, and it becomes the EnterpriseAddress.
                        BaseAddressStructure basStr = new BaseAddressStructure();
                        basStr.CityEncrypted = sqlReader.GetStringValue("ENTCITY");
                        basStr.CommuneSetter = sqlReader.GetNullableInt32Value("ENTCOMMUNEIDX");
                        basStr.CountrySetter = sqlReader.GetNullableInt32Value("ENTCOUNTRYIDX");
                        basStr.CountySetter = sqlReader.GetNullableInt32Value("ENTCOUNTYIDX");
                        basStr.FlatNumberEncrypted = sqlReader.GetStringValue("ENTFLAT");
                        basStr.HouseNumberEncrypted = sqlReader.GetStringValue("ENTHOUSE");
                        basStr.TransCodeEncrypted = sqlReader.GetStringValue("ENTCODE");
                        basStr.StateID = sqlReader.GetNullableInt32Value("ENTSTATEIDX");
                        basStr.StreetEncrypted = sqlReader.GetStringValue("ENTSTREET");
                        inst.EnterpriseAddress = basStr;
                        inst.EnterpriseBankAccount = ContextManager.DecryptString(sqlReader.GetStringValueWithDefaultValue("ENTACCOUNT", string.Empty));
                        inst.EnterpriseName = ContextManager.DecryptString(sqlReader.GetStringValueWithDefaultValue("ENTNAME", string.Empty));
                        inst.EnterpriseNip = ContextManager.DecryptString(sqlReader.GetStringValueWithDefaultValue("ENTNIP", string.Empty));
                        inst.EnterprisePhone = ContextManager.DecryptString(sqlReader.GetStringValueWithDefaultValue("ENTPHONE", string.Empty));
                    }
                    else
                    {
                        throw new InvalidOperationException("Brak danych!!!");
                    }

                    // NextResult moves to the unit rows. Each row becomes a UnitToAdd through
                    // UnitsManager, and the list is wrapped in an AddRemoveList; a missing result
                    // set throws.
                    if (sqlReader.NextResult())
                    {
                        List<UnitToAdd> units = new List<UnitToAdd>();
                        while (sqlReader.Read())
                        {
                            units.Add(UnitsManager.GetUnitToAdd(sqlReader));
                        }
                        inst.UnitsList = new AddRemoveList<UnitToAdd>(units);
                    }
                    else
                    {
                        throw new InvalidOperationException("Brak danych o jednostkach!!!");
                    }
                    // The third result set holds the cells, read and wrapped the same way as the
                    // units.
                    if (sqlReader.NextResult())
                    {
                        List<CellToAdd> cells = new List<CellToAdd>();
                        while (sqlReader.Read())
                        {
                            cells.Add(CellsManager.GetCellToAdd(sqlReader));
                        }
                        inst.CellsList = new AddRemoveList<CellToAdd>(cells);
                    }
                    else
                    {
                        throw new InvalidOperationException("Brak danych o jednostkach!!!");
                    }
                }
                // The online administrators come from a separate call, made after all three result
                // sets have been read.
                inst.OnlineAdmins = OnlineAdminsManager.GetAdminsListForInst(instituteID);
                return inst;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in InstituteManager.GetInstituteFromDB()");
                return null;
            }
            finally
            {
                SQLConnectionManager.CloseConnectionReader(connection, sqlReader);
            }
        }

        #endregion
  

        public static Payer GetDefaultPayer(int instituteId)
        {
            try
            {
                using (var entity = ContextManager.GetContext())
                {
                    // Returns the institute's default payer as a Payer object that
                    // PayersManager.GetByID builds from the stored payer id, or null when none is
                    // set. Errors are logged and rethrown.
                    var payer = entity.institute.Include("payer1").Where(i => i.institute_id == instituteId)
                        .Select(i => i.payers1).FirstOrDefault();
                    if (payer != null)
                    {
                        return PayersManager.GetByID(payer.payer_id);
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Exception in InstituteManager.GetDefaultPayer()");
                throw;
            }
        }

        /// <summary>
        /// Errors, including an unknown id that makes First throw, are logged and rethrown.
        /// </summary>
        public static bool IsBranomex(short instituteID)
        {
            try
            {
                using (var entity = ContextManager.GetContext())
                {
                    // A type of "9" marks a BranoMex organization form, which is the same code
                    // AddIns dispatches on.
                    return entity.institute.Include("organization_form").Where(i => i.institute_id == instituteID).Select(i => i.organization_form.type == "9").First();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in InstituteManager.IsBranomex()");
                throw;
            }
        }

        public static bool IsBranomexByStaffCellIDX(long staffCellID)
        {
            try
            {
                using (var entity = ContextManager.GetContext())
                {
                    // Applies the same test as IsBranomex, reached from a staff link through cell,
                    // unit and institute. An unknown staff link id makes First throw.
                    return entity.staff_cells.Include("cells").Include("cells.units").Include("cells.units.institute").Include("cells.units.institute.organization_form").Where(sc => sc.staff_units_idx == staffCellID).Select(sc => sc.cells.units.institute.organization_form.type == "9").First();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in InstituteManager.IsBranomex()");
                throw;
            }
        }


        internal static string GetRegon(short instituteID)
        {
            try
            {
                using (var entity = ContextManager.GetContext())
                {
                    // Returns the decrypted REGON; an unknown id throws, and the error is logged
                    // and rethrown.
                    var reg = entity.institute.Where(u => u.institute_id == instituteID).Select(i => i.regon).First();
                    return ContextManager.DecryptString(reg);
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in InstituteManager.GetRegon()");
                throw;
            }
        }

        internal static bool IsDoubleInvoice(short instituteID)
        {
            try
            {
                using (var entity = ContextManager.GetContext())
                {
                    // Reads the invoiceDouble flag as stored; SaveInstitute writes this flag from
                    // InvoiceDouble.
                    return entity.institute.Where(u => u.institute_id == instituteID).Select(i => i.invoiceDouble).First();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in InstituteManager.IsBranomex()");
                throw;
            }
        }

        internal static string GetDataToPrints(int instituteID)
        {
            // Builds the institute block for prints. The full name and address line work as in
            // GetDataToInvoice. Then come NIP and REGON on one line and the phone on its own line,
            // with no account. Example: NIP "1", REGON "2" and phone "3" end the text with "NIP: 1
            // REGON: 2\ntel. 3", with no \n after the last value. There is no try block.
            StringBuilder strBuilder = new StringBuilder();
            using (var entity = ContextManager.GetContext())
            {
                var institute = entity.institute.Include("Address").Where(i => i.institute_id == instituteID)
                        .Select(i => new
                        {
                            FullName = i.name_full,
                            Street = i.Address.street,
                            HouseNumber = i.Address.house_number,
                            FlatNumber = i.Address.flat_number,
                            TransCode = i.Address.transcode,
                            City = i.Address.city,
                            Nip = i.nip,
                            Regon = i.regon,
                            Phone = i.phone
                        }).First();
                strBuilder.Append(string.Format("{0}\n", ContextManager.DecryptString(institute.FullName)));
                string streetOrCity = ContextManager.DecryptString(institute.Street);
                if (string.IsNullOrEmpty(streetOrCity) && !string.IsNullOrEmpty(ContextManager.DecryptString(institute.City)))
                {
                    streetOrCity = ContextManager.DecryptString(institute.City);
                }
                if (!string.IsNullOrEmpty(streetOrCity) || !string.IsNullOrEmpty(ContextManager.DecryptString(institute.TransCode)) || !string.IsNullOrEmpty(ContextManager.DecryptString(institute.City)))
                {
                    if (!string.IsNullOrEmpty(streetOrCity))
                    {
                        strBuilder.Append(string.Format("{0} {1}", streetOrCity, ContextManager.DecryptString(institute.HouseNumber)));
                        if (!string.IsNullOrEmpty(ContextManager.DecryptString(institute.FlatNumber)))
                        {
                            strBuilder.Append(string.Format("/ {0}", ContextManager.DecryptString(institute.FlatNumber)));
                        }
                    }
                    if (!string.IsNullOrEmpty(ContextManager.DecryptString(institute.TransCode)) || !string.IsNullOrEmpty(ContextManager.DecryptString(institute.City)))
                    {
                        strBuilder.Append(", ");
                        if (!string.IsNullOrEmpty(ContextManager.DecryptString(institute.TransCode)))
                        {
                            strBuilder.Append(string.Format("{0} ", ContextManager.DecryptString(institute.TransCode)));
                        }
                        if (!string.IsNullOrEmpty(ContextManager.DecryptString(institute.City)))
                        {
                            strBuilder.Append(string.Format("{0}", ContextManager.DecryptString(institute.City)));
                        }
                    }
                    strBuilder.Append("\n");
                }
                if (!string.IsNullOrEmpty(ContextManager.DecryptString(institute.Nip)))
                {
                    strBuilder.Append(string.Format("NIP: {0} ", ContextManager.DecryptString(institute.Nip)));
                }
                if (!string.IsNullOrEmpty(ContextManager.DecryptString(institute.Regon)))
                {
                    strBuilder.Append(string.Format("REGON: {0}", ContextManager.DecryptString(institute.Regon)));
                }
                if (!string.IsNullOrEmpty(ContextManager.DecryptString(institute.Phone)))
                {
                    strBuilder.Append(string.Format("\ntel. {0}", ContextManager.DecryptString(institute.Phone)));
                }
            }
            return strBuilder.ToString();
        }

        internal static string GetNip(short instituteID)
        {
            try
            {
                using (var entity = ContextManager.GetContext())
                {
                    // Returns the decrypted NIP; an unknown id throws, and the error is logged and
                    // rethrown.
                    return ContextManager.DecryptString(entity.institute.Where(i => i.institute_id == instituteID).Select(i => i.nip).First());
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in InstituteManager.GetNip()");
                throw;
            }
        }

        public static string GetUnitHeaderToPrescriptionByStaffCell(long staffCellID)
        {
            try
            {
                // Adds logging around GetUnitHeaderToPrescription and rethrows. The context opened
                // here is not passed on, because the called method opens its own.
                using (var entity = ContextManager.GetContext())
                {
                    return GetUnitHeaderToPrescription(staffCellID);
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in InstituteManager.GetUnitHeaderToPrescriptionByStaffCell()");
                throw;
            }
        }

        internal static BitmapSource GetCurrentLogo()
        {
            SqlConnection connection = null;
            SqlDataReader sqlReader = null;
            try
            {
                // Reads the logo of the session's current institute through usp_GetInstituteLogo
                // and decodes it for WPF. Returns null when there is no row or the CONTENT column
                // is null.
                connection = SQLConnectionManager.GetGabonetConnection();
                using (SqlCommand cmd = new SqlCommand("usp_GetInstituteLogo", connection))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("insID", GabinetCurrent.CurrentInstituteID);
                    sqlReader = cmd.ExecuteReader();
                    if (sqlReader.Read())
                    {
                        byte[] bytesArray = sqlReader.GetBytesValue("CONTENT");
                        if (bytesArray != null)
                        {
                            MemoryStream stream = new MemoryStream(bytesArray);
                            // BitmapCacheOption.OnLoad makes the decoder read the whole image
                            // during Create, so the returned first frame does not depend on the
                            // stream afterwards.
                            BitmapDecoder decoder = BitmapDecoder.Create(stream, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.OnLoad);
                            return decoder.Frames[0];
                        }
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                throw;
            }
            finally
            {
                SQLConnectionManager.CloseConnectionReader(connection, sqlReader);
            }
        }

        internal static Bitmap GetCurrentLogoBitmap()
        {
            SqlConnection connection = null;
            SqlDataReader sqlReader = null;
            MemoryStream stream = null;
            try
            {
                // Uses the same stored procedure as GetCurrentLogo but returns a
                // System.Drawing.Bitmap for GDI+ callers; null when there is no row or no content.
                connection = SQLConnectionManager.GetGabonetConnection();
                using (SqlCommand cmd = new SqlCommand("usp_GetInstituteLogo", connection))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("insID", GabinetCurrent.CurrentInstituteID);
                    sqlReader = cmd.ExecuteReader();
                    if (sqlReader.Read())
                    {
                        byte[] bytesArray = sqlReader.GetBytesValue("CONTENT");
                        if (bytesArray != null)
                        {
                            stream = new MemoryStream(bytesArray);
                            // System.Drawing.Bitmap reads lazily from its stream and needs that
                            // stream open for the whole life of the image. The finally block
                            // closes this stream as soon as the method returns, so a copy that
                            // holds its own pixels is returned instead.
                            using (Bitmap source = new Bitmap(stream))
                            {
                                return new Bitmap(source);
                            }
                        }
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                throw;
            }
            finally
            {
                SQLConnectionManager.CloseConnectionReader(connection, sqlReader);
                // The stream is closed only after the copy has been made, and the returned Bitmap
                // does not use it.
                if (stream != null)
                {
                    stream.Close();
                    stream.Dispose();
                }
            }
        }
    }
}
