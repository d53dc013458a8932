/*
 * Keeps a static list of queue procedures that are active and inside their from/to dates at the
 * moment of the first successful load, and returns it from GetAll. CacheData runs only while that
 * list is null, and nothing here resets it, so procedures that expire or start later are not
 * reflected. GetById skips the cache and queries the table on every call. Errors are logged and
 * reported as null.
 */
using System;
using System.Collections.Generic;
using GabinetDB;
using System.Linq;
using System.Linq.Expressions;
using NfzMessages.Queues;

namespace GabinetDAO.DataManagers.Nfz
{
    public class NfzProceduresForQueuesManager
    {
        private static List<NfzQueueProcedure> _procList;

        public static List<NfzQueueProcedure> GetAll()
        {
            try
            {
                if (_procList == null)
                    CacheData();
                return _procList;

            }
            catch (Exception Error) { SelteTix.SelteTix.LogError(Error, "Błąd w NfzProceduresForQueuesManager.GetAll"); return null; }

        }

        private static void CacheData()
        {
            try
            {
                using (var Context = ContextManager.GetContext())
                {
                    // Read once, so both date checks compare against the same instant; the bounds
                    // are inclusive, so a row whose to_date equals now is kept.
                    var now = DateTime.Now;
                    var query =
                        Context.nfz_procedures_for_queues
                        .Where(c=>c.active)
                        .Where(c=>c.from_date <= now)
                        .Where(c=>c.to_date >= now)
                        .Select(c => new NfzQueueProcedure()
                        {
                            Code = c.code,
                            Id = c.id,
                            Name = c.name
                        }).ToList();

                _procList = query;
                }
            }
            catch (Exception Error) { SelteTix.SelteTix.LogError(Error, "Błąd w NfzProceduresForQueuesmanager.CacheData"); }
        }

        public static NfzQueueProcedure GetById(int id)
        {
            try
            {
                using (var Context = ContextManager.GetContext())
                {
                    // There is no active or date filter here, so an id that GetAll leaves out can
                    // still be found; an unknown id makes First throw, and the method returns
                    // null.
                    var query =
                        Context.nfz_procedures_for_queues
                        .Where(c => c.id == id)
                        .Select(c => new NfzQueueProcedure()
                        {
                            Code = c.code,
                            Id = c.id,
                            Name = c.name
                        }).First();

                    return query;
                }
            }
            catch (Exception Error) { SelteTix.SelteTix.LogError(Error, "Błąd w NfzProceduresForQueuesmanager.GetById"); return null; }
        }
    }
}
