/*
 * Keeps an in-memory list of certifying documents loaded through BaseDictionaryManager for today's
 * date and answers lookups by ID or code from it. GetAll, CacheData and ClearData each lock
 * _syncObject, so loading, reading the reference and clearing do not interleave. After ClearData,
 * the next GetAll reloads the list. Dates other than today bypass the list and query directly.
 */
using AlneLin.Data;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDB;
using SelteTix;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace GabinetDAO.DataManagers.DictionaresDataManagers
{
    public class CertifyingDocumentsManager
    {
        private static object _syncObject = new object();

        internal const string TABLE_NAME = "certifying_documents";

        private static List<CertifyingDocument> _documents;

        /// <summary>
        /// Get all active documents.
        /// </summary>
        public static List<CertifyingDocument> GetAll()
        {
            lock (_syncObject)
            {
                if (_documents == null)
                {
                    // CacheData is called while the lock is already held; C# locks are reentrant,
                    // so its own lock does not block here.
                    CacheData();
                }

                return _documents;
            }
        }

        /// <summary>
        /// Get documents for specified date.
        /// </summary>
        public static List<CertifyingDocument> GetAll(DateTime date)
        {
            // Only the calendar day is compared, so any time of today is served from the cached
            // list.
            if (date.Date == DateTime.Now.Date)
            {
                return GetAll();
            }
            else
            {
                return BaseDictionaryManager<CertifyingDocument>.GetDictionaryData(TABLE_NAME, date.Date);
            }
        }

        public static void CacheData()
        {
            lock (_syncObject)
            {
                _documents = BaseDictionaryManager<CertifyingDocument>.GetDictionaryData(TABLE_NAME, DateTime.Now.Date);
            }
        }

        internal static void ClearData()
        {
            lock (_syncObject)
            {
                // Setting the field to null makes the next GetAll reload.
                if (_documents != null)
                {
                    _documents = null;
                }
            }
        }
		
		/// <summary>
		/// First throws when no document matches, so an unknown ID ends in a logged and rethrown
		/// exception rather than null.
		/// </summary>
		internal static CertifyingDocument GetByID(int value)
		{
			try
            {
                return GetAll().Where(c => c.ID == value).First();
            }
            catch (Exception exc)
            {
                SelteTix.SelteTix.LogError(exc, string.Format("Exception in CertifyingDocumentsManager.GetByID(), id = {0}", value));
                throw;
            }
		}
		
        public static CertifyingDocument GetByCode(string value)
        {
            try
            {
                return GetAll().Where(c => c.Code == value).First();
            }
            catch (Exception exc)
            {
                SelteTix.SelteTix.LogError(exc, string.Format("Exception in CertifyingDocumentsManager.GetByID(), id = {0}", value));
                throw;
            }
        }

        /// <summary>
        /// Queries the certifying_documents set of the given context instead of the cached list;
        /// like the other lookups, it throws when the ID is absent.
        /// </summary>
        internal static certifying_documents GetByID(int value, GabinetDB.gabonetEntities entity)
        {
            try
            {
                return entity.certifying_documents.Where(c => c.id == value).First();
            }
            catch (Exception exc)
            {
                SelteTix.SelteTix.LogError(exc, string.Format("Exception in CertifyingDocumentsManager.GetByID2(), id = {0}", value));
                throw;
            }
        }
    }
}
