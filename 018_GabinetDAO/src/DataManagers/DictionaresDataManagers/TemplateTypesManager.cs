/*
 * Caches the active template types in a static list and looks them up by code. GetAll and the
 * public GetByCode fill the cache lazily through CacheData, and ClearData empties it so the next
 * call reloads it. The internal GetByCode overload skips the cache: it queries the table through a
 * context the caller supplies and returns the database row instead of the UI object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GabinetObjects;

using GabinetDB;
using GabinetDAO.UIObjects.Dictionaries;


namespace GabinetDAO.DataManagers.DictionaresDataManagers
{
    public class TemplateTypesManager
    {
        private static List<TemplateType> _tempTypesList;



        /// <summary>
        /// Zwraca listę dostępnych rodzajów szablonów
        /// </summary>
        /// <returns></returns>
        public static List<TemplateType> GetAll()
        {
            try
            {
               if (_tempTypesList==null)
                {
                    // CacheData logs and swallows its errors, so after a failed load this returns
                    // null.
                    CacheData();
                }

               return _tempTypesList;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in TemplateTypesManager.GetAll()");
                return null;
            }
        }


        public static TemplateType GetByCode(string code)
        {
            try
            {
                // Inactive types are not in the cache, so their codes are never found here.
                if (_tempTypesList==null)
                    CacheData();

                // First throws when no cached type has the code, or when the list is still null
                // after a failed load. The catch then logs and returns null.
                return _tempTypesList.Where(t => t.Code == code).First();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in TemplateTypesManager.GetByCode()");
                return null;
            }
        }



        public static void CacheData()
        {
            try
            {
                using (gabonetEntities entity = ContextManager.GetContext())
                {
                    var data = entity.template_types.Where(t => t.active == true).Select(t => new TemplateType()
                    {
                        Code = t.code,
                        Name = t.name,
                        TemplateTypeID = t.template_types_id
                    });

                    _tempTypesList = data.ToList();
                }

            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in TemplateTypesManager.CacheData()");
            }
        }

        public static void ClearData()
        {
            if (_tempTypesList != null)
            {
                _tempTypesList = null;
            }
        }



        internal static template_types GetByCode(string code, gabonetEntities entity)
        {
            // There is no active filter here, so inactive types match too. First throws when the
            // code is absent, and the caller has to handle that.
            return entity.template_types.Where(t => t.code.Equals(code)).First();
        }
    }
}
