/*
 * Loads specialisations and specialisation levels into two process-wide lists the first time they
 * are needed, and reads a staff member's active specialisation assignments. Specialisations come
 * from a stored procedure read through a raw SqlDataReader, while levels and assignments are
 * queried through the entity context from ContextManager. Each getter fills its list when it is
 * null, and ClearData sets both lists back to null so the next getter reloads them. GetAllByStaff
 * matches assignments against the cached specialisations and marks an assignment inactive when its
 * specialisation is not found.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDB;
using AlneLin.Data;
using System.Data.Objects;
namespace GabinetDAO.DataManagers.DictionaresDataManagers
{
    public class SpecsManager
    {
        #region fields
        #region private fields
        /// <summary>
        /// Filled by CacheData; null means not yet loaded, or cleared by ClearData.
        /// </summary>
        static List<Specialisation> _specsList;
        /// <summary>
        /// Filled by CacheLevelsData with active levels only; null has the same meaning as for the
        /// specialisation list.
        /// </summary>
        static List<SpecLevel> _specLevelsList;

        #endregion private fields
        #endregion fields
        #region methods
        #region public methods

        #region public methods for retrieving data
        /// <summary>
        /// Returns the cached list instance itself, so a caller that edits it edits the cache.
        /// CacheData rethrows on failure, and that is logged here and turned into a null result.
        /// </summary>
        public static List<Specialisation> GetAll() 
        {
            try
            {
                if (_specsList == null)
                {
                    CacheData();
                }
                return _specsList;
            }
            catch (Exception ex) 
            {
                SelteTix.SelteTix.LogError(ex, "Error in SpecsManager.GetAll()");
                return null;
            }
        }

        /// <summary>
        /// Keeps only rows whose active flag is set. A failure is logged and swallowed, so the list
        /// keeps its earlier value, which is null on a first load.
        /// </summary>
        public static void CacheLevelsData()
        {
            try
            {
                using (gabonetEntities entities=ContextManager.GetContext())
                {
                    _specLevelsList = entities.specs_levels.Where(s => s.active).Select(s => new SpecLevel { Name = s.name, SpecLevelID = s.specs_levels_id }).ToList();

                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in SpecsManager.CacheLevelsData()");           
            }
        }

        /// <summary>
        /// Calls usp_getSpecs with the current time as searchedDate and maps each row to one
        /// Specialisation. Errors are logged and rethrown to the caller.
        /// </summary>
        public static void CacheData()
        {
            // Declared outside the try so the finally block can reach them even when opening or
            // executing fails.
            SqlConnection conn=null;
            SqlDataReader dataReader = null;
            try
            {   
            
                List<Specialisation> resultSpecs = new List<Specialisation>();
                conn = new SqlConnection(ContextManager.ConnectionString);
                using (SqlCommand database = new SqlCommand("usp_getSpecs", conn))
                {

                    conn.Open();                                                    //otwiera polaczenie                               

                    database.CommandType = System.Data.CommandType.StoredProcedure;
                    database.Parameters.AddWithValue("searchedDate", DateTime.Now);

                    dataReader = database.ExecuteReader();            //wykonuje wszelkie zapytania

                    while (dataReader.Read())
                    {
                        Specialisation spec = new Specialisation();
                        spec.Code = dataReader.GetStringValue("CODE");
                        spec.FromDate = dataReader.GetNullableDateTimeValue("FROMDATE");
                        spec.ID = dataReader.GetInt32Value("ID");
                        spec.Info = dataReader.GetStringValue("INFO");
                        spec.Name = dataReader.GetStringValue("NAME");
                        spec.ToDate = dataReader.GetNullableDateTimeValue("TODATE");
                        spec.ReplacedByIDX = dataReader.GetNullableInt32Value("REPLACEDBYIDX");
                        spec.NameLevel1 = dataReader.GetStringValue("TITLESPEC1");
                        spec.NameLevel2 = dataReader.GetStringValue("TITLESPEC2");
                        resultSpecs.Add(spec);

                    }
                }
                // The cache is replaced only after every row has been read, so a failure partway
                // through leaves the previous list in place.
                _specsList = resultSpecs;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                throw;
            }
            finally
            {
                // Runs on success and on failure; either argument may still be null if the failure
                // came before it was assigned.
                SQLConnectionManager.CloseConnectionReader(conn, dataReader);
            }
        }

        /// <summary>
        /// Because CacheLevelsData catches its own errors, a failed load shows up here as a null
        /// return rather than an exception.
        /// </summary>
        public static List<SpecLevel> GetAllSpecsLevels()
        {
            try
            {
                if (_specLevelsList == null)
                {
                    CacheLevelsData();
                }
                return _specLevelsList;
            }
            catch (Exception ex) 
            {
                SelteTix.SelteTix.LogError(ex, "Error in SpecsManager.GetAllSpecsLevels()");
                return null;
            }
        }
        #endregion public methods for retrieving data

        #region public methods for operation on staffSpecs
        public static List<StaffSpecs> GetAllStaffSpecsByStaff(int staffIDX)
        {
            try
            {
                using (gabonetEntities entities=ContextManager.GetContext())
	            {
                    // ToList runs the query before the using block disposes the context. Note that
                    // this projection fills SpecSetter and SpecLevelSetter, not SpecId.
                    return entities.staff_spec.Include("staff").Include("specs_levels").Include("specs").Where(s => s.staff.person_id == staffIDX && s.Active).Select(s => new StaffSpecs
                    {
                        TimeStamp = s.timestamp,
                        StaffIDX = s.staff.person_id,
                        SpecSetter = s.specs.spec_id,
                        StaffSpecID = s.staff_spec_id,
                        SpecLevelSetter = s.specs_levels.specs_levels_id,
                    }).ToList();	
	            }
                
            }
            catch (Exception ex)
            {
                
               SelteTix.SelteTix.LogError(ex, "Error in SpecsManager.GetAllStaffSpecsByStaff()");
	            return null;
            }
            
        } 


        /// <summary>
        /// The next getter reloads the lists from the database.
        /// </summary>
        public static void ClearData()
        {
            _specLevelsList = null;
            _specsList = null;
        }

        /// <summary>
        /// First throws when no row has this id; the exception is logged and null is returned.
        /// </summary>
        internal static specs GetByID(int p, gabonetEntities entity)
        {
            try
            {
                return entity.specs.Where(s => s.spec_id == p).First();
            }
            catch (Exception ex) 
            {SelteTix.SelteTix.LogError(ex, string.Format("Error in SpecsManager.GetByID, id = {0}",p));
             return null;
            }
        }

        /// <summary>
        /// If the id is missing or the cache fails to load, the error is logged and rethrown when
        /// throwException is true. When it is false, the method returns null without logging.
        /// </summary>
        public static Specialisation GetSpecialisationByID(int p, bool throwException)
        {
            try
            {
                if (_specsList == null)
                {
                    CacheData();
                }
                return _specsList.Where(s => s.ID == p).First();


            }
            catch (Exception ex)
            {  if (throwException)
                {
                    SelteTix.SelteTix.LogError(ex, string.Format("exception in SpecsManager.GetSpecialisationByID, id={0}",p));
                    throw;
                }
                
                
                return null;
            }
        }

        /// <summary>
        /// No try here: a missing id makes First throw, and a list left null by a failed level load
        /// makes Where throw.
        /// </summary>
        public static SpecLevel GetSpecLevelByID(short p)
        {
            if(_specLevelsList==null)
            {
                CacheLevelsData();
            }
            return _specLevelsList.Where(s => s.SpecLevelID == p).First();

        }

        #endregion public methods for operation on staffSpecs
        #endregion public methods
        #region public for printing 
        /// <summary>
        /// Reads active assignments with SpecId filled and attaches the cached Specialisation to
        /// each. Returns null if any error occurs or if the specialisation cache cannot be loaded.
        /// </summary>
        public static List<StaffSpecs> GetAllByStaff(int staffID)
        {
            List<StaffSpecs> result = null;
            try
            {
                using (gabonetEntities entity = ContextManager.GetContext())
                {
                   var retVal=entity.staff_spec.Where(s => s.staff.person_id == staffID && s.Active)
                        .Select(s => new StaffSpecs { SpecLevelSetter = s.specs_levels.specs_levels_id, 
                                                      StaffIDX=staffID, 
                                                      StaffSpecID = s.staff_spec_id,
                                                      SpecId = s.specs.spec_id,
                                                      TimeStamp=s.timestamp
                        }).ToList();
                   result = new List<StaffSpecs>();
                   // Loads the cache before the loop, so a failed load ends the method early
                   // instead of failing on each lookup.
                   if (SpecsManager.GetAll() == null)
                   {
                       return null;
                   }
                   foreach (var staffSpecse in retVal)
                   {
                       // Passing false makes a missing id return null instead of throwing, which
                       // drives the deactivation branch below; a failure to load the cache returns
                       // null above before any entry is checked.
                       var specialisation=SpecsManager.GetSpecialisationByID(staffSpecse.SpecId,false);
                       if (specialisation != null)
                       {
                           staffSpecse.Spec = specialisation;
		                
                       }
                       else
                       {
                           // The projected objects are not tracked by the context, so the row is
                           // fetched again by its id to change it. SaveChanges is called for each
                           // such row, so the change is saved immediately.
                           var staffSpec=entity.staff_spec.Where(sp=>sp.staff_spec_id==staffSpecse.StaffSpecID).First();
                           staffSpec.Active=false;
                           entity.SaveChanges();     
                       }
                       // Entries whose specialisation was not found are still returned, with Spec
                       // left unset.
                       result.Add(staffSpecse);
                       
                   }
                   
                }

            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in SpecsManager.GetAllByStaff()");
                return null;
            }
            return result;
           
        }

 


        #endregion public for printing
        #endregion methods

        /// <summary>
        /// Works on the caller's context, so the returned entity belongs to that context. First
        /// throws when the id is missing, and nothing here catches it.
        /// </summary>
        internal static specs_levels GetSpecLevelByID(short id, gabonetEntities entity)
        {
            return entity.specs_levels.Where(s => s.specs_levels_id == id).First();
        }
    }
}
