/*
 * Keeps a process-wide, lazily filled cache of active declaration assurance titles, ordered by
 * name and projected into DeclarationAssuranceTitle objects. GetAll and the cached GetByID fill
 * the cache through CacheData on first use and then read only the in-memory list. ClearData
 * empties the cache so the next reader reloads it. A separate internal GetByID skips the cache and
 * queries the caller's entity context directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GabinetDB;
using System.Data;
using GabinetDAO.UIObjects;
using System.Data.SqlClient;
using AlneLin.Data;
using GabinetDAO.UIObjects.Dictionaries;
using AlneLin;
using System.Data.Objects.DataClasses;

namespace GabinetDAO.DataManagers.DictionaresDataManagers
{
    public class DeclarationAssuranceTitleManager
    {
        /// <summary>
        /// Null means the titles are not loaded yet or the last load failed, and the field is
        /// shared by all callers.
        /// </summary>
        private static List<DeclarationAssuranceTitle> _assTitles;

        public static List<DeclarationAssuranceTitle> GetAll()
        {
            if (_assTitles == null)
            {
                CacheData();
            }
            return _assTitles;
        }

        /// <summary>
        /// Replaces the list without checking it first, so a direct call reloads even a filled
        /// cache. On any exception it only logs, and because the field is assigned only after
        /// ToList succeeds, the previous value stays in place.
        /// </summary>
        public static void CacheData()
        {
            try
            {
                var context = ContextManager.GetContext();

                var query = context.declaration_accurance_title.Where(a => a.active == true).OrderBy(a => a.name);

                _assTitles = query.Select(a => new DeclarationAssuranceTitle()
                {
                    Name = a.name,
                    DeclTitleID = a.declaration_accurance_title_id
                }).ToList();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in DeclarationAssuranceTitleManager.CacheData()");
            }
        }

        public static void ClearData()
        {
            if (_assTitles != null)
            {
                _assTitles = null;
            }
        }

        /// <summary>
        /// Returns the entity tracked by the given context. First throws if no row has that id, and
        /// the exception reaches the caller.
        /// </summary>
        internal static declaration_accurance_title GetByID(int p, gabonetEntities entity)
        {
            return entity.declaration_accurance_title.Where(a => a.declaration_accurance_title_id == p).First();
        }

        public static DeclarationAssuranceTitle GetByID(int p)
        {
            try
            {
                 if (_assTitles == null)
                    {
                        CacheData();
                    }
                 // When nothing matches, First throws; the exception is logged and null is
                 // returned, which is also what happens when a failed load leaves the cache null.
                 return (from d in _assTitles where d.DeclTitleID == p select d).First();

            }
            catch(Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, string.Format("Error in DeclarationAssuranceTitleManager.GetByID, id = {0}", p));
                return null;
            }
        }
    }
}
