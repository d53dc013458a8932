/*
 * Keeps a static cache of staff professional groups, loaded through the usp_GetStaffProffGroup
 * stored procedure for the date of the first load, and answers lookups by id or code from it. When
 * an id or code is not in the cache, the entity context is queried directly. GetByID also follows
 * ReplacedByIDX links through GetNewerByID until it reaches a group with no replacement. ClearData
 * resets the cache so that the next lookup reloads it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using GabinetDB;
using System.Data.SqlClient;
using System.Data;
using GabinetDAO.UIObjects.Dictionaries;
using AlneLin.Data;

namespace GabinetDAO.DataManagers.DictionaresDataManagers
{
    public class StaffProfGroupManager
    {
        /// <summary>
        /// Null means not loaded yet or cleared. It holds the groups for the date of the first load
        /// and keeps them, even after the day changes, until ClearData is called.
        /// </summary>
        private static List<StaffProfGroup> _currentList;
        
        public static List<StaffProfGroup> GetAll()
        {
            if (_currentList == null)
            {
                _currentList = GetAllByDate(DateTime.Now.Date); 
            }
            return _currentList;
        }

        /// <summary>
        /// Trace: id 5 is cached with ReplacedByIDX 7, and 7 points to 9, which has no replacement,
        /// so 9 is returned. If 7 exists nowhere, group 5 itself comes back. An id that is not
        /// cached goes straight to GetNewerByID and gives null if the database lacks it too.
        /// </summary>
        public static StaffProfGroup GetByID(int id)
        {
            if (id <= 0)
            {
                return null;
            }

            try
            {
                if (_currentList == null)
                {
                    _currentList = GetAllByDate(DateTime.Now.Date);
                }

                StaffProfGroup staffProfGroup = _currentList.Where(s => s.StaffProfGroupID == id).FirstOrDefault();

                if (staffProfGroup == null || staffProfGroup.ReplacedByIDX != null)    // Jeżeli nie ma na liście szukać ze starej tabeli
                {
                    using (gabonetEntities entity = ContextManager.GetContext())
                    {
                        StaffProfGroup replaceStLic = null;

                        if (staffProfGroup == null)
                            replaceStLic = GetNewerByID(id, entity);
                        else
                        {
                            // The chain starts at the replacement id, not at the stale entry
                            // itself.
                            replaceStLic = GetNewerByID(staffProfGroup.ReplacedByIDX.Value, entity);
                            if (replaceStLic == null)
                            {
                                // A missing replacement falls back to the cached entry rather than
                                // to null.
                                return staffProfGroup;
                            }
                        }

                        return replaceStLic;
                    }
                }

                return staffProfGroup;
            }
            catch (Exception ex)
            {
                // Logs with the id and rethrows, so callers still see the original exception.
                SelteTix.SelteTix.LogError(ex, string.Format("Exception in StaffProfGroupManager.GetByID(), id={0} ", id));
                throw;
            }
        }

        /// <summary>
        /// Unlike GetByID, this does not follow ReplacedByIDX, so a replaced group found by code is
        /// returned as it is.
        /// </summary>
        public static StaffProfGroup GetByCode(string code)
        {
            if (code == string.Empty)
            {
                return null;
            }

            try
            {
                if (_currentList == null)
                {
                    _currentList = GetAllByDate(DateTime.Now.Date);
                }

                StaffProfGroup staffProfGroup = _currentList.Where(s => s.Code == code).FirstOrDefault();

                if (staffProfGroup == null)    // Jeżeli nie ma na liście szukać ze starej tabeli
                {
                    using (gabonetEntities entity = ContextManager.GetContext())
                    {
                        IQueryable<staff_prof_groups> entitys = entity.staff_prof_groups.Where(s => s.code == code);
                        // OutOfUse is true when to_date is set and is not later than the current
                        // time; groups taken from the cache leave it unset.
                        staffProfGroup = entitys.Select(sp => new StaffProfGroup
                        {
                            Code = sp.code,
                            Name = sp.name,
                            StaffProfGroupID = sp.staff_prof_group_id,
                            ValidationMethodSetter = sp.worknumber_validation_method,
                            ReplacedByIDX = sp.replaced_by_idx,
                            OutOfUse = sp.to_date.HasValue && sp.to_date <= DateTime.Now,

                        }).FirstOrDefault();
                    }
                    return staffProfGroup;
                }

                return staffProfGroup;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, string.Format("Exception in StaffProfGroupManager.GetByID(), code={0} ", code));
                throw;
            }
        }

        /// <summary>
        /// Needs _currentList to be loaded already; both callers load it first. Each step checks
        /// the cache, then the database, and recurses while ReplacedByIDX has a value. It returns
        /// the last group in the chain, or null if any link is missing or an id is not positive.
        /// </summary>
        private static StaffProfGroup GetNewerByID(int id, gabonetEntities entity)
        {
            if (id <= 0)
                return null;

            try
            {
                StaffProfGroup staffProfGroup = _currentList.Where(s => s.StaffProfGroupID == id).FirstOrDefault();

                if (staffProfGroup == null)
                {
                    IQueryable<staff_prof_groups> entitys = entity.staff_prof_groups.Where(sp => sp.staff_prof_group_id == id);
                    staffProfGroup = entitys.Select(sp => new StaffProfGroup
                    {
                        Code = sp.code,
                        Name = sp.name,
                        StaffProfGroupID = sp.staff_prof_group_id,
                        ValidationMethodSetter = sp.worknumber_validation_method,
                        ReplacedByIDX = sp.replaced_by_idx,
                        OutOfUse = sp.to_date.HasValue && sp.to_date <= DateTime.Now,

                    }).FirstOrDefault();
                }

                if (staffProfGroup == null)
                    return null;

                if (staffProfGroup.ReplacedByIDX.HasValue)
                {
                    return GetNewerByID(staffProfGroup.ReplacedByIDX.Value, entity);
                }

                return staffProfGroup;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, string.Format("Exception in StaffProfGroupManager.GetByID(), id={0} ", id));
                throw;
            }
        }
        
        /// <summary>
        /// Reads the groups valid on the given date and does not touch the cache. OutOfUse is not
        /// set on these objects. The connection and reader are declared outside the try so that the
        /// finally block can close them on both success and failure.
        /// </summary>
        public static List<StaffProfGroup> GetAllByDate(DateTime date)
        {
            SqlConnection connection = null;
            SqlDataReader reader = null;

            try
            {
                connection = new SqlConnection(ContextManager.ConnectionString);
                connection.Open();
                using (SqlCommand command = new SqlCommand("usp_GetStaffProffGroup", connection))
                {
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("date", date);
                    reader = command.ExecuteReader();

                    
                    List<StaffProfGroup> list = new List<StaffProfGroup>();
                    while (reader.Read())
                    {

                        StaffProfGroup newStaffProfGroup = new StaffProfGroup();
                        newStaffProfGroup.StaffProfGroupID = reader.GetInt32Value("STAFFPROFGROUPID");
                        newStaffProfGroup.ValidationMethodSetter = reader.GetStringValue("VALIDATIONMETHOD");
                        newStaffProfGroup.Code = reader.GetStringValue("CODE");
                        newStaffProfGroup.Name = reader.GetStringValue("NAME");
                        newStaffProfGroup.ReplacedByIDX = reader.GetNullableInt32Value("REPLACEDBYIDX");

                        list.Add(newStaffProfGroup);
                    }

                    // The result is sorted by Code with the default string comparer.
                    return list.OrderBy(s => s.Code).ToList();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Exception in RecomendationCardsManager.GetAll()");
                throw;
            }
            finally
            {
                SQLConnectionManager.CloseConnectionReader(connection, reader);
            }
        }

        /// <summary>
        /// Returns the entity row, not the UI object; First throws InvalidOperationException when
        /// no row has this id.
        /// </summary>
        internal static staff_prof_groups GetByID(int id, gabonetEntities entity)
        {
            return entity.staff_prof_groups.Where(s => s.staff_prof_group_id == id).First();
        }


        /// <summary>
        /// Dropping the list makes the next GetAll, GetByID or GetByCode call load the groups again
        /// for that day's date.
        /// </summary>
        public static void ClearData()
        {
            if (_currentList != null)
            {
                _currentList = null;
            }
        }
    }
}
