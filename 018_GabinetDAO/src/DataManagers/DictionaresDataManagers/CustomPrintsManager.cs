/*
 * Loads compiled custom print assemblies from files stored in the database and keeps them in two
 * static dictionaries: one keyed by custom print id and one keyed by custom print data id.
 * GetAssemblyForCustomPrint and GetAssemblyForCustomPrintData look in the matching cache first and
 * fall back to CacheData, which reads the file bytes through GetFileForPrint and loads them with
 * Assembly.Load. The class also lists, saves and deactivates print_custom rows, and stores
 * per-visit print field values as an XML string whose values are encrypted through ContextManager.
 * GetAll installs GetCustomPrintsHistoryForField as the CustomPrintBase history callback before it
 * returns the list. Most methods log failures through SelteTix.LogError and return null or false
 * instead of throwing.
 */
namespace GabinetDAO.DataManagers.DictionaresDataManagers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using GabinetDB;
    using System.Reflection;
    using GabinetDAO.UIObjects.UnitData;
    using SelteTix;
    using System.Xml.Linq;
    using GabinetCustomPrints;
    using System.Transactions;
    using GabinetDAO.UIObjects.Visits;
    using System.Data.Common;
using System.Data.SqlClient;
using System.Data;
using AlneLin.Data;

    /// <summary>
    /// Provides method to manage custom prints
    /// </summary>
    public class CustomPrintsManager
    {
        /// <summary>
        /// Assemblies keyed by custom print id. The dictionary is null until the first
        /// CacheData(CustomPrint) call, and ClearData sets it back to null.
        /// </summary>
        private static Dictionary<long, Assembly> _customPrintsAssembly;
        /// <summary>
        /// Assemblies keyed by CustomPrintDataId. ClearData does not reset this dictionary, so its
        /// entries stay until CacheData(CustomPrintBase) replaces them.
        /// </summary>
        private static Dictionary<long, Assembly> _customPrintDatasAssembly;

        /// <summary>
        /// Returns file data for the specified custom print or custom print data object
        /// </summary>
        /// <param name="print">Should have file id and custom print/print data defined</param>
        public static byte[] GetFileForPrint(GabinetDAO.UIObjects.UnitData.CustomPrint print)
        {
            // Any failure, including opening the context or reading the content, is logged and
            // returns null. Callers therefore see an error the same way as a missing file.
            try
            {
                using (gabonetEntities entity = ContextManager.GetContext())
                {
                    // The query matches on the file id only. The projection carries print.Id into
                    // the CustomPrintFile, and GetFileContent reads the bytes afterwards.
                    // FirstOrDefault gives null when no row has that id.
                    CustomPrintFile file = (from c in entity.file
                                        where c.file_id == print.FileId
                                        select new CustomPrintFile
                                        {
                                            FileID = c.file_id,
                                            FileName = c.name,
                                            CustomPrintId = print.Id
                                        }).FirstOrDefault();
                    if (file != null)
                        return file.GetFileContent();
                    else
                        return null;
                }
            }
            catch (Exception ex)
            {
                SelteTix.LogError(ex, "Error in CustomPrintsManager.GetFileForPrint()");
                return null;
            }
        }

         /// <summary>
        /// Returns file data for the specified custom print or custom print data object
        /// </summary>
        /// <param name="print">Should have file id and custom print/print data defined</param>
        public static byte[] GetFileForPrint(GabinetCustomPrints.CustomPrintBase print)
        {
            try
            {
                using (gabonetEntities entity = ContextManager.GetContext())
                {
                    // Same lookup as the UI overload, except that the print id comes from PrintID
                    // on the CustomPrintBase.
                    CustomPrintFile file = (from c in entity.file
                                        where c.file_id == print.FileId
                                        select new CustomPrintFile
                                        {
                                            FileID = c.file_id,
                                            FileName = c.name,
                                            CustomPrintId = print.PrintID
                                        }).FirstOrDefault();
                    if (file != null)
                        return file.GetFileContent();
                    else
                        return null;
                }
            }
            catch (Exception ex)
            {
                SelteTix.LogError(ex, "Error in CustomPrintsManager.GetFileForPrint()");
                return null;
            }
        }

        /// <summary>
        /// Checks if custom print defined in the argument is previously cached
        /// </summary>
        /// <param name="print">Custom print object to check for</param>
        /// <returns>true - it it already exists in cache; false - if not</returns>
        public bool CheckIfAssemblyAlreadyLoaded(GabinetDAO.UIObjects.UnitData.CustomPrint print)
        {
            // This is an instance method even though it reads only the static cache. A null cache
            // means nothing has been loaded yet.
            if (_customPrintsAssembly == null)
                return false;

            // The scan is linear. A key that is present but maps to null counts as not loaded.
            foreach (var item in _customPrintsAssembly)
            {
                if (item.Key == print.Id)
                {
                    if (item.Value != null)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Removes assembly of the specified custom print from cache
        /// </summary>
        /// <param name="print">Custom print used to remove from cache</param>
        public static void DeleteAssemblyFromCache(GabinetDAO.UIObjects.UnitData.CustomPrint print)
        {
            if (_customPrintsAssembly == null)
                return;

            // Only the print-id cache changes. Dictionary.Remove with a key that is not present
            // does nothing. Entries in the data-id cache stay where they are.
            _customPrintsAssembly.Remove(print.Id);
        }

          /// <summary>
        /// Returns assembly for the custom print data object from cache, loads not present assemblies from file.
        /// </summary>
        /// <param name="print">Object containing data to get custom print assembly</param>
        /// <returns>Returns assembly for the given custom print or null if error occurs</returns>
        public static System.Reflection.Assembly GetAssemblyForCustomPrintData(GabinetCustomPrints.CustomPrintBase print)
        {
            try
            {
                // A CustomPrintDataId of 0 means no saved data row exists. The lookup then goes by
                // print id, using a temporary CustomPrint built from CustomPrintId and FileId.
                if (print.CustomPrintDataId == 0)
                {
                    return GetAssemblyForCustomPrint(new GabinetDAO.UIObjects.UnitData.CustomPrint() { Id = print.CustomPrintId, FileId = print.FileId });
                }

                // On first use the data-id cache does not exist yet, so the assembly is loaded
                // from the file straight away.
                if (_customPrintDatasAssembly == null)
                    return CacheData(print);

                // A matching key with a non-null value is returned. Otherwise the loop falls
                // through and the assembly is loaded again.
                foreach (var item in _customPrintDatasAssembly)
                {
                    if (item.Key == print.CustomPrintDataId)
                    {
                        if (item.Value != null)
                            return item.Value;
                    }
                }
                // CacheData returns null without throwing when the file is missing or fails to
                // load, so the caller can receive null from this path too.
                return CacheData(print);
            }
            catch (Exception ex)
            {
                SelteTix.LogError(ex, "Error in CustomPrintsManager.GetAssemblyForCustomPrint()");
                return null;
            }
        }

        /// <summary>
        /// Returns assembly for the custom print from cache, loads not present assemblies from file.
        /// </summary>
        /// <param name="print">Object containing data to get custom print assembly</param>
        /// <returns>Returns assembly for the given custom print or null if error occurs</returns>
        public static System.Reflection.Assembly GetAssemblyForCustomPrint(GabinetDAO.UIObjects.UnitData.CustomPrint print)
        {
            try
            {
                // With no cache yet, CacheData creates the dictionary and stores the loaded
                // assembly under print.Id.
                if (_customPrintsAssembly == null)
                    return CacheData(print);

                foreach (var item in _customPrintsAssembly)
                {
                    if (item.Key == print.Id)
                    {
                        if (item.Value != null)
                            return item.Value;
                    }
                }
                // Reached when the id is not cached or is cached with a null value. In both cases
                // the file is read from the database again.
                return CacheData(print);
            }
            catch (Exception ex)
            {
                SelteTix.LogError(ex, "Error in CustomPrintsManager.GetAssemblyForCustomPrint()");
                return null;
            }
        }

        /// <summary>
        /// Target of the CustomPrintBase.GetCustomPrintsHistory delegate. It runs a stored
        /// procedure for one print id and one column name, and decrypts each stored value.
        /// </summary>
        private static List<CustomPrintBase.HistoryObject> GetCustomPrintsHistoryForField(string columnName, int customPrintId)
        {
            List<CustomPrintBase.HistoryObject> result = new List<CustomPrintBase.HistoryObject>();
            try
            {
                // The entity context is created and disposed around the work. The query itself
                // runs on a separate SqlConnection built from ContextManager.ConnectionString.
                using (gabonetEntities entity = ContextManager.GetContext())
                {
                    using (var con = new SqlConnection(ContextManager.ConnectionString))
                    {
                        con.Open();
                        using (var cmd = new SqlCommand("usp_GetCustomPrintsHistoryForField", con))
                        {
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.Parameters.AddWithValue("customPrintId", customPrintId);
                            cmd.Parameters.AddWithValue("columnName", columnName);
                            using (var reader = cmd.ExecuteReader())
                            {
                                // Each row yields one HistoryObject with only Value set, in the
                                // order the procedure returns the rows.
                                while (reader.Read())
                                {
                                    CustomPrintBase.HistoryObject obj = new CustomPrintBase.HistoryObject();
                                    obj.Value = ContextManager.DecryptString(reader.GetStringValue("element_value"));
                                    result.Add(obj);
                                }
                            }
                        }
                        con.Close();
                    }
                }
                // An empty list means no history rows were found. Null is returned only when an
                // exception occurs.
                return result;
            }
            catch (Exception ex)
            {
                SelteTix.LogError(ex, "Error in VisitsManager.GetCustomPrintsHistoryForField()");
                return null;
            }
        }

        /// <summary>
        /// Returns list of custom prints
        /// </summary>
        /// <returns>List of Custom Prints</returns>
        public static List<GabinetDAO.UIObjects.UnitData.CustomPrint> GetAll(int cellId)
        {
            try
            {
                // The static delegate is set again on every call, so from then on CustomPrintBase
                // history lookups go through GetCustomPrintsHistoryForField. It is set before the
                // list is built.
                CustomPrintBase.GetCustomPrintsHistory = GetCustomPrintsHistoryForField;
                return GetPrintList(cellId);
            }
            catch (Exception ex)
            {
                SelteTix.LogError(ex, "Error in CustomPrintsManager.GetAll()");
                return null;
            }

        }

        /// <summary>
        /// Caches custom pring object
        /// </summary>
        /// <param name="print">Custom print object to cache; should have custom print id or custom print data id filled</param>
        /// <returns>Returns loaded assembly or null if error occurs</returns>
        public static System.Reflection.Assembly CacheData(GabinetDAO.UIObjects.UnitData.CustomPrint print)
        {
            try
            {
                // When GetFileForPrint returns null, because the file row is missing or an error
                // occurred, nothing is cached and null is returned.
                byte[] content = GetFileForPrint(print);
                if (content == null)
                    return null;
                // Each call loads a new assembly from the bytes, even when an assembly for the
                // same id was loaded before.
                System.Reflection.Assembly loadedAssembly = System.Reflection.Assembly.Load(content);

                if (_customPrintsAssembly == null)
                {
                    _customPrintsAssembly = new Dictionary<long, System.Reflection.Assembly>();
                }

                // The old entry is removed first because Dictionary.Add throws ArgumentException
                // on a duplicate key. Together the two steps replace the cached value.
                if (_customPrintsAssembly.ContainsKey(print.Id))
                {
                    _customPrintsAssembly.Remove(print.Id);
                }

                _customPrintsAssembly.Add(print.Id, loadedAssembly);
                return loadedAssembly;
            }
            catch (Exception ex)
            {
                SelteTix.LogError(ex,"Error in CustomPrintsManager.CacheData(CustomPrint);");
                return null;
            }
        }

        /// <summary>
        /// Caches custom pring object
        /// </summary>
        /// <param name="print">Custom print object to cache</param>
        /// <returns>Loaded assembly or null if error occurs</returns>
        public static System.Reflection.Assembly CacheData(GabinetCustomPrints.CustomPrintBase print)
        {
            try
            {
                // The key is CustomPrintDataId. When this is called through
                // GetAssemblyForCustomPrintData the id is nonzero. A direct call with id 0 stores
                // the assembly under key 0.
                byte[] content = GetFileForPrint(print);
                if (content == null)
                    return null;
                System.Reflection.Assembly loadedAssembly = System.Reflection.Assembly.Load(content);

                if (_customPrintDatasAssembly == null)
                {
                    _customPrintDatasAssembly = new Dictionary<long, System.Reflection.Assembly>();
                }

                // The remove-then-add pair replaces an existing entry for the same data id, as in
                // the CustomPrint overload.
                if (_customPrintDatasAssembly.ContainsKey(print.CustomPrintDataId))
                {
                    _customPrintDatasAssembly.Remove(print.CustomPrintDataId);
                }

                _customPrintDatasAssembly.Add(print.CustomPrintDataId, loadedAssembly);
                return loadedAssembly;
            }
            catch (Exception ex)
            {
                SelteTix.LogError(ex, "Error in CustomPrintsManager.CacheData(CustomPrint);");
                return null;
            }
        }
     
        /// <summary>
        /// Returns list of custom prints with the specified owner
        /// </summary>
        /// <param name="cellId">Identifier of the owner cell</param>
        /// <returns>List of custom prints</returns>
        public static List<GabinetDAO.UIObjects.UnitData.CustomPrint> GetPrintList(int cellId)
        {
            try
            {
                using (var entity = ContextManager.GetContext())
                {
                    // The inner join on file leaves out prints without a file. For cellId 5, the
                    // result holds the active prints owned by cell 5 plus every active public
                    // print, ordered by print id.
                    return (from p in entity.print_custom
                            join f in entity.file on p.file.file_id equals f.file_id
                            where (p.cells.cell_id == cellId || p.ispublic) && p.active == true
                            orderby p.print_id
                            select new GabinetDAO.UIObjects.UnitData.CustomPrint
                            {
                                // Each *Original field gets the same value as its counterpart, so
                                // it records the state as loaded from the database.
                                FileId = p.file.file_id,
                                Name = p.name,
                                Id = p.print_id,
                                OwnerId = p.cells.cell_id,
                                OwnerNameEncrypted = p.cells.name,
                                Public = p.ispublic,
                                FileNameEncrypted = f.name,
                                FileSize = f.size,
                                FileVersion = f.version,
                                Active = p.active,
                                ActiveOriginal = p.active,
                                FileNameOriginalEncrypted = f.name,
                                FileVersionOriginal = f.version,
                                NameOriginal = p.name,
                                PublicOriginal = p.ispublic
                            }).ToList();
                }
            }
            catch (Exception ex)
            {
                SelteTix.LogError(ex, "Error in CustomPrintsManager.CacheData()");
                return null;
            }
        }

        /// <summary>
        /// Saves modifications of a custom print and a file assigned to it
        /// </summary>
        /// <param name="print">Custom print to modify/save</param>
        /// <returns>False when the print could not be saved</returns>
        public static bool SaveCustomPrintsWithFile(GabinetDAO.UIObjects.UnitData.CustomPrint print)
        {
            try
            {
                using (gabonetEntities entity = ContextManager.GetContext())
                {
                    // An Id of 0 or below means a new print, which is inserted. Any positive id
                    // updates the existing row.
                    if (print.Id <= 0)
                    {
                        print_custom printObj = new print_custom();
                        printObj.active = print.Active;
                        // GetCustomPrintOwner rethrows when the cell does not exist. The save then
                        // fails and returns false.
                        printObj.cells = GetCustomPrintOwner(print.OwnerId, entity);
                        printObj.ispublic = print.Public;
                        printObj.name = print.Name;
                        // A new print always gets a file created from LocalFilePath, within the
                        // same context and before SaveChanges.
                        printObj.file = VisitsDataManager.FileManager.AddNewFile(print.LocalFilePath, entity);
                        printObj.description = string.Empty;

                        entity.AddToprint_custom(printObj);
                        entity.SaveChanges();
                    }
                    else
                    {
                        // First throws when no row matches. That exception is caught below, so the
                        // method returns false.
                        print_custom printObj = (from c in entity.print_custom.Include("file").Include("cells")
                                                 where c.print_id == print.Id
                                                 select c).First();
                        if (printObj == null)
                            return false;

                        // A new file is attached only when a local path is given. The cached
                        // assembly for this print id is then dropped, so the next
                        // GetAssemblyForCustomPrint loads the new file.
                        if (!string.IsNullOrEmpty(print.LocalFilePath))
                        {
                            printObj.file = VisitsDataManager.FileManager.AddNewFile(print.LocalFilePath, entity);
                            DeleteAssemblyFromCache(print);
                        }
                        printObj.description = string.Empty;
                        printObj.active = print.Active;
                        printObj.name = print.Name;
                        printObj.cells = GetCustomPrintOwner(print.OwnerId, entity);
                        printObj.ispublic = print.Public;

                        entity.SaveChanges();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                SelteTix.LogError(ex, "Error in CustomPrintsManager.SavePrintsWithFile()");
                return false;
            }
        }

        /// <summary>
        /// Returns cell object of the custom print owner
        /// </summary>
        /// <param name="cellId">Identifier of the owner cell</param>
        /// <param name="entity">Context object</param>
        /// <returns>Cell object</returns>
        private static cells GetCustomPrintOwner(int cellId, gabonetEntities entity)
        {
            // First throws when no cell matches. Unlike the other methods here, this one logs the
            // exception and rethrows it, so the caller's catch decides the outcome.
            try
            {
                cells cellObj = (from c in entity.cells
                                 where c.cell_id == cellId
                                 select c).First();
                if (cellObj == null)
                    return null;
                return cellObj;
            }
            catch (Exception ex)
            {
                SelteTix.LogError(ex, "Error in CustomPrintsManager.GetCustomPrintOwner()");
                throw;
            }
        }

        /// <summary>
        /// Deactivates the specified custom print
        /// </summary>
        /// <param name="print">Custom print to deactivate</param>
        public static void DeactivateCustomPrint(GabinetDAO.UIObjects.UnitData.CustomPrint print)
        {
            try
            {
                using (gabonetEntities entity = ContextManager.GetContext())
                {
                    // A missing print makes First throw, which is logged below. The method is
                    // void, so the caller gets no signal of failure.
                    print_custom printObj = (from c in entity.print_custom
                                             where c.print_id == print.Id
                                             select c).First();
                    if (printObj == null)
                        return;
                    // Only the active flag is cleared, and the row is kept. GetPrintList filters
                    // out inactive prints, so the print no longer appears in lists.
                    printObj.active = false;
                    entity.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                SelteTix.LogError(ex, "Error in CustomPrintsManager.DeactivateCustomPrint()");
            }
        }

        /// <summary>
        /// Clears the cache of loaded custom print assemblies
        /// </summary>
        public static void ClearData()
        {
            // Only the print-id cache is emptied. The data-id cache keeps its assemblies.
            if (_customPrintsAssembly != null)
            {
                _customPrintsAssembly.Clear();
                _customPrintsAssembly = null;
            }
        }

        #region Custom Print Serialisations
     
        /// <summary>
        /// Adds or updates a print_custom_data row in the caller's context. It does not call
        /// SaveChanges, so the caller has to save. A positive CustomPrintDataId loads the existing
        /// row, and First throws if it is missing. Otherwise a new row tied to the visit is added.
        /// </summary>
        internal static void SaveCustomPrint(CustomPrintBase pr, visits visit, gabonetEntities entity)
        {
            print_custom_data customPrintData = null;
            if (pr.CustomPrintDataId  > 0)
            {
                customPrintData = (from p in entity.print_custom_data
                              where p.print_custom_data_id == pr.CustomPrintDataId
                              select p).First();
            }
            else
            {
                customPrintData = GetCustomPrintData(visit);
                entity.AddToprint_custom_data(customPrintData);
            }
            // FirstOrDefault leaves print_custom null when no print has that id.
            customPrintData.print_custom = entity.print_custom.Where(c=>c.print_id == pr.CustomPrintId).FirstOrDefault();
            // CustomPrintData must be non-null here, because a null dictionary gives a null
            // element and calling ToString on it throws.
            customPrintData.print_data = ConvertToXElement(pr.CustomPrintData).ToString();
            customPrintData.print_date = pr.Date;
            customPrintData.file = (from f in entity.file
                                    where f.file_id == pr.FileId
                                    select f).FirstOrDefault();
        }

        internal static print_custom_data GetCustomPrintData(visits Visit)
        {
            // SaveCustomPrint overwrites the date and data set here after the row is created.
            print_custom_data data = print_custom_data.Createprint_custom_data(0, DateTime.Now,
                string.Empty, true);
                
            data.visits = Visit;
            return data;
        }

        /// <summary>
        /// Converts encrypted dictionary of key-values to XElemnt treee
        /// </summary>
        /// <param name="values">Collection of element to encrypt and serialise</param>
        /// <returns></returns>
        public static XElement ConvertToXElement(Dictionary<string, string> values)
        {
            // A null dictionary yields null rather than an empty root element.
            if (values == null)
                return null;
            //begin xml element
            XElement result = new XElement("customPrintData");

            foreach (var item in values)
            {
                // Each key becomes an element name, so keys must be valid XML names or the
                // XElement constructor throws. For example, {"weight": "70"} becomes a root
                // customPrintData element with a child weight element holding the encrypted "70".
                result.Add(new XElement(item.Key, ContextManager.EncryptString(item.Value)));
            }
            return result;
        }

        /// <summary>
        /// Converts xelemnt to a seialised key-values dictionary
        /// </summary>
        /// <param name="element">Element to convert</param>
        /// <returns></returns>
        public static Dictionary<string,string> ConvertXElementToDictionary(XElement element)
        {
            if (element == null)
                return null;

            // Only a root named customPrintData is converted. Any other root name returns null.
            if (element.Name == "customPrintData")
            {
                Dictionary<string, string> result = new Dictionary<string, string>();
                XElement x = element;
                // Every child node must be an element, because the typed foreach casts each node
                // to XElement. A repeated element name makes Dictionary.Add throw.
                foreach (XElement item in x.Nodes())
                {
                    // Decrypting here reverses the encryption done in ConvertToXElement, which
                    // restores the original dictionary values.
                    result.Add(item.Name.ToString(), ContextManager.DecryptString(item.Value));
                }
                return result;
            }
            return null;

        }
        #endregion
    }
}
