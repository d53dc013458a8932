/*
 * Reads, counts, creates, updates and soft-deletes cells (sub-units of a unit) and their staff
 * links, using Entity Framework contexts from ContextManager for most work and stored procedures
 * with SqlDataReader for the edit views. Read methods project rows into CellBase or StaffCell
 * objects that keep the stored, still-encrypted name fields, while the CellToAdd read path
 * decrypts some fields at once and leaves others in *Encrypted properties. Saving goes through
 * SaveCell(CellToAdd) or SaveCellFromInstitute, which encrypt text fields with
 * ContextManager.EncryptString, attach two address rows and, when NFZ is enabled, the queues.
 * Deletion and restoration only flip active flags inside a TransactionScope. Most methods log
 * failures through SelteTix and return null, false, 0 or an empty string, but the count methods
 * and GetCellFromDB rethrow.
 */
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DictionaresDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Staff;
using System;
using SelteTix;
using System.Collections.Generic;
using System.Linq;
using GabinetDAO.DataManagers.UnitDataManagers;
using System.Data.SqlClient;
using System.Data;
using GabinetDAO.PatientDataManagers;
using GabinetDB;
using AlneLin.Data;
using NfzMessages;
using NfzMessages.Contracts;
using NfzMessages.Queues;
using GabinetDAO.Common;
using GabinetObjects.Base;
using System.Data.Objects;
using System.Transactions;
using GabinetDAO.UIObjects.UnitData;


namespace GabinetDAO.DataManagers.UnitDataManager
{
    /// <summary>
    /// Static helpers only; the class holds no state, so every public method opens and disposes its
    /// own context or connection, and the internal overloads that take a gabonetEntities work
    /// inside the caller's context and transaction.
    /// </summary>
    public class CellsManager
    {

        /// <summary>
        /// Builds an unattached cells entity with id -1, empty strings and the shared empty
        /// timestamp; callers add it to a context and fill the real values themselves. If the
        /// factory throws, the error is logged and null is returned, which SaveCell and
        /// SaveCellFromInstitute would then pass on to AddTocells.
        /// </summary>
        internal static cells GetNewCell()
        {
            try
            {
                return cells.Createcells(-1, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                                                         string.Empty, string.Empty, string.Empty, true, true, ContextManager.EmptyTimeStamp);
            }
            catch (Exception e)
            {

                SelteTix.SelteTix.LogError(e, "Error in CellsManager.GetAll()");
                return null;
            }
        }



        #region CURRENT

