/*
 * Builds per-staff and per-group permission maps from the database's right items and object
 * rights, and saves edits to those rights. The list of active right items is loaded once into a
 * static cache by CacheData and read through GetAll. The empty map, edit settings and permission
 * views are all seeded from that cache. Group rows are matched by staff_group and personal rows by
 * the staff's person_id; where both apply, personal rows are layered over group rows. Save methods
 * either update existing object_right rows by ID or create new ones, and most wrap their writes in
 * a TransactionScope. Failures are logged and reported as null or false, except
 * SaveRigthsWithoutTransaction for AccessSettings, which rethrows.
 */
using System;
using System.Collections.Generic;
using GabinetDAO.Common;
using GabinetDAO.UIObjects;
using GabinetDB;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.DataManagers.StafDataManagers;
using System.Linq;
using System.Data.Objects;
using System.Transactions;
using GabinetDAO.UIObjects.Staff;

namespace GabinetDAO.DataManagers.DictionaresDataManagers
{
    using SelteTix;
    /// <summary>
    /// Every member is static, so the right-item cache is shared across all callers in the process.
    /// </summary>
    public class RightItemsManager
    {
        #region Cache data
        /// <summary>
        /// Null means not loaded yet; both GetAll and ClearData depend on that.
        /// </summary>
        private static List<RightItem> _rights_items = null;

        /// <summary>
        /// Loads the cache on first use and then returns that same list instance on every call. If
        /// loading fails, the error is logged inside CacheData and this method returns the field,
        /// which is still null if nothing was loaded before.
        /// </summary>
        public static List<RightItem> GetAll()
        {
            try
            {
                if (_rights_items == null)
                {
                    CacheData();
                }
                return _rights_items;
            }
            catch (Exception ex)
            {
                SelteTix.LogError(ex, "Error in RightItemsManager.GetAll()");
                return null;
            }
        }

        /// <summary>
        /// Replaces the cache with a fresh list of only the active rights_item rows. On any failure
        /// the error is logged and the field keeps whatever it held before.
        /// </summary>
        public static void CacheData()
        {
            try
            {
                using (gabonetEntities entity = ContextManager.GetContext())
                {
                    _rights_items = (from r in entity.rights_item
                                     where r.active
                                     select new RightItem
                                     {
                                         Timestamp = r.timestamp,
                                         RightItemID = r.rights_item_id,
                                         Name = r.name,
                                         Code = r.code
                                     }).ToList();
                }
            }
            catch (Exception ex)
            {
                SelteTix.LogError(ex, "Error in RightItemsManager.CacheData()");
            }
        }
        #endregion

        /// <summary>
        /// Makes a code-to-permission map in which every cached right item starts as NotAvailable.
        /// If two items share a code, Add throws, the error is logged and null is returned.
        /// </summary>
        public static Dictionary<string, PermissionEnum> GetEmptyAccessDictionary()
        {
            try
            {
                Dictionary<string, PermissionEnum>  accessDictionary = new Dictionary<string, PermissionEnum>();
                foreach (RightItem r in GetAll())
                {
                    accessDictionary.Add(r.Code, PermissionEnum.NotAvailable);
                }
                return accessDictionary;
            }
            catch (Exception ex)
            {
                SelteTix.LogError(ex, "Error in RightItemsManager.GetEmptyAccessDictionary()");
                return null;
            }
        }

        #region Load object rights
        /// <summary>
        /// Looks up rights for the StaffGroup code of the given type; the overload below does the
        /// actual query.
        /// </summary>
        public static List<ObjectRight> GetRightsByStaffType(StaffType staffType)
        {
            return GetRightsByStaffType(staffType.StaffGroup);
        }

