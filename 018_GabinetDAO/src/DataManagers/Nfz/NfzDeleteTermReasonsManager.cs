/*
 * Loads every row of the nfz_delete_term_reason table once into a static list and serves it whole
 * or as single reasons looked up by code. Each getter calls CacheData while the list is still
 * null, so a failed load is retried on the next call. Lookups use First, so a missing code or an
 * unloaded list raises an exception that the getter logs and answers with null.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using GabinetDB;
using System.Linq;
using System.Linq.Expressions;
using GabinetDAO.UIObjects.Nfz;

namespace GabinetDAO.DataManagers.Nfz
{
    public class NfzDeleteTermReasonsManager
    {
        private static List<NfzDeleteTermReason> _reasons;

        public static List<NfzDeleteTermReason> GetAll()
        {
            try
            {
                if (_reasons == null)
                    CacheData();
                return _reasons;
            }
            catch (Exception Error) { SelteTix.SelteTix.LogError(Error, "Błąd w NfzDeleteReasonsManager.GetAll"); return null; }
        }

        public static NfzDeleteTermReason GetChangeForUrgentReason()
        {
            try
            {
                if (_reasons == null)
                    CacheData();
                // If several rows share code "5", the first one in the loaded order is returned;
                // if none has it, First throws and the caller gets null.
                return _reasons.Where(c => c.Code == "5").First();
            }
            catch (Exception Error) { SelteTix.SelteTix.LogError(Error, "Błąd w NfzDeleteReasonsManager.GetChangeForUrgentReason"); return null; }
        }

        public static NfzDeleteTermReason GetOtherReason()
        {
            try
            {
                if (_reasons == null)
                    CacheData();
                return _reasons.Where(c => c.Code == "9").First();
            }
            catch (Exception Error) { SelteTix.SelteTix.LogError(Error, "Błąd w NfzDeleteReasonsManager.GetOtherReason"); return null; }

        }

        public static NfzDeleteTermReason GetPatientQuitReason()
        {
            try
            {
                if (_reasons == null)
                    CacheData();

                return _reasons.Where(c => c.Code == "1").First();
            }
            catch (Exception Error) { SelteTix.SelteTix.LogError(Error, "Błąd w NfzDeleteReasonsManager.GetPatientQuitReason"); return null; }

        }

        internal static void CacheData()
        {
            try
            {
                using (var Context = ContextManager.GetContext())
                {
                    // No filter on Active or the from/to dates is applied here, so inactive and
                    // expired reasons are cached too, and the lookups by code can return one of
                    // them.
                    var reasons = Context.nfz_delete_term_reason.
                        Select(c => new NfzDeleteTermReason()
                        {
                            Active = c.active,
                            FromDate = c.from_date,
                            Id = c.id,
                            Reason = c.reason,
                            ToDate = c.to_date,
                            Code = c.code
                        }).ToList();
                    // Assigned only after ToList has fully run, so a failed query leaves the field
                    // null rather than half filled.
                    _reasons = reasons;
                }
            }
            catch (Exception Error) { SelteTix.SelteTix.LogError(Error, "Błąd w NfzDeleteReasonsManager.CacheData"); }

        }
    }
}
