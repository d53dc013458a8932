/*
 * Holds one shared, lazily loaded list of finance forms, sorted by Code, and serves lookups from
 * it. GetAll and GetByID(short) build the list through CacheData on first use, and ClearData drops
 * it so the next call loads it again. When an ID is not in the list, GetByID(short) queries the
 * database directly and maps the row into a FinanceForm. The int overload instead returns the raw
 * finance_form row from a context the caller supplies. Each public lookup logs any exception and
 * returns null.
 */
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDB;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GabinetDAO.DictionaresDataManagers
{
    public class FinanceFormManager
    {
        internal const string TABLE_NAME = "finance_form";

        /// <summary>
        /// Null until CacheData runs, and null again after ClearData; shared by every caller in the
        /// process.
        /// </summary>
        private static List<FinanceForm> _financeFormsList;

        /// <summary>
        /// CacheData and ClearData both lock on this, so a reload and a clear never interleave with
        /// each other.
        /// </summary>
        private static object _syncObject = new object();

        public static List<FinanceForm> GetAll()
        {
            try
            {
                if (_financeFormsList == null)
                    CacheData();
                return _financeFormsList;
            }
            catch (Exception err)
            {
                SelteTix.SelteTix.LogError(err, "Error in FinanceFormManager.GetAll()");
                return null;
            }
        }

        public static void CacheData()
        {
            lock (_syncObject)
            {
                // Passes today's date with the time part dropped, plus the key column name;
                // sorting by Code makes GetAll return items in code order.
                _financeFormsList = BaseDictionaryManager<FinanceForm>.GetDictionaryData(TABLE_NAME, DateTime.Now.Date, "finance_form_idx").OrderBy(d => d.Code).ToList();
            }
        }

        public static void ClearData()
        {
            lock (_syncObject)
            {
                if (_financeFormsList != null)
                {
                    _financeFormsList = null;
                }
            }
        }

        public static FinanceForm GetByID(short id)
        {
            try
            {
                // Zero and negative IDs return null at once, before any cache load or database
                // query.
                if (id <= 0)
                    return null;
                if (_financeFormsList == null)
                    CacheData();
                var finForm = _financeFormsList.FirstOrDefault(d => d.ID == id);
                if (finForm != null)
                    return finForm;
                // The ID is absent from the cached list, so the row is read directly and returned
                // without being added to the cache.
                using (var context = ContextManager.GetContext())
                {
                    var dbFinForm = context.finance_form.FirstOrDefault(fo => fo.finance_form_idx == id);
                    if (dbFinForm == null) 
                        return null;
                    return new FinanceForm
                    {
                        Code = dbFinForm.code,
                        FromDate = dbFinForm.from_date,
                        ID = dbFinForm.finance_form_idx,
                        Info = dbFinForm.info,
                        Name = dbFinForm.name,
                        ReplacedByIDX = dbFinForm.replaced_by_idx,
                        ToDate = dbFinForm.to_date
                    };
                }
            }
            catch (Exception err)
            {
                SelteTix.SelteTix.LogError(err, string.Format("Error in FinanceFormManager.GetByID(), id = {0}", id));
                return null;
            }
        }

        internal static finance_form GetByID(int p, gabonetEntities entity)
        {
            try
            {
                if (p <= 0)
                    return null;
                // First throws when no row matches, and the catch turns that into a logged error
                // and null.
                return entity.finance_form.First(d => d.finance_form_idx == p);
            }
            catch (Exception err)
            {
                SelteTix.SelteTix.LogError(err, string.Format("Error in FinanceFormManager.GetByID(), id = {0}", p));
                return null;
            }
        }
    }
}