        /// <summary>
        /// Returns group-level rights: active object_right rows whose right item is also active and
        /// whose staff_group equals groupCode. An unknown code gives an empty list. Each entity is
        /// projected into new ObjectRight and RightItem objects, so the result does not depend on
        /// the disposed context.
        /// </summary>
        public static List<ObjectRight> GetRightsByStaffType(string groupCode)
        {
            try
            {
                using (gabonetEntities entities = ContextManager.GetContext())
                {
                    return (from o in entities.object_right.Include("rights_item")
                            where o.active
                            where o.rights_item.active
                            where o.staff_group == groupCode
                            select new ObjectRight
                            {
                                ObjectRightID = o.object_right_id,
                                RightsItem = new RightItem
                                {
                                    Code = o.rights_item.code,
                                    Name = o.rights_item.name,
                                    RightItemID = o.rights_item.rights_item_id,
                                    Timestamp = o.rights_item.timestamp
                                },
                                StaffGroup = o.staff_group,
                                Timestamp = o.timestamp,
                                Value = o.value,
                                Permission = o.permission
                            }).ToList();
                }
            }
            catch (Exception ex)
            {
                SelteTix.LogError(ex, "Error in RightItemsManager.GetRightsByStaffType()");
                return null;
            }
        }

        /// <summary>
        /// Picks which group's rights apply to a staff member. A staff member in group "5" with no
        /// current StaffCell gets the rights of the first staff type whose group is "4". Anyone
        /// else gets the rights of their own group. If no type has group "4", First throws and null
        /// is returned.
        /// </summary>
        public static List<ObjectRight> GetRightsByStaffOrType(int staffID, StaffCell currentStaffCell)
        {
            try
            {
                List<ObjectRight> list = null;

                StaffType currenStaffType = StaffManager.GetStaffType(staffID);

                if (currenStaffType.StaffGroup == "5" && currentStaffCell == null)
                    list = GetRightsByStaffType(StaffTypesManager.GetAll().Where(g => g.StaffGroup == "4").First());
                else
                    list = GetRightsByStaffType(currenStaffType);
                return list;
            }
            catch (Exception ex)
            {
                SelteTix.LogError(ex, "Error in RightItemsManager.GetRightsByStaffOrType()");
                return null;
            }
        }

        /// <summary>
        /// Returns personal rights: active object_right rows, with an active right item, whose
        /// linked staff has person_id equal to staffID. The projection matches
        /// GetRightsByStaffType, so both lists can be merged by item code.
        /// </summary>
        public static List<ObjectRight> GetRightsByStaff(int staffID)
        {
            try
            {
                using (gabonetEntities entities = ContextManager.GetContext())
                {
                    return (from o in entities.object_right.Include("rights_item").Include("staff")
                            where o.active
                            where o.rights_item.active
                            where o.staff.person_id == staffID
                            select new ObjectRight
                            {
                                ObjectRightID = o.object_right_id,
                                RightsItem = new RightItem
                                {
                                    Code = o.rights_item.code,
                                    Name = o.rights_item.name,
                                    RightItemID = o.rights_item.rights_item_id,
                                    Timestamp = o.rights_item.timestamp
                                },
                                StaffGroup = o.staff_group,
                                Timestamp = o.timestamp,
                                Value = o.value,
                                Permission = o.permission
                            }).ToList();
                }
            }
            catch (Exception ex)
            {
                SelteTix.LogError(ex, "Error in RightItemsManager.GetRightsByStaffType()");
                return null;
            }
        }

