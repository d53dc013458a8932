/*
 * Loads admission modes of type "A" from the database once into the shared CachedData store, then
 * returns those that are valid on the current date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GabinetObjects;
using GabinetDB;
using SelteTix;
using GabinetObjects.Dictionaries;

namespace GabinetDAO.DataManagers
{
    public class AdmissionModesManager
    {
        public static List<AdmissionMode> GetAll()
        {
            // The cache is filled on the first call, but the IsValidByDate filter uses
            // DateTime.Now on every call, so the result follows the current date.
            if (CachedData._admisionModes == null)
                CacheData();
            return CachedData._admisionModes.Where(s => s.IsValidByDate(DateTime.Now)).ToList();
        }

        public static void CacheData()
        {
            try
            {
                using (var ctx = ContextManager.GetContext())
                {
                    CachedData._admisionModes = ctx.admission_mode.Where(a => a.type == "A").Select(a => new GabinetObjects.Dictionaries.AdmissionMode()
                    {
                        ID = a.id,
                        Code = a.code,
                        Name = a.name,
                        RequiresReferral = a.referral_required
                    }).ToList();
                }
            }
            catch (Exception exc)
            {
                // Errors are logged and swallowed, and the cache keeps whatever it held before.
                SelteTix.SelteTix.LogError(exc);
            }
        }
    }
}
