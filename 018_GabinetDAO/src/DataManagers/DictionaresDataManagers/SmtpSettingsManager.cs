/*
 * Caches the active mail server settings, each mapped to a SmtpSetting that carries the payer id
 * from its related payers row, and answers lookups by payer from that list. The list is loaded on
 * the first GetByPayer call and dropped by ClearData, so the next lookup reloads it. CacheData
 * logs load errors and rethrows them; GetByPayer catches them, logs again and returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using GabinetDB;

namespace GabinetDAO.DataManagers.DictionaresDataManagers
{
    /// <summary>
    /// Klasa do obsługi konfiguracji SMTP dla konkretnych płatników.
    /// </summary>
    public class SmtpSettingsManager
    {
        #region Cache
        private static List<UIObjects.Dictionaries.SmtpSetting> _list = null;
        private static object _syncObject = new object();

        public static void CacheData()
        {
            try
            {
                using (var _entity = ContextManager.GetContext())
                {
                    // Include brings in the payers row for PayerIDX; only rows flagged active are
                    // kept, and the query runs once, at ToList.
                    _list = _entity.smtp_settings.Include("payers").Where(s => s.active).Select(
                        s => new UIObjects.Dictionaries.SmtpSetting()
                        {
                            PayerIDX = s.payers.payer_id,
                            ID = s.id,
                            PopPort = s.pop_port,
                            PopServer = s.pop_server,
                            PopSsl = s.pop_ssl,
                            SmtpPort = s.smtp_port,
                            SmtpServer = s.smtp_server,
                            SmtpSsl = s.smtp_ssl
                        }).ToList();
                }
            }
            catch (Exception exc)
            {
                SelteTix.SelteTix.LogError(exc, "Exception in SmtpSettingsManager.CacheData()");
                throw;
            }
        }
        #endregion


        #region Public methods

        /// <summary>
        /// Metoda udostępnia konfigurację SMTP dla płatnika przekazanego jako parametr.
        /// Pobiera ją z cache'a, a gdy cache jest pusty, najpierw wczytuje dane z bazy.
        /// </summary>
        /// <param name="payerID">Id płatnika.</param>
        /// <returns></returns>
        public static UIObjects.Dictionaries.SmtpSetting GetByPayer(int payerID)
        {
            try
            {
                // Ids of zero or below return null without touching the cache or the database.
                if (payerID <= 0)
                    return null;
                
                // Loads only while the list is null; a loaded empty list stays cached, and every
                // lookup then returns null.
                if (_list == null)
                {
                    lock (_syncObject)
                    {
                        CacheData();
                    }
                }

                // If several active settings share a payer, the first in the list wins; no match
                // gives null.
                return _list.Where(s => s.PayerIDX == payerID).FirstOrDefault();
            }
            catch (Exception exc)
            {
                SelteTix.SelteTix.LogError(exc, string.Format("Exception in SmtpSettingsManager.GetByPayer, payer_id : {0}", payerID));
                return null;
            }
        }
        #endregion


        internal static void ClearData()
        {
            if (_list != null)
            {
                // The list is emptied before the reference is dropped, so the next GetByPayer
                // reloads it.
                _list.Clear();
                _list = null;
            }
        }
    }
}