        /// <summary>
        /// Computes effective permissions in three passes. Every code starts as NotAvailable, group
        /// rows then set their stored permission, and personal rows then adjust codes that are
        /// neither NotAvailable nor Static.
        /// </summary>
        public static Dictionary<string, PermissionEnum> LoadRightsByStaff(int staffID, StaffCell currentStaffCell)
        {
            try
            {
                Dictionary<string, PermissionEnum> accessDictionary = GetEmptyAccessDictionary();
                List<ObjectRight> list = GetRightsByStaffOrType(staffID, currentStaffCell);               

                // If the group lookup failed and gave null, the all-NotAvailable map is returned
                // without applying any personal rows.
                if (list != null)
                {
                    foreach (ObjectRight r in list)
                    {
                        // A group row whose code is not in the cache makes the indexer return null
                        // for its item, so the error is logged and null is returned. The stored
                        // permission number is cast directly to PermissionEnum.
                        accessDictionary[r.RightsItem.Code] = (PermissionEnum)r.Permission;
                    }
                    list = GetRightsByStaff(staffID);
                    foreach (ObjectRight r in list)
                    {
                        // Example: the group gives code X Available and a personal row has Value
                        // true, so X becomes Default. With Value false it becomes Available. If
                        // the group had X as Static, the personal row is ignored.
                        if (accessDictionary[r.RightsItem.Code] != PermissionEnum.NotAvailable && accessDictionary[r.RightsItem.Code] != PermissionEnum.Static)
                        {
                            if (r.Value)
                            {
                                accessDictionary[r.RightsItem.Code] = PermissionEnum.Default;
                            }
                            else
                            {
                                accessDictionary[r.RightsItem.Code] = PermissionEnum.Available;
                            }
                        }
                    }
                }
                return accessDictionary;
            }
            catch (Exception ex)
            {
                SelteTix.LogError(ex, "Error in RightItemsManager.LoadRightsByStaff()");
                return null;
            }
        }

        /// <summary>
        /// Builds the per-staff editor model with one AccessSettings per cached item. Group rows
        /// fill DefaultObject and DefaultValue and also seed OwnValue. Personal rows then set
        /// OwnObject and overwrite OwnValue.
        /// </summary>
        public static Dictionary<string, AccessSettings> GetEditSettingsByStaff(int staffID)
        {
            try
            {
                using (gabonetEntities entities = ContextManager.GetContext())
                {
                    StaffType type = StaffManager.GetStaffType(staffID);
                    Dictionary<string, AccessSettings> dictionary = new Dictionary<string, AccessSettings>();
                    //items
                    List<RightItem> items = GetAll();
                    foreach (RightItem r in items)
                    {
                        // Every cached code gets an entry before any rows are applied, so the
                        // indexers below find an entry for each active item.
                        AccessSettings l = new AccessSettings(r);                        
                        dictionary.Add(r.Code, l);
                    }

                    //settings by staff type
                    List<ObjectRight> list = GetRightsByStaffType(type);
                    foreach (ObjectRight r in list)
                    {
                        dictionary[r.RightsItem.Code].DefaultObject = r;
                        dictionary[r.RightsItem.Code].DefaultValue = r.Value;
                        // OwnValue starts at the group value. An item with no personal row
                        // therefore shows the default, for example group true leads to OwnValue
                        // true.
                        dictionary[r.RightsItem.Code].OwnValue = r.Value;
                    }

                    //settings by staff
                    list = GetRightsByStaff(staffID);
                    foreach (ObjectRight r in list)
                    {
                        dictionary[r.RightsItem.Code].OwnObject = r;
                        // A personal row replaces the seeded value. For example, with group true
                        // and personal false, OwnValue ends up false while DefaultValue stays
                        // true.
                        dictionary[r.RightsItem.Code].OwnValue = r.Value;
                    }
                    return dictionary;
                }
            }
            catch (Exception ex)
            {
                SelteTix.LogError(ex, "Error in RightItemsManager.GetEditSettingsByStaff()");
                return null;
            }
        }

        /// <summary>
        /// Runs the AccessSettings save inside a new transaction. Because the inner method
        /// rethrows, any failure skips Complete, so the scope rolls back, the error is logged and
        /// false is returned.
        /// </summary>
        public static bool SaveRigths(List<AccessSettings> list, int staffID, bool useDefaultValues)
        {
            try
            {
                using (TransactionScope transactionScope = ContextManager.GetNewTransaction())
                {
                    SaveRigthsWithoutTransaction(list, staffID, useDefaultValues);
                    transactionScope.Complete();
                }
                return true;
            }
            catch (Exception ex)
            {
                SelteTix.LogError(ex, "Error in RightItemsManager.SaveRigths()");
                return false;
            }
        }

