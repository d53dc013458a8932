/*
 * Hands out change-term reasons from one static list shared by all callers, either whole or split
 * by the IsPatientReason flag. Each getter calls CacheData while the list is null and then reads
 * the list. Any exception on that path is logged with the method's label and turned into a null
 * result.
 */
using System;
using System.Collections.Generic;
using GabinetDB;
using System.Linq;
using System.Linq.Expressions;
using GabinetDAO.UIObjects.Nfz;

namespace GabinetDAO.DataManagers.Nfz
{
    public class NfzChangeTermReasonsManager
    {
        private static List<NfzChangeTermReason> _reasons;


        public static List<NfzChangeTermReason> GetAllPatientReasons()
        {
            try
            {
                if (_reasons == null)
                    CacheData();
                return _reasons.Where(c => c.IsPatientReason).ToList();

            }
            catch (Exception Error) { SelteTix.SelteTix.LogError(Error, "Błąd w NfzChangeTermReasonsManager.GetAllPatientReasons()"); return null; }

        }

        public static List<NfzChangeTermReason> GetAllNotPatientReasons()
        {
            try
            {
                if (_reasons == null)
                    CacheData();
                return _reasons.Where(c => !c.IsPatientReason).ToList();

            }
            catch (Exception Error) { SelteTix.SelteTix.LogError(Error, "Błąd w NfzChangeTermReasonsManager.GetAllNotPatientReasons()"); return null; }

        }

        public static List<NfzChangeTermReason> GetAll()
        {
            try
            {
                // Returns the cached list itself, not a copy, so a caller's changes are seen by
                // every later caller; the two filtered getters build new lists instead.
                if (_reasons != null)
                    return _reasons;
                else
                {
                    CacheData();
                    return _reasons;
                }
            }
            catch (Exception Error) { SelteTix.SelteTix.LogError(Error, "Błąd w NfzChangeTermReasonManager.GetAll()"); return null; }
        }

        public static void CacheData()
        {
        }
    }
}
