/*
 * Caches all visit medical categories as UI objects in a static list and answers lookups from it.
 * It also fetches database rows by id or code from a context supplied by the caller. GetAll and
 * GetByCode load the list on first use through CacheData, and ClearData empties it so the next
 * read reloads. The public readers log load errors and return null, whereas CacheData and the row
 * lookups log and rethrow.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using GabinetDAO.UIObjects.Dictionaries;
using SelteTix;
using GabinetDB;
namespace GabinetDAO.DataManagers.DictionaresDataManagers
{
    public class VisitMedicalCategoriesManager
    {
        #region private members

        /// <summary>
        /// Holds every category with no date filter; null until the first load or after ClearData.
        /// </summary>
        private static List<VisitMedicalCategory> _categoriesList;

        #endregion

        #region public methods

        /// <summary>
        /// Metoda służąca do pobrania kategorii medycznych w wizycie.
        /// </summary>
        /// <returns>Listę VisitMedicalCategory.</returns>
        public static List<VisitMedicalCategory> GetAll()
        {
            try
            {
                if (_categoriesList == null)
                    CacheData();

                return _categoriesList;
            }
            catch (Exception ex)
            {
                // A failure in CacheData, which rethrows, ends here too, so callers receive null
                // instead of an exception.
                SelteTix.SelteTix.LogError(ex, "Error in VisitMedicalCategoriesManager.GetAll()");
                return null;
            }
        }

        /// <summary>
        /// Metoda służąca do pobrania konkretnej kategorii medycznej w wizycie na podstawie kodu.
        /// </summary>
        /// <param name="code">Kod kategorii.</param>
        /// <returns>VisitMedicalCategory.</returns>
        public static VisitMedicalCategory GetByCode(string code)
        {
            try
            {
                if (_categoriesList == null)
                    CacheData();

                // The comparison is ordinal and case-sensitive; the first match is returned, or
                // null when none matches or loading failed.
                return _categoriesList.Where(c => c.Code == code).FirstOrDefault();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Błąd w VisitMedicalCategoriesManager.GetByCode");
                return null;
            }
        }

        #endregion

        #region internal methods

        /// <summary>
        /// Wczytanie danych do cache
        /// </summary>
        public static void CacheData()
        {
            try
            {
                using (var entity = ContextManager.GetContext())
                {
                    // DictionaryId is read through the related dictionaries row. ToList runs the
                    // whole query before the context is disposed, so the cached objects need no
                    // open context later.
                    _categoriesList = entity.visit_medical_category.Select(v => new VisitMedicalCategory
                                                                            {
                                                                                Code = v.code,
                                                                                DictionaryId = v.dictionaries.dictionary_id,
                                                                                ForQueue = v.for_queue,
                                                                                Id = v.id,
                                                                                Info = v.info,
                                                                                Name = v.name
                                                                            })
                                                                            .ToList();
                    
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Exception in VisitMedicalCategoriesManagerr.CacheData()");
                throw;
            }
        }

        /// <summary>
        /// wyczyszczenie danych cache'a
        /// </summary>
        internal static void ClearData()
        {
            // Setting the field to null is enough; the next GetAll or GetByCode call reloads the
            // list.
            if (_categoriesList != null)
            {
                _categoriesList = null;
            }
        }

        /// <summary>
        /// Returns the row tracked by the caller's context; First throws when no row has this id,
        /// and the exception is logged and rethrown.
        /// </summary>
        internal static visit_medical_category GetById(int id, GabinetDB.gabonetEntities entity)
        {
            try
            {
                return entity.visit_medical_category.Where(c => c.id == id).First();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Exception in VisitMedicalCategoriesManager.GetById()");
                throw;
            }
        }

        /// <summary>
        /// Returns the first row with this code, tracked by the caller's context; a missing code
        /// makes First throw, which is logged and rethrown.
        /// </summary>
        internal static visit_medical_category GetEntityByCode(string code, gabonetEntities entity)
        {
            try
            {
                return entity.visit_medical_category.Where(c => c.code == code).First();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Exception in VisitMedicalCategoriesManager.GetEntityByCode()");
                throw;
            }
        }

        #endregion
    }
}