        /// <summary>
        /// Saves a PermissionStatus list for one staff member and calls SaveChanges once at the
        /// end, inside one transaction.
        /// </summary>
        public static bool SaveRigths(List<PermissionStatus> list, int staffID)
        {
            try
            {
                using (TransactionScope transactionScope = ContextManager.GetNewTransaction())
                {
                    using (gabonetEntities entities = ContextManager.GetContext())
                    {
                        foreach (PermissionStatus acc in list)
                        {
                            // Any non-null OwnObject is treated as an existing row and looked up
                            // by its ID. If no row matches, First throws and the whole save fails.
                            if (acc.OwnObject != null)
                            {
                                object_right right = entities.object_right.Where(o => o.object_right_id == acc.OwnObject.ObjectRightID).First();
                                right.value = acc.Value;
                                right.active = true;
                            }
                            else
                            {                                
                                // A new active row holds the item's value and is linked to the
                                // right item and to the staff member, both loaded through this
                                // same context.
                                object_right right = object_right.Createobject_right(-1, true, acc.Value, ContextManager.EmptyTimeStamp);
                                right.rights_item = GetByID(acc.RigtsObject.RightItemID, entities);
                                right.staff = StaffManager.GetStaffByID(staffID, entities);
                                entities.AddToobject_right(right);                                
                            }                            
                        }
                        entities.SaveChanges();
                        transactionScope.Complete();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                SelteTix.LogError(ex, "Error in RightItemsManager.SaveRigths()");
                return false;
            }
        }

        /// <summary>
        /// Works on a context and staff entity owned by the caller and never calls SaveChanges, so
        /// the caller must save and manage the transaction. Errors are logged and reported as false
        /// rather than thrown.
        /// </summary>
        internal static bool SaveRigthsWithoutTransaction(List<PermissionStatus> list, staff staff, gabonetEntities entity)
        {
            try
            {                
                    foreach (PermissionStatus acc in list)
                    {
                        // Only an OwnObject with a positive ID counts as a stored row. Otherwise a
                        // new row is added for the given staff entity.
                        if (acc.OwnObject != null && acc.OwnObject.ObjectRightID > 0)
                        {
                            object_right right = entity.object_right.Where(o => o.object_right_id == acc.OwnObject.ObjectRightID).First();
                            right.value = acc.Value;
                            right.active = true;
                        }
                        else
                        {
                            object_right right = object_right.Createobject_right(-1, true, acc.Value, ContextManager.EmptyTimeStamp);
                            right.rights_item = GetByID(acc.RigtsObject.RightItemID, entity);
                            right.staff = staff;                            
                            entity.AddToobject_right(right);
                        }
                    }   
                
                return true;
            }
            catch (Exception ex)
            {
                SelteTix.LogError(ex, "Error in RightItemsManager.SaveRigths()");
                return false;
            }
        }

        /// <summary>
        /// Loads one rights_item by ID through the caller's context, so that the new row and the
        /// item are tracked by the same context. If the ID is missing, First throws.
        /// </summary>
        private static rights_item GetByID(short p, gabonetEntities entity)
        {
            return entity.rights_item.Where(r => r.rights_item_id == p).First();
        }

        /// <summary>
        /// Opens its own context but no transaction, so it relies on the caller for atomicity, as
        /// SaveRigths above does. It rethrows after logging. If no staff row has person_id equal to
        /// staffID, First throws.
        /// </summary>
        public static bool SaveRigthsWithoutTransaction(List<AccessSettings> list, int staffID, bool useDefaultValues)
        {
            try
            {
                using(gabonetEntities entities = ContextManager.GetContext())
                {
                    staff staffObject = entities.staff.Where(s => s.person_id == staffID).First();
                    foreach (AccessSettings acc in list)
                    {
                        // With useDefaultValues the personal rows are only deactivated, so the
                        // group defaults apply; otherwise each item's own value is written.
                        if (useDefaultValues)
                        {                            
                            // A saved personal row exists, so it is deactivated and the group
                            // default applies.
                            if (acc.OwnObject != null && acc.OwnObject.ObjectRightID > 0)
                            {
                                object_right right = entities.object_right.Where(o => o.object_right_id == acc.OwnObject.ObjectRightID).First();
                                right.active = false;
                            }
                        }
                        else if (acc.OwnValue)
                        {
                            // A saved personal row is reactivated with true; otherwise a new
                            // row is created.
                            if (acc.OwnObject != null)
                            {
                                object_right right = entities.object_right.Where(o => o.object_right_id == acc.OwnObject.ObjectRightID).First();
                                right.active = true;
                                right.value = true;
                            }
                            else
                            {
                                object_right right = object_right.Createobject_right(-1, true, acc.OwnValue, ContextManager.EmptyTimeStamp);
                                right.rights_item = GetByID(acc.RightsItem.RightItemID, entities);                                    
                                right.staff = staffObject;                                    
                                entities.AddToobject_right(right);
                            }
                        }
                        else if (acc.OwnObject != null && acc.OwnObject.ObjectRightID > 0)
                        {
                            object_right right = entities.object_right.Where(o => o.object_right_id == acc.OwnObject.ObjectRightID).First();
                            right.value = false;
                            right.active = true;
                        }
                        else
                        {
                            object_right right = object_right.Createobject_right(-1, true, acc.OwnValue, ContextManager.EmptyTimeStamp);
                            right.rights_item = GetByID(acc.RightsItem.RightItemID, entities);                                                                
                            right.staff = staffObject;                                
                            entities.AddToobject_right(right);
                        }
                        // The staff flag is assigned and SaveChanges is called inside the loop,
                        // once per item. An empty list therefore saves nothing and leaves
                        // use_default_rights unchanged.
                        staffObject.use_default_rights = useDefaultValues;
                        entities.SaveChanges();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Rethrowing lets the transactional SaveRigths overload see the failure and skip
                // Complete.
                SelteTix.LogError(ex, "Error in RightItemsManager.SaveRigthsWithoutTransaction()");
                throw;
            }
        }

        /// <summary>
        /// Saves group defaults for groupCode within one transaction and a single SaveChanges call.
        /// Only the DefaultObject, DefaultNewValue and RightsItem members of each entry are read.
        /// </summary>
        public static bool SaveRigths(List<AccessSettings> list, string groupCode)
        {
            try
            {
                using (TransactionScope transactionScope = ContextManager.GetNewTransaction())
                {
                    using (gabonetEntities entities = ContextManager.GetContext())
                    {
                        foreach (AccessSettings acc in list)
                        {
                            // A true new default either reactivates the stored group row with
                            // value true or builds a new row tagged with groupCode.
                            if (acc.DefaultNewValue)
                            {
                                if (acc.DefaultObject != null && acc.DefaultObject.ObjectRightID > 0)
                                {
                                    object_right right = entities.object_right.Where(o => o.object_right_id == acc.DefaultObject.ObjectRightID).First();
                                    right.active = true;
                                    right.value = acc.DefaultNewValue;
                                }
                                else
                                {
                                    object_right right = object_right.Createobject_right(-1, true, acc.DefaultNewValue, ContextManager.EmptyTimeStamp);
                                    right.rights_item = GetByID(acc.RightsItem.RightItemID, entities);
                                    right.staff_group = groupCode;                                    
                                }
                            }
                            else if(acc.DefaultObject != null)
                            {
                                // A false new default with an existing group row deactivates that
                                // row rather than storing false. An item with a false default and
                                // no row is left untouched.
                                object_right right = entities.object_right.Where(o => o.object_right_id == acc.DefaultObject.ObjectRightID).First();
                                right.active = false;
                            }
                        }
                        entities.SaveChanges();
                        transactionScope.Complete();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                SelteTix.LogError(ex, "Error in RightItemsManager.SaveRigths()");
                return false;
            }
        }

        /// <summary>
        /// Builds the group editor model: one AccessSettings per cached item, with DefaultObject
        /// and DefaultValue taken from the group's rows. No staff or own values are touched.
        /// </summary>
        public static Dictionary<string, AccessSettings> GetEditSettingsByGroup(string groupCode)
        {
            try
            {
                //items
                Dictionary<string, AccessSettings> dictionary = new Dictionary<string, AccessSettings>();
                List<RightItem> items = GetAll();
                foreach (RightItem r in items)
                {
                    AccessSettings l = new AccessSettings(r);
                    dictionary.Add(r.Code, l);
                }

                //settings by staff type
                List<ObjectRight> list = GetRightsByStaffType(groupCode);
                foreach (ObjectRight r in list)
                {
                    dictionary[r.RightsItem.Code].DefaultObject = r;
                    dictionary[r.RightsItem.Code].DefaultValue = r.Value;
                }

                return dictionary;
            }
            catch (Exception ex)
            {
                SelteTix.LogError(ex, "Error in RightItemsManager.GetEditSettingsByGroup()");
                return null;
            }
        }
        #endregion

        /// <summary>
        /// Drops the cache so that the next GetAll call reloads right items from the database.
        /// </summary>
        public static void ClearData()
        {
            if (_rights_items != null)
            {
                _rights_items = null;
            }
        }

        /// <summary>
        /// Builds a PermissionStatus per item for one staff member. Each status takes Permission
        /// and Value from the staff's group row, and then OwnObject and Value from any personal
        /// row.
        /// </summary>
        public static Dictionary<string, PermissionStatus> GetPermissionsByStaff(int staffID)
        {
            try
            {
                Dictionary<string, PermissionStatus> accessDictionary = new Dictionary<string, PermissionStatus>();
                foreach (RightItem r in GetAll())
                {
                    // When UseNfz is off, codes ending in "n)" are left out of the map. The same
                    // test in the two loops below keeps them from indexing entries that were never
                    // added.
                    if (!(!CommonGabinetSettings.UseNfz && r.Code.EndsWith("n)")))
                    { 
                        PermissionStatus ps = new PermissionStatus(r);
                        accessDictionary.Add(r.Code, ps);
                    }
                }
                // The staff type is looked up here to get its StaffGroup, and only that group's
                // rows are applied.
                foreach (ObjectRight r in GetRightsByStaffType(StaffManager.GetStaffType(staffID).StaffGroup))
                {
                    if (!(!CommonGabinetSettings.UseNfz && r.RightsItem.Code.EndsWith("n)")))
                    { 
                        accessDictionary[r.RightsItem.Code].Permission = (PermissionEnum)r.Permission;
                        accessDictionary[r.RightsItem.Code].Value = r.Value;
                    }
                }

                foreach (var r in GetRightsByStaff(staffID))
                {
                    if (!(!CommonGabinetSettings.UseNfz && r.RightsItem.Code.EndsWith("n)")))
                    {
                        accessDictionary[r.RightsItem.Code].OwnObject = r;                    
                        // A personal row overwrites the group Value but keeps the group
                        // Permission. For example, group Value true with personal false gives
                        // Value false.
                        accessDictionary[r.RightsItem.Code].Value = r.Value;
                    }
                }
                return accessDictionary;
            }
            catch (Exception ex)
            {
                SelteTix.LogError(ex, "Error in RightItemsManager.GetEditSettingsByStaff()");
                return null;
            }
        }
    }
}
