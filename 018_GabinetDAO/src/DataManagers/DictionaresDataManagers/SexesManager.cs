/*
 * Keeps a process-wide cached list of sex dictionary entries valid today. The list is loaded
 * lazily under a shared lock and dropped by ClearData, so the next read reloads it. Lookups by ID
 * go through the cache and, when an entry is missing or marked as replaced, ask
 * BaseDictionaryManager for a newer one. The lookup by code and the internal entity lookups query
 * the database context directly. The code lookup logs errors and returns null, while the ID lookup
 * logs and rethrows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GabinetDB;
using GabinetDAO.UIObjects.Patients;
using System.Data.Objects;

namespace GabinetDAO.DataManagers.DictionaresDataManagers
{
   public class SexesManager
    {
      /// <summary>
      /// Table name passed to BaseDictionaryManager for both the cached load and loads for other
      /// dates.
      /// </summary>
      internal const string TABLE_NAME="sexes";

     #region cache
       /// <summary>
       /// Null means not loaded yet; CacheData fills it and ClearData resets it.
       /// </summary>
       private static List<Sexes> _sexes=null;
       /// <summary>
       /// Shared by GetAll, CacheData and ClearData; the lock is re-entrant, so CacheData can take
       /// it again when called from inside GetAll.
       /// </summary>
       private static object _syncObject = new Object();
       /// <summary>
       /// Zwraca listę płci z cache'a, w razie potrzeby pobiera słownik z bazy
       /// </summary>
       public static List<Sexes> GetAll()
       {
           lock (_syncObject)
           {
               if (_sexes == null)
               {
                   CacheData();
               }
               return SexesManager._sexes;
           }        
        }

       /// <summary>
       /// Zwraca listę plci z tabeli sexes
       /// </summary>
       public static List<Sexes> GetAll(DateTime date)
       {
           // Only the calendar day matters: any time today is served from the cache, while any
           // other day runs a fresh dictionary query for that day.
           if (date.Date != DateTime.Now.Date)
           {
               return BaseDictionaryManager<Sexes>.GetDictionaryData(SexesManager.TABLE_NAME, date.Date, true);
           }
           else
           {
               return GetAll();
           }

       }
       /// <summary>
       /// Zwraca obiekt plci sexes szukany po kodzie, zawsze aktualny
       /// </summary>
       public static Sexes GetByCode(string code)
       {
           try
           {
               using (var _entity = ContextManager.GetContext())
               {
                   // Reads the database rather than the cache; a found row is copied field by
                   // field into a new Sexes object below.
                   sexes s = _entity.sexes.Where(c => c.code ==code).FirstOrDefault();
                   if (s == null)
                   {
                       return (null);
                   }
                   else
                   {
                       return (new Sexes()
                       {
                           Code = s.code,
                           FromDate = s.from_date,
                           ID = s.id,
                           Info = s.info,
                           Name = s.name,
                           ReplacedByIDX = s.replaced_by_idx,
                           ToDate = s.to_date
                       });
                   }
               }
           }
           catch (Exception ex)
           {
               // After logging, the error is returned as null, so callers see the same result as
               // for an unknown code.
               SelteTix.SelteTix.LogError(ex, "Błąd w sexesManager.GetByCode");
               return null;
           }
       }

       public static void CacheData()
       {
               lock (_syncObject)
               {
                   _sexes = BaseDictionaryManager<Sexes>.GetDictionaryData(TABLE_NAME, DateTime.Now.Date, true);
               }

       }

       #endregion

       /// <summary>
       /// Pobiera obiekt sexes po ID bez cache'a
       /// </summary>
       internal static sexes GetByID(int id, gabonetEntities entity)
       {
           // Returns null when no row has this id; the caller supplies and disposes the context.
           return entity.sexes.Where(s => s.id == id).FirstOrDefault();
       }


       /// <summary>
       /// Pobiera obiekt sexes po id obiektu pacjra, bez cache'a
       /// </summary>
       internal static sexes GetBySex(Sexes sexes, gabonetEntities entity)
       {
           // A null Sexes falls back to the row with id 1.
           if (sexes == null)
           {
               return SexesManager.GetByID(1, entity);
           }
           else
           {
               return SexesManager.GetByID(sexes.ID, entity);
           }
       }

       #region public static Sexes GetByID(int id)
       /// <summary>
       /// Zwraca obiekt plci o Id
       /// </summary>
       public static Sexes GetByID(int id)
       {
           try
           {
               // Zero or negative ids become 1, e.g. GetByID(0) looks up the entry with id 1.
               if (id <= 0)
                   id = 1;

               Sexes _sexes = GetAll().Where(s => s.ID == id).FirstOrDefault();

               // A cached entry that exists and has no replacement is returned as is.
               if (_sexes == null || _sexes.ReplacedByIDX != null)
               {
                   using (var _entity = ContextManager.GetContext())
                   {
                       Sexes newerSex = null;
                       // For a missing entry the requested id itself is passed on; for a replaced
                       // one, its ReplacedByIDX value is passed, together with the current cached
                       // list.
                       if (_sexes == null)
                       {
                           //Kod nie istnieje, nie mamy wpisu
                           newerSex = BaseDictionaryManager<Sexes>.GetNewerByID(id, TABLE_NAME, GetAll());
                       }
                       else
                       {
                           //Kod istnieje ale został zastąpiony nowym
                           newerSex = BaseDictionaryManager<Sexes>.GetNewerByID(_sexes.ReplacedByIDX.Value, TABLE_NAME, GetAll());
                       }

                       // Without a newer entry, the result falls back to the cached one, which may
                       // be null or the replaced entry.
                       if (newerSex != null)
                           return newerSex;
                   }
               }
                   
               return _sexes;
               
           }
           catch (Exception exc)
           {
               // Logged and rethrown, unlike GetByCode, which returns null.
               SelteTix.SelteTix.LogError(exc, string.Format("Exception in SexesManager.GetByID(), id = {0}", id));
               throw;
           }
       }
       #endregion

        internal static void ClearData()
        {
           lock (_syncObject)
           {
               // Once this is null, the next GetAll reloads from the database.
               if (_sexes != null)
               {
                   _sexes = null;
               }
           }
        }
    }
}
