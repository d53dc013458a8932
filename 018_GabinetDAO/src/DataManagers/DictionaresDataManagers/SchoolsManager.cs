/*
 * Reads school types and schools. School types come from a stored procedure for a given date, and
 * the list for the current date is cached in a static field until ClearData runs. School searches
 * and the school-type entity lookup go through the entity context instead. Some methods log errors
 * and return null, GetAllSchoolTypesByDate logs and rethrows, and the cached lookups and
 * SearchSchools let exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GabinetDAO.UIObjects;
using GabinetDB;
using System.Data.SqlClient;
using AlneLin.Data;
using System.Transactions;
using GabinetDAO.UIObjects.Dictionaries;

namespace GabinetDAO.DataManagers.DictionaresDataManagers
{
    public class SchoolsManager
    {
         /// <summary>
         /// Fixed to the date of the first load. It is not refreshed when the day changes, only
         /// after ClearData.
         /// </summary>
         static List<SchoolType> _schoolTypes;

         public static List<SchoolType> GetAllSchoolTypes()
         {
             if (_schoolTypes == null)
                 CacheSchoolTypeData();

             return _schoolTypes;
         }

        /// <summary>
        /// Builds a fresh list on each call; it does not read or fill the cache.
        /// </summary>
        public static List<SchoolType> GetAllSchoolTypesByDate(DateTime date)
        {
            SqlConnection connection = null;
            SqlDataReader reader = null;
            try
            {
                List<SchoolType> lst = new List<SchoolType>();
                connection = new SqlConnection(ContextManager.ConnectionString);
               using (SqlCommand cmd = new SqlCommand("usp_GetSchoolTypes", connection))
               {
                   connection.Open();

                   cmd.CommandType = System.Data.CommandType.StoredProcedure;
                   cmd.Parameters.AddWithValue("date", date);

                   reader = cmd.ExecuteReader();

                   while (reader.Read())
                   {
                       SchoolType sch = new SchoolType();
                       sch.Code = reader.GetStringValue("CODE");
                       sch.SchoolTypeID = reader.GetInt32Value("ID");
                       sch.Info = reader.GetStringValue("INFO");
                       sch.Name = reader.GetStringValue("NAME");
                       sch.Type = reader.GetInt32Value("TYPE");

                       lst.Add(sch);
                   }
               }
               return lst;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, string.Format("Error in DeclarationTypesManager.GetAllByDate()"));
                // Rethrows after logging, so the error reaches the caller, unlike most methods
                // here.
                throw;
            }
            finally
            {
                // Runs on success and on failure, so the connection and reader are closed even
                // when Open or a read throws.
                SQLConnectionManager.CloseConnectionReader(connection, reader);
            }
        }

         public static void CacheSchoolTypeData()
         {
             try
             {
                 // GetAllSchoolTypesByDate rethrows, and this catch stops the error, leaving the
                 // field null. GetAllSchoolTypes then returns null.
                 if (_schoolTypes == null)
                    _schoolTypes = GetAllSchoolTypesByDate(DateTime.Now.Date);
         }
         catch (Exception ex)
             {
                 SelteTix.SelteTix.LogError(ex, "Error in CacheSchoolTypeData()");
             }
         }

         public static void ClearData()
         {
             if (_schoolTypes != null)
             {
                 _schoolTypes = null;
             }
         }

         public static School SearchSchoolByRegon(string p)
         {
             try
             {
                 
                 using (gabonetEntities entity = ContextManager.GetContext())
                 {
                     // Matches the regon exactly and ignores the active flag. Include loads the
                     // school type in the same query so it can be read after the context is
                     // disposed.
                     var res = (from s in entity.school.Include("school_type")
                                where s.regon.Equals(p)
                                select new School()
                                   {
                                       SchoolSetter = s,
                                       SchoolTypeSetter = s.school_type
                                   });

                     if (res.Count() > 0)
                         return res.First();
                     else
                         return null;
                 }
             }
             catch (Exception ex)
             {
                 SelteTix.SelteTix.LogError(ex, "Error in SchoolsManager.SearchSchoolByRegon()");
                 return null;
             }
         }

        public static List<School> SearchSchools(string regon, string name, string address, string street)
        {
                using (GabinetDB.gabonetEntities entity = ContextManager.GetContext())
                {
                // An empty or null filter switches its clause off, so all-empty input returns
                // every active school. Name, city and street are lower-cased on both sides, so
                // name "Park" matches "North park". The address argument is compared with the city
                // column.
                var res = (from s in entity.school
                           join st in entity.school_type
                           on s.school_type equals st
                           where s.active == true
                           && (string.IsNullOrEmpty(regon) || s.regon.Contains(regon))
                           && (string.IsNullOrEmpty(name) || s.name.ToLower().Contains(name.ToLower()))
                           && (string.IsNullOrEmpty(address) || s.city.ToLower().Contains(address.ToLower()))
                           && (string.IsNullOrEmpty(street) || s.street.ToLower().Contains(street.ToLower()))
                                                  select new School()
                           {
                               SchoolSetter = s,
                               SchoolTypeSetter = s.school_type
                           });
                // There is no catch here, so database errors go to the caller. ToList runs the
                // query before the context is disposed.
                return res.ToList();
                }
        }

        internal static SchoolType GetSchoolTypeByID(int p)
        {
            // First throws when no cached type has this ID. If the cache failed to load, the list
            // is null and Where throws instead.
            return GetAllSchoolTypes().Where(d => d.SchoolTypeID == p).First();
        }

        public static SchoolType GetSchoolTypeByCode(string p)
        {
            // Returns before touching the cache, so a null or empty code never triggers a load.
            if (string.IsNullOrEmpty(p))
                return null;

            return GetAllSchoolTypes().Where(d => d.Code == p).First();
        }

        internal static school_type GetSchoolTypeByID(int p, GabinetDB.gabonetEntities entity)
        {
            try
            {
                // First throws when no row matches; the catch logs the error and returns null.
                return (from st in entity.school_type
                        where st.school_type_id == p
                        select st).First();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, string.Format("Error in SchoolsManager.GetSchoolTypeByID(), id ={0}", p));
                return null;
            }
        }

        
    }
}
