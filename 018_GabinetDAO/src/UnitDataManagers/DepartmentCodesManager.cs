/*
 * Keeps one shared, lazily built list of department codes, sorted by Code, for lookups. GetAll and
 * GetByID(short) fill the list on first use; CacheData is private here, so a caller can refresh
 * the list only by calling ClearData and letting the next lookup rebuild it. GetByID(short) checks
 * the cached list first and queries the department_code table only on a miss. The int overload
 * works on an entity context the caller passes in and returns the database row itself. Failures
 * are logged and reported as null.
 */
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDB;
using SelteTix;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GabinetDAO.UnitDataManagers
{
    public class DepartmentCodesManager
    {
        internal const string TABLE_NAME = "department_code";

        /// <summary>
        /// Null before the first load and after ClearData, which is what triggers a reload.
        /// </summary>
        private static List<DepartmentCode> _departmentCodes;

        private static object _syncObject = new object();
    
        public static List<DepartmentCode> GetAll() 
        {
            try
            {
                if (_departmentCodes == null)
                    CacheData();
                return _departmentCodes;
            }
            catch (Exception err)
            {
                SelteTix.SelteTix.LogError(err, "Error in DepartmentCodesManager.GetAll()");
                return null;
            }
        }

        private static void CacheData()
        {
            lock (_syncObject)
            {
                // Loads the rows for today's date using department_code_id as the key column, then
                // orders them by Code. For example, codes 30, 10 and 20 come back as 10, 20, 30.
                _departmentCodes = BaseDictionaryManager<DepartmentCode>.GetDictionaryData(TABLE_NAME, DateTime.Now.Date, "department_code_id").OrderBy(d => d.Code).ToList();
            }
        }

        public static DepartmentCode GetByID(short id)
        {
            try
            {
                // Non-positive IDs mean no department and return null without touching cache or
                // database.
                if (id <= 0)
                    return null;
                if (_departmentCodes == null)
                    CacheData();
                var department = _departmentCodes.FirstOrDefault(d => d.ID == id);
                if (department != null)
                    return department;
                // This is a cache miss: the row is mapped into a new DepartmentCode each time, and
                // the cached list stays unchanged.
                using (var context = ContextManager.GetContext())
                {
                    var dbDepartmentCode = context.department_code.FirstOrDefault(fo => fo.department_code_id == id);
                    if (dbDepartmentCode == null) 
                        return null;
                    return new DepartmentCode
                    {
                        Code = dbDepartmentCode.code,
                        FromDate = dbDepartmentCode.from_date,
                        ID = dbDepartmentCode.department_code_id,
                        Info = dbDepartmentCode.info,
                        Name = dbDepartmentCode.name,
                        ReplacedByIDX = dbDepartmentCode.replaced_by_idx,
                        ToDate = dbDepartmentCode.to_date
                    };
                }
            }
            catch (Exception err)
            {
                SelteTix.SelteTix.LogError(err, string.Format("Error in DepartmentCodeManager.GetByID(), id = {0}", id));
                return null;
            }
        }

        /// <summary>
        /// The next GetAll or GetByID reloads the list from the database.
        /// </summary>
        public static void ClearData()
        {
            lock (_syncObject)
            {
                if (_departmentCodes != null)
                {
                    _departmentCodes = null;
                }
            }
        }


        /// <summary>
        /// Takes the caller's context, so the returned row belongs to that context and can be
        /// attached to entities saved through it.
        /// </summary>
        internal static department_code GetByID(int id, gabonetEntities entity)
        {
            try
            {
                if (id <= 0)
                    return null;
                // First throws when nothing matches; the catch logs the ID and returns null.
                return entity.department_code.First(d => d.department_code_id == id);
            }
            catch (Exception err)
            {
                SelteTix.SelteTix.LogError(err, string.Format("Error in DepartmentCodeManager.GetByID(), id = {0}", id));
                return null;
            }
        }
    }
}