        /// <summary>
        /// 2012.01.24 zmiana na prostsze obietky UIObjects.UnitData
        /// </summary>
        /// <param name="unitID"> id jednostki</param>
        public static List<CellBase> GetAllByUnit(Int32 unitID)
        {
            // Delegates with withDeleted set to false, so only active cells are listed.
            return GetAllByUnit(unitID, false);
        }
        /// <summary>
        /// Pobiera wszystksei podproadnki dla jednostki (wykorzysyatne jest to g³ównie w gsietion nazwami miejsc przyjec na odzdrow,
        /// 2012.01.24 zmiana na prostsze obietky UIObjects.UnitData
        /// </summary>
        public static List<CellBase> GetAllByUnit(Int32 unitID, Boolean withDeleted)
        {
            // With withDeleted true the condition (c.active || withDeleted) is true for every row,
            // so inactive cells of the unit are listed too; with false only active ones pass.
            // Sorting uses the stored name column, which SaveCell fills through
            // ContextManager.EncryptString, so the order follows that stored text. Any failure is
            // logged and null is returned, not an empty list.
            try
            {
                using (var gabonetEntity = ContextManager.GetContext())
                {
                    return (from c in gabonetEntity.cells.Include("units").Include("cell_specs")
                            where c.units.unit_id == unitID && (c.active || withDeleted)
                            orderby c.name
                            select new CellBase()
                                          {
                                              // ReferralRequired stays null when the cell has no
                                              // cell_specs row, so callers can tell "not set" from
                                              // an explicit false. This is the only projection
                                              // here that also fills IsActive.
                                              CellID = c.cell_id,
                                              FullNameEncrypted = c.full_name,
                                              NameEncrypted = c.name,
                                              UnitIDX=c.units.unit_id,
                                              ReferralRequired = c.cell_specs == null ? new bool?() : c.cell_specs.referral_required,
                                              IsActive = c.active
                                          }).ToList();
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in CellsManager.GetAll()");
                return null;
            }
        }



        /// <summary>
        /// Pobiera podjednostwkei dla jednostki (nt. ginekologia opolo, ginekologia Wloc³awek z jednej jednostki
        /// 2012.01.24 zmiana na prostsze obietky UIObjects.UnitData
        /// </summary>
        public static CellBase GetCellBaseByID(int cellID)
        {
            // Only an active cell matches; for a missing or inactive id First throws, the catch
            // logs it and the method returns null. IsActive is left at its default in this
            // projection.
            try
            {
                using (var gabonetEntity = ContextManager.GetContext())
                {
                    return (from c in gabonetEntity.cells.Include("units").Include("cell_specs")
                            where c.cell_id == cellID && c.active
                            select new CellBase()
                            {
                                CellID = c.cell_id,
                                FullNameEncrypted = c.full_name,
                                NameEncrypted = c.name,
                                ReferralRequired = c.cell_specs == null ? new bool?() : c.cell_specs.referral_required,
                                UnitIDX=c.units.unit_id
                            }).First();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in CellsManager.GetCellBaseByID()");
                return null;
            }

        }


        /// <summary>
        /// Pobiera wszystksei podproadnki dla jednostki (wykorzysyatne jest to g³ównie w gsietion nazwami miejsc przyjec na odzdrow,
        /// 2012.01.24 zmiana na prostsze obietky UIObjects.UnitData
        /// </summary>
        public static List<CellBase> GetAll()
        {
            // Lists active cells of every unit, sorted by the stored name column; the projection
            // matches GetAllByUnit except that IsActive is not filled.
            try
            {
                using (var gabonetEntity = ContextManager.GetContext())
                {
                    return (from c in gabonetEntity.cells.Include("units").Include("cell_specs")
                            where c.active
                            orderby c.name
                            select new CellBase()
                            {
                                CellID = c.cell_id,
                                FullNameEncrypted = c.full_name,
                                NameEncrypted = c.name,
                                ReferralRequired = c.cell_specs == null ? new bool?() : c.cell_specs.referral_required,
                                UnitIDX = c.units.unit_id
                            }).ToList();

                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in CellsManager.GetAll()");
                return null;
            }
        }
        #endregion

        #region CURRENT STAFF
        /// <summary>
        /// Starts from the staff_cells link table, so a cell appears once per active link of the
        /// given person; both the link and the cell must be active. The person is matched through
        /// staff.person_id, not through the link id.
        /// </summary>
        public static List<CellBase> GetAllByStaff(Int32 staffID)
        {
            try
            {
                using (var gabonetEntity = ContextManager.GetContext())
                {
                    return (from c in gabonetEntity.staff_cells.Include("cells")
                                     .Include("cells.cell_specs").Include("staff")
                            where c.Active && c.cells.active && c.staff.person_id == staffID
                            orderby c.cells.name
                            select new CellBase()
                            {
                                // Values come through the link's cells navigation; UnitIDX reads
                                // cells.units, which the query resolves without an Include.
                                CellID = c.cells.cell_id,
                                FullNameEncrypted = c.cells.full_name,
                                NameEncrypted = c.cells.name,
                                ReferralRequired = c.cells.cell_specs == null ? new bool?() : c.cells.cell_specs.referral_required,
                                UnitIDX = c.cells.units.unit_id,
                            }).ToList();
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in CellsManager.GetAll()");
                return null;
            }
        }
        #endregion

        /// <summary>
        /// Looks up the cell behind one staff-cell link by its staff_units_idx. When no link has
        /// that id, First throws and the catch returns 0; a link found with no cell also gives 0.
        /// Unlike the other link queries, this one does not check the Active flags.
        /// </summary>
        public static int GetCellIdByCellStaffId(int cellStaffId)
        {
            try
            {
                using (var gabonetEntity = ContextManager.GetContext())
                {
                    var item = (from c in gabonetEntity.staff_cells
                                where c.staff_units_idx == cellStaffId
                                select c.cells).First();

                    if (item != null)
                        return item.cell_id;
                    
                    return 0;
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in CellsManager.GetCellByCellStaffId()");
                return 0;
            }
        }

        /// <summary>
        /// Selects active cells whose unit belongs to the given institute, sorted by the stored
        /// name. The institute is reached through cells.units.institute in the where clause, and
        /// the projection matches GetAll.
        /// </summary>
        public static List<CellBase> GetAllByInstitute(Int32 instituteID)
        {
            try
            {
                using (var gabonetEntity = ContextManager.GetContext())
                {
                    return (from c in gabonetEntity.cells.Include("staff")
                                                         .Include("cell_specs")
                                                         .Include("cells.units")
                                                         .Include("cells.units.institute")
                            where c.active && c.units.institute.institute_id == instituteID
                            orderby c.name
                            select new CellBase()
                            {
                                CellID = c.cell_id,
                                FullNameEncrypted = c.full_name,
                                NameEncrypted = c.name,
                                ReferralRequired = c.cell_specs == null ? new bool?() : c.cell_specs.referral_required,
                                UnitIDX = c.units.unit_id,
                            }).ToList();



                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in CellsManager.GetAllByInstitute()");
                return null;
            }
        }

        /// <summary>
        /// Same selection as GetAllByInstitute, with the online notification flags and the NFZ
        /// queue id added to each CellBase.
        /// </summary>
        public static List<CellBase> GetWithOnlineSettingsAndQueuesByInstitute(Int32 instituteID)
        {
            try
            {
                using (var entity = ContextManager.GetContext())
                {
                    return (from c in entity.cells.Include("staff")
                                                         .Include("online_global_settings")
                                                         .Include("cell_specs")
                                                         .Include("cells.units")
                                                         .Include("cells.units.institute")
                                                         .Include("nfz_queue")
                            where c.active && c.units.institute.institute_id == instituteID
                            orderby c.name
                            select new CellBase()
                            {
                                // Each Use* flag is read from the first online_global_settings row
                                // only; it is false when the cell has no such row or when that row
                                // holds a null. NfzQueueId is the id of the first nfz_queue row
                                // when that row is active, otherwise -1: for example, a first
                                // queue with id 12 and active false gives -1 even if a later queue
                                // is active.
                                CellID = c.cell_id,
                                FullNameEncrypted = c.full_name,
                                NameEncrypted = c.name,
                                UseBooking = c.online_global_settings != null && c.online_global_settings.Any() ?
                                                    (c.online_global_settings.FirstOrDefault().booking_active != null ?
                                                        c.online_global_settings.FirstOrDefault().booking_active.Value : false) : false,
                                UseMailNotifications = c.online_global_settings != null && c.online_global_settings.Any() ?
                                                    (c.online_global_settings.FirstOrDefault().mail_active != null ?
                                                        c.online_global_settings.FirstOrDefault().mail_active.Value : false) : false,
                                UseSmsNotifications = c.online_global_settings != null && c.online_global_settings.Any() ?
                                                    (c.online_global_settings.FirstOrDefault().sms_active != null ?
                                                        c.online_global_settings.FirstOrDefault().sms_active.Value : false) : false,
                                ReferralRequired = c.cell_specs == null ? new bool?() : c.cell_specs.referral_required,
                                UnitIDX = c.units.unit_id,
                                NfzQueueId = c.nfz_queue != null && c.nfz_queue.Any() ? (c.nfz_queue.FirstOrDefault().active ? c.nfz_queue.FirstOrDefault().id : -1) : -1,
                            }).ToList();
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in CellsManager.GetAllByInstitute()");
                return null;
            }
        }

        /// <summary>
        /// Single-cell form of GetWithOnlineSettingsAndQueuesByInstitute; FirstOrDefault gives null
        /// for a missing or inactive cell, and the catch also returns null on failure.
        /// </summary>
        public static CellBase GetWithOnlineSettingsAndQueues(Int32 cellID)
        {
            try
            {
                using (var entity = ContextManager.GetContext())
                {
                    return (from c in entity.cells.Include("staff")
                                                         .Include("online_global_settings")
                                                         .Include("cell_specs")
                                                         .Include("nfz_queue")
                            where c.active && c.cell_id == cellID
                            orderby c.name
                            select new CellBase()
                            {
                                CellID = c.cell_id,
                                FullNameEncrypted = c.full_name,
                                NameEncrypted = c.name,
                                UseBooking = c.online_global_settings != null && c.online_global_settings.Any() ?
                                                    (c.online_global_settings.FirstOrDefault().booking_active != null ?
                                                        c.online_global_settings.FirstOrDefault().booking_active.Value : false) : false,
                                UseMailNotifications = c.online_global_settings != null && c.online_global_settings.Any() ?
                                                    (c.online_global_settings.FirstOrDefault().mail_active != null ?
                                                        c.online_global_settings.FirstOrDefault().mail_active.Value : false) : false,
                                UseSmsNotifications = c.online_global_settings != null && c.online_global_settings.Any() ?
                                                    (c.online_global_settings.FirstOrDefault().sms_active != null ?
                                                        c.online_global_settings.FirstOrDefault().sms_active.Value : false) : false,
                                ReferralRequired = c.cell_specs == null ? new bool?() : c.cell_specs.referral_required,
                                UnitIDX = c.units.unit_id,
                                NfzQueueId = c.nfz_queue != null && c.nfz_queue.Any() ? (c.nfz_queue.FirstOrDefault().active ? c.nfz_queue.FirstOrDefault().id : -1) : -1,
                            }).FirstOrDefault();
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in CellsManager.GetAllByInstitute()");
                return null;
            }
        }

        /// <summary>
        /// Returns the decrypted main phone. When the stored phone column is null or empty it
        /// decrypts phone2 instead. An inactive or missing cell, or any error, gives an empty
        /// string.
        /// </summary>
        public static string GetCellPhone(Int32 cellId)
        {
            try
            {
                using (var entity = ContextManager.GetContext())
                {
                    var result = (from c in entity.cells
                                  where c.active && c.cell_id == cellId
                                  select c).FirstOrDefault();
                    if (result != null)
                        return string.IsNullOrEmpty(result.phone) ? ContextManager.DecryptString(result.phone2) : ContextManager.DecryptString(result.phone);

                    return string.Empty;
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in CellsManager.GetCellPhone");
                return string.Empty;
            }
        }

        /// <summary>
        /// Soft delete: the cell row stays, and only the cell and each of its staff links get
        /// active = false, so GetAll-style queries stop returning them. The unit and institute are
        /// left untouched. Changes are saved inside one transaction, and First throws for an
        /// unknown id, which makes the method return false.
        /// </summary>
        public static Boolean DeleteCell(int cellID)
        {
            try
            {
                using (TransactionScope transaction = ContextManager.GetNewTransaction())
                {
                    using (var gabonetEntity = ContextManager.GetContext())
                    {
                        var item = (from c in gabonetEntity.cells
                                    where c.cell_id == cellID
                                    select c).First();

                        item.active = false;

                        // The staff_cells collection is loaded lazily here so every link is
                        // deactivated; Load is skipped for an entity in the Added state, which has
                        // no stored links to load.
                        if (!item.staff_cells.IsLoaded && item.EntityState != EntityState.Added)
                            item.staff_cells.Load();

                        foreach (var q in item.staff_cells)
                            q.Active = false;

                        gabonetEntity.SaveChanges();

                        transaction.Complete();
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in CellsManager.DeleteCell()");
                return false;
            }
        }

        /// <summary>
        /// Reverses DeleteCell and also sets the owning unit and its institute active, so the cell
        /// becomes visible again through the unit- and institute-filtered queries. Every staff link
        /// of the cell is set active, whatever its state was before the delete. Returns false when
        /// the id is unknown or saving fails.
        /// </summary>
        public static Boolean RestoreCell(int cellID)
        {
            try
            {
                using (TransactionScope transaction = ContextManager.GetNewTransaction())
                {
                    using (var gabonetEntity = ContextManager.GetContext())
                    {
                        var item = (from c in gabonetEntity.cells.Include("units").Include("units.institute")
                                    where c.cell_id == cellID
                                    select c).First();

                        item.active = true;
                        // units and units.institute are included in the query above, so these
                        // navigations are loaded before their flags are set.
                        item.units.active = true;
                        item.units.institute.active = true;
                        if (!item.staff_cells.IsLoaded && item.EntityState != EntityState.Added)
                            item.staff_cells.Load();

                        foreach (var q in item.staff_cells)
                            q.Active = true;

                        gabonetEntity.SaveChanges();

                        transaction.Complete();
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in CellsManager.DeleteCell()");
                return false;
            }
        }




        /// <summary>
        /// Inserts or updates one cell inside the caller's context. A CellID of 0 or less means a
        /// new cell. The method returns false instead of throwing, so the caller decides whether to
        /// complete its transaction. Every save sets the cell active, including one that was
        /// soft-deleted.
        /// </summary>
        internal static bool SaveCell(CellToAdd cell, gabonetEntities entity)
        {
            try
            {
                cells gabinetCell;
                // A new cell gets two fresh address rows: Address holds the main address and
                // Address1 holds the second one filled further down. The unit is cell.DBUnit when
                // the caller already has that entity in this context, otherwise it is looked up by
                // UnitID, and First throws if no unit matches, which ends in a false result.
                if (cell.CellID <= 0)
                {
                    gabinetCell = GetNewCell();
                    entity.AddTocells(gabinetCell);
                    gabinetCell.Address = AddressManager.GetNewAddress();
                    gabinetCell.Address1 = AddressManager.GetNewAddress();
                    entity.AddToAddress(gabinetCell.Address);
                    entity.AddToAddress(gabinetCell.Address1);
                    gabinetCell.units = cell.DBUnit ?? entity.units.Where(u => u.unit_id == cell.UnitID).First();
                }
                else
                {
                    // An existing cell is loaded by id, and both address references are loaded so
                    // SetAddress below writes into the stored address rows rather than into null
                    // references.
                    gabinetCell = entity.cells.Where(ce => ce.cell_id == cell.CellID).First();

                    if (!gabinetCell.Address1Reference.IsLoaded)
                        gabinetCell.Address1Reference.Load();

                    if (!gabinetCell.AddressReference.IsLoaded)
                        gabinetCell.AddressReference.Load();
                }

                // DBCells must point at the entity before saveQueues runs, because new queues are
                // linked to the cell through it.
                cell.DBCells = gabinetCell;
                // Text fields are stored through ContextManager.EncryptString; the read methods
                // return them as *Encrypted values or decrypt them with
                // ContextManager.DecryptString.
                gabinetCell.account = ContextManager.EncryptString(cell.AccountNumber);
                gabinetCell.account_name = ContextManager.EncryptString(cell.AccountName);
                gabinetCell.active = true;
                gabinetCell.activity_begin = cell.BeginDate;
                gabinetCell.activity_end = cell.EndDate;
                gabinetCell.email = ContextManager.EncryptString(cell.Email);
                gabinetCell.fax = ContextManager.EncryptString(cell.Fax);
                gabinetCell.full_name = ContextManager.EncryptString(cell.NameFull);
                gabinetCell.name = ContextManager.EncryptString(cell.NameShort);
                gabinetCell.phone = ContextManager.EncryptString(cell.Phone1);
                gabinetCell.phone2 = ContextManager.EncryptString(cell.Phone2);
                gabinetCell.www = ContextManager.EncryptString(cell.Www);
                gabinetCell.additional_line_for_prints = ContextManager.EncryptString(cell.AditionalPrintsHeaderLine);
                gabinetCell.nfz_code = ContextManager.EncryptString(cell.NfzCode);

                cell.SetAddress(gabinetCell.Address, entity);

                // Dictionary entries are fetched through their managers with the same context, so
                // the references belong to this context; a null selection clears the reference.
                gabinetCell.cell_specs = cell.CellSpec == null ? null : CellSpecsManager.GetByID(cell.CellSpec.ID, entity);
                gabinetCell.specs = cell.Spec == null ? null : SpecsManager.GetByID(cell.Spec.ID, entity);
                gabinetCell.unit_type = cell.UnitType == null ? null : UnitTypesManager.GetByID(cell.UnitType.ID, entity);
                gabinetCell.practice_kind = cell.PracticeKind == null ? null : PracticeKindsManager.GetByID(cell.PracticeKind.ID, entity);
                gabinetCell.partner_first_name = ContextManager.EncryptString(cell.PartnerFirstName);
                gabinetCell.partner_middle_name = ContextManager.EncryptString(cell.PartnerMiddleName);
                gabinetCell.partner_last_name = ContextManager.EncryptString(cell.PartnerLastName);
                gabinetCell.res_code_part7 = ContextManager.EncryptString(cell.ResCodepart7);

                // With OneAddress the second address row receives a copy of the main address;
                // otherwise it takes the separate forwarding address from SetForwAddress.
                if (cell.OneAddress)
                    cell.SetAddress(gabinetCell.Address1, entity);
                else
                    cell.SetForwAddress(gabinetCell.Address1, entity);

                gabinetCell.one_address = cell.OneAddress;

                // Queue rows are written only when the NFZ setting is enabled; otherwise existing
                // queue rows are left as they are.
                if (CommonGabinetSettings.UseNfz)
                    saveQueues(cell, entity);

                // The first SaveChanges writes the cell, its addresses and queues, so a new cell
                // has its real id; the settings are then saved under that id.
                // When the caller owns the transaction, a false result leaves that transaction
                // uncompleted.
                entity.SaveChanges();

                // Mail and SMS settings are saved only when the caller supplied them; a null
                // leaves the stored settings unchanged.
                if (cell.NotificationSettingsMail != null)
                    OnlineSettingsManager.SaveMailSettingsForCell(cell.NotificationSettingsMail, gabinetCell.cell_id, entity);

                if (cell.NotificationSettingSms != null)
                    OnlineSettingsManager.SaveSmsSettingsForCell(cell.NotificationSettingSms, gabinetCell.cell_id, entity);

                entity.SaveChanges();

                return true;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in CellsManager.AddCellWithoutTrans()");
                return false;
            }
        }

        /// <summary>
        /// Writes the cell-wide queue and the per-procedure queues from the CellToAdd into the
        /// context without saving; SaveCell's first SaveChanges stores them. A queue with ID
        /// greater than 0 is updated in place, and First throws if that id is not stored; any other
        /// ID creates a new queue with id -1 linked to cell.DBCells.
        /// </summary>
        private static void saveQueues(CellToAdd cell, gabonetEntities entity)
        {
            if (cell.QueueToCell != null)
            {
                nfz_queue queue = null;
                if (cell.QueueToCell.ID > 0)
                    queue = entity.nfz_queue.First(q => q.id == cell.QueueToCell.ID);
                else
                {
                    queue = nfz_queue.Createnfz_queue(-1, string.Empty, true, true);
                    queue.cells = cell.DBCells;
                    entity.AddTonfz_queue(queue);
                }

                // Set for both existing and new queues, so the caller's AdditionDate and Active
                // always overwrite the stored values.
                queue.queue_initialized = cell.QueueToCell.AdditionDate;
                queue.active = cell.QueueToCell.Active;
            }

            if (cell.QueuesForProcedures != null)
            {
                foreach (var qP in cell.QueuesForProcedures)
                {
                    nfz_queue queue = null;
                    if (qP.ID > 0)
                        queue = entity.nfz_queue.First(q => q.id == qP.ID);
                    else
                    {
                        queue = nfz_queue.Createnfz_queue(-1, string.Empty, true, true);
                        queue.cells = cell.DBCells;
                        // Only a new per-procedure queue is linked to its procedure, looked up by
                        // qP.Procedure.Id. A missing procedure throws, and the exception reaches
                        // SaveCell's catch, which returns false. An existing queue keeps its
                        // procedure link.
                        queue.nfz_procedures_for_queues = entity.nfz_procedures_for_queues.First(p => p.id == qP.Procedure.Id);
                        entity.AddTonfz_queue(queue);
                    }

                    queue.queue_initialized = qP.AdditionDate;
                    queue.active = qP.Active;
                }
            }
        }

        /// <summary>
        /// Runs the internal SaveCell in a new transaction and completes it only on a true result;
        /// when the result is false, disposing the scope without Complete rolls back both
        /// SaveChanges calls. The context is disposed before Complete is called.
        /// </summary>
        public static Boolean SaveCell(CellToAdd cell)
        {
            try
            {
                bool result = false;
                using (TransactionScope transaction = ContextManager.GetNewTransaction())
                {
                    using (var gabonetEntity = ContextManager.GetContext())
                    {
                        result = SaveCell(cell, gabonetEntity);
                    }
                    if (result)
                    {
                        transaction.Complete();
                    }
                }
                // Cached institute data is cleared after the scope ends, whether the save
                // succeeded or not; it is skipped only when an exception escapes to the catch
                // below.
                GabinetCurrent.ClearInstituteData();
                return result;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in CellsManager.SaveCell()");
                return false;
            }
        }

        /// <summary>
        /// Returns the link with its cell and staff names as stored (encrypted). Both the link and
        /// the cell must be active. A missing or inactive link makes First throw, and the result is
        /// null.
        /// </summary>
        public static StaffCell GetStaffCellByID(Int64 staffCellID)
        {
            try
            {
                using (var entity = ContextManager.GetContext())
                {
                    return (from s in entity.staff_cells.Include("cells").Include("staff")
                            where s.Active && s.cells.active && s.staff_units_idx == staffCellID
                            orderby s.cells.name
                            select new StaffCell()
                                            {
                                                CellID = s.cells.cell_id,
                                                CellNameEnctypted = s.cells.name,
                                                StaffCellID = s.staff_units_idx,
                                                StaffIDX = s.staff.person_id,
                                                StaffNameEnctypted = s.staff.name,
                                                StaffSurnameEnctypted = s.staff.surname,
                                                Active = s.Active,
                                            }).First();
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in CellsManager.GetAllStaff_CellsByStaff()");
                return null;
            }
        }

        /// <summary>
        /// Same filter as the public overload, but returns the tracked staff_cells entity from the
        /// caller's context so it can be changed and saved there; null when no active link matches.
        /// </summary>
        internal static staff_cells GetStaffCellByID(Int64 staffCellID, gabonetEntities entity)
        {
            try
            {
                return (from s in entity.staff_cells.Include("staff").Include("cells")
                        where s.Active && s.cells.active && s.staff_units_idx == staffCellID
                        orderby s.cells.name
                        select s).First();
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in CellsManager.GetAllStaff_CellsByStaff()");
                return null;
            }
        }

        /// <summary>
        /// Counts distinct institutes reached through the person's active links, where the cell,
        /// its unit and its institute must all be active. For example, links to three cells, two
        /// under institute 5 and one under institute 7, give 2. Errors are logged and rethrown, not
        /// turned into a default.
        /// </summary>
        public static int GetInstitutesCountByStaff(Int32 staffID)
        {
            try
            {
                using (var gabonetEntity = ContextManager.GetContext())
                {
                    var list = (from c in gabonetEntity.staff_cells.Include("staff").Include("cells")
                                                .Include("cells.units").Include("cells.units.institute")
                                where c.Active && c.cells.active && c.cells.units.active && c.cells.units.institute.active && c.staff.person_id == staffID
                                orderby c.cells.name
                                select c.cells.units.institute.institute_id).Distinct().Count();
                    
                    return list;

                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in CellsManager.GetInstitutesCountByStaff()");
                throw;
            }
        }

        /// <summary>
        /// 94.12.02 Metoda zliczajx¹ ilosæ komórek w jednostce
        /// 95.05.18  dodawac warunki ze jednsotki i komrki s¹ aktywne
        /// </summary>
        public static int GetUnitsCount(int unitID)
        {
            // Counts active cells of the given unit, and only while that unit is itself active; an
            // inactive unit gives 0. Errors are logged and rethrown.
            try
            {
                using (var gabonetEntity = ContextManager.GetContext())
                {
                    int result = (from i in gabonetEntity.cells.Include("units")
                                  where i.units.unit_id == unitID && i.active && i.units.active
                                  select i).Count();
                    return result;
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in InstituteManager.GetUnitsCount()");
                throw;
            }
        }

        /// <summary>
        /// 94.12.02 Metoda zliczajx¹ ilosæ komórek
        /// 95.05.18 dodwanie warunku aktywnoœci komorki
        /// 2012.03.22 metodi propawona do aktywnych
        /// </summary>
        public static int GetCellsCount()
        {
            // Counts active cells across all units; errors are logged and rethrown.
            try
            {
                using (var gabonetEntity = ContextManager.GetContext())
                {
                    int result = (from i in gabonetEntity.cells
                                  where i.active
                                  select i).Count();
                    return result;
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in CellsManager.GetCellsCount()");
                throw;
            }
        }

        /// <summary>
        /// Zapis komorki zwiazanej z instytucja
        /// </summary>
        internal static cells SaveCellFromInstitute(InstituteToAdd cell, units u, gabonetEntities entity)
        {
            // Always creates a new cell under the given unit, filling only the contact, name and
            // address fields an InstituteToAdd carries. Specs, queues and notification settings
            // are not set here. SaveChanges runs immediately so the returned entity has its stored
            // id. Failures return null, and the caller's transaction is left for the caller to
            // handle.
            try
            {
                cells gabinetCell = null;


                gabinetCell = GetNewCell();
                entity.AddTocells(gabinetCell);
                gabinetCell.Address = AddressManager.GetNewAddress();
                gabinetCell.Address1 = AddressManager.GetNewAddress();
                entity.AddToAddress(gabinetCell.Address);
                entity.AddToAddress(gabinetCell.Address1);
                gabinetCell.units = u;
                gabinetCell.account = ContextManager.EncryptString(cell.AccountNumber);
                gabinetCell.account_name = ContextManager.EncryptString(cell.AccountName);
                gabinetCell.active = true;
                gabinetCell.activity_begin = cell.BeginDate;
                gabinetCell.activity_end = cell.EndDate;
                gabinetCell.email = ContextManager.EncryptString(cell.Email);
                gabinetCell.fax = ContextManager.EncryptString(cell.Fax);
                gabinetCell.full_name = ContextManager.EncryptString(cell.NameFull);
                gabinetCell.name = ContextManager.EncryptString(cell.NameShort);
                gabinetCell.phone = ContextManager.EncryptString(cell.Phone1);
                gabinetCell.phone2 = ContextManager.EncryptString(cell.Phone2);
                gabinetCell.www = ContextManager.EncryptString(cell.Www);

                cell.SetAddress(gabinetCell.Address, entity);



                // Same address rule as SaveCell: the second address copies the main one when
                // OneAddress is set, otherwise it takes the forwarding address.
                if (cell.OneAddress)
                    cell.SetAddress(gabinetCell.Address1, entity);
                else
                    cell.SetForwAddress(gabinetCell.Address1, entity);
                gabinetCell.one_address = cell.OneAddress;

                entity.SaveChanges();

                return gabinetCell;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in CellsManager.SaveCellFromInstitute()");
                return null;
            }
        }

        /// <summary>
        /// Returns the tracked entity in the caller's context, active or not. An unknown id makes
        /// First throw; the error is logged and rethrown.
        /// </summary>
        internal static cells GetCellFromDB(int id, gabonetEntities entity)
        {
            try
            {
                return (from c in entity.cells
                        where c.cell_id == id
                        select c).First();
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Exception in CellsManager.GetCellFromDB()");
                throw;
            }
        }

#region CELLTOADD
        /// <summary>
        /// Maps the reader's current row, so the reader must already be positioned by Read. Names,
        /// contact fields and partner names stay encrypted in *Encrypted properties, while the
        /// print header line, the RESCODEPART7 value and the NFZ code are decrypted here. The
        /// *Setter properties receive the raw nullable dictionary ids.
        /// </summary>
        internal static CellToAdd GetCellToAdd(SqlDataReader reader)
        {
            CellToAdd cellToReturn = new CellToAdd();
            AddressManager.ReadAddressFromReader(reader, cellToReturn);
            cellToReturn.AccountNameEncrypted = reader.GetStringValue("ACCOUNTNAME");
            cellToReturn.InstituteID = reader.GetInt32Value("INSTITUTEIDX");
            cellToReturn.AccountNumberEncrypted = reader.GetStringValue("ACCOUNT");
            cellToReturn.BeginDate = reader.GetNullableDateTimeValue("ACTIVITYBEGIN");
            cellToReturn.EmailEncrypted = reader.GetStringValue("EMAIL");
            cellToReturn.EndDate = reader.GetNullableDateTimeValue("ACTIVITYEND");
            cellToReturn.FaxEncrypted = reader.GetStringValue("FAX");
            cellToReturn.UnitID = reader.GetInt32Value("UNITIDX");
            cellToReturn.NameFullEncrypted = reader.GetStringValue("NAMEFULL");
            cellToReturn.NameShortEncrypted = reader.GetStringValue("NAMESHORT");
            cellToReturn.Phone1Encrypted = reader.GetStringValue("PHONE");
            cellToReturn.Phone2Encrypted = reader.GetStringValue("PHONE2");
            cellToReturn.CellID = reader.GetInt32Value("CELLID");
            cellToReturn.WwwEncrypted = reader.GetStringValue("WWW");
            cellToReturn.CellSpecSetter = reader.GetNullableInt32Value("CELLSPECIDX");
            cellToReturn.SpecSetter = reader.GetNullableInt32Value("SPECIDX");
            // CELLADDLINE falls back to an empty string when the column holds no value, before it
            // is decrypted.
            cellToReturn.AditionalPrintsHeaderLine = ContextManager.DecryptString(reader.GetStringValueWithDefaultValue("CELLADDLINE", string.Empty));
            cellToReturn.UnitTYpeSetter = reader.GetNullableInt32Value("UNITTYPEIDX");
            cellToReturn.ResCodepart7 = ContextManager.DecryptString(reader.GetStringValue("RESCODEPART7"));
            // Notification settings come from separate OnlineSettingsManager lookups by CellID, so
            // CELLID must be read before these calls; in GetCellsToEditByUnit this runs once per
            // row.
            cellToReturn.NotificationSettingsMail = OnlineSettingsManager.GetEmailSettingForCell(cellToReturn.CellID);
            cellToReturn.NotificationSettingSms = OnlineSettingsManager.GetSmsSettingForCell(cellToReturn.CellID);
            cellToReturn.NfzCode = ContextManager.DecryptString(reader.GetStringValue("NFZCODE"));
            cellToReturn.PartnerFirstNameEncrypted = reader.GetStringValue("PARTNERFIRSTNAME");
            cellToReturn.PartnerMiddleNameEncrypted = reader.GetStringValue("PARTNERMIDDLENAME");
            cellToReturn.PartnerLastNameEncrypted = reader.GetStringValue("PARTNERLASTNAME");
            cellToReturn.PracticeKindSetter = reader.GetNullableInt32Value("PRACTICEKINDIDX");
            cellToReturn.IsActive = reader.GetBoolValue("active");

            return cellToReturn;
        }

        /// <summary>
        /// usp_getCellToEdit returns three result sets in a fixed order: the cell row, then NFZ
        /// cell data, then the cell's queues. Each NextResult call moves to the next one, so the
        /// reading order here must match the procedure. When no cell row comes back, the
        /// InvalidOperationException is caught and the method returns null.
        /// </summary>
        public static CellToAdd GetCellToAdd(Int32 cellID)
        {
            SqlConnection gabonetConnection = null;
            SqlDataReader reader = null;

            try
            {
                gabonetConnection = SQLConnectionManager.GetGabonetConnection();

                using (SqlCommand command = new SqlCommand("usp_getCellToEdit", gabonetConnection))
                {
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("cellID", cellID);

                    reader = command.ExecuteReader();

                    if (reader.Read())
                    {
                        var result = GetCellToAdd(reader);

                        reader.NextResult();
                        result.NfzCellsData = NfzMessages.DataReaders.ReadNfzCellData(reader);

                        reader.NextResult();
                        var queues = NfzMessages.DataReaders.ReadNfzQueuesForCell(reader);

                        // The queue without a procedure becomes the cell-wide QueueToCell, and the
                        // rest become per-procedure queues. UseQueues is true when any queue, of
                        // either kind, is active.
                        result.UseQueues = queues.Any(q => q.Active);
                        result.QueueToCell = queues.FirstOrDefault(q => q.Procedure == null);
                        result.QueuesForProcedures = new AdvancedList<NfzCellQueue>(queues.Where(q => q.Procedure != null).ToList());

                        // Special-factor months start as a single entry for the current year with
                        // no months selected; they are not read from the database.
                        result.MonthsWithSpecialFactor = new List<NfzCellSpecialFactorInMonth>()
                        {
                            new NfzCellSpecialFactorInMonth()
                            {
                                Year = (Int16)DateTime.Today.Year,
                                Months = new List<Int16>()
                            }
                        };

                        return result;
                    }
                    else
                    {
                        throw new InvalidOperationException("Brak danych!!!");
                    }
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in UnitsManager.GetUnitToAdd()");
                return null;
            }
            finally
            {
                // Runs on every path, including the null-returning ones, so the connection and
                // reader opened above are closed; both may still be null if opening the connection
                // failed.
                SQLConnectionManager.CloseConnectionReader(gabonetConnection, reader);
            }
        }

        /// <summary>
        /// Reads every row of usp_getCellToEditByUnit, with the unit id passed in the parameter
        /// named instituteID. Only the first result set is read, so NFZ data and queues are not
        /// filled as they are in GetCellToAdd(cellID). Gives an empty list when no rows come back
        /// and null on error.
        /// </summary>
        internal static List<CellToAdd> GetCellsToEditByUnit(int unitID)
        {
            SqlConnection gabonetConnection = null;
            SqlDataReader reader = null;

            try
            {
                gabonetConnection = SQLConnectionManager.GetGabonetConnection();

                using (SqlCommand command = new SqlCommand("usp_getCellToEditByUnit", gabonetConnection))
                {
                    command.CommandType = System.Data.CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("instituteID", unitID);

                    reader = command.ExecuteReader();
                    List<CellToAdd> cellsToReturn = new List<CellToAdd>();

                    while (reader.Read())
                    {
                        cellsToReturn.Add(GetCellToAdd(reader));
                    }

                    return cellsToReturn;


                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in UnitsManager.GetCellsToEditByUnit()");
                return null;
            }
            finally
            {
                SQLConnectionManager.CloseConnectionReader(gabonetConnection, reader);
            }
        }
        #endregion
    }
}
