/*
 * Keeps an in-memory copy of the orders dictionary read from the usp_getOrdersDict stored
 * procedure. The copy is loaded on the first GetAll and again after ClearData. GetAll filters the
 * cached items with IsValidByDate at the current moment and returns a new list, so callers can
 * change the result without touching the cache. Each item's optional XMLDATA column is parsed into
 * an XElement while loading.
 */
using System.Collections.Generic;
using GabinetDAO.UIObjects.Dictionaries;
using System.Data.SqlClient;
using System.Data;
using AlneLin.Data;
using System;
using System.Linq;

namespace GabinetDAO.DataManagers.DictionaresDataManagers
{
    public class OrdersDictManager
    {
        /// <summary>
        /// Listajedynek tabeli slownikowej
        /// </summary>
        private static List<OrderDictItem> _list;

        /// <summary>
        /// Zwraca wszystkie wpisy, zbierajac najpierw z bazy danych jesli nie zostala jeszcze przypisana do obektu list
        /// </summary>
        /// <returns></returns>
        public static List<OrderDictItem> GetAll()
        {
            if (_list == null)
                CacheData();

            // ToList copies the filtered items into a new list, so ClearData emptying _list does
            // not empty lists already handed out.
            return _list.Where(i => i.IsValidByDate(DateTime.Now)).ToList();
        }
        /// <summary>
        /// Pobiera wszstkie procedury, ktore przypisane sa do slownika (czyli nie zostaly przeniesione jeszcze do
        /// nowego modelu danych.
        /// </summary>
        private static void CacheData()
        {
            try
            {
                using (SqlConnection con = SQLConnectionManager.GetGabonetConnection())
                {
                    using (SqlCommand getCmd = SQLConnectionManager.GetSqlProcedureCommand("usp_getOrdersDict", con))
                    {
                        // Rows are collected into a local list and assigned to _list only after
                        // the whole reader is consumed, so a failure partway through leaves the
                        // previous cache untouched.
                        var list = new List<OrderDictItem>();
                        using (SqlDataReader reader = getCmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                OrderDictItem item = new OrderDictItem()
                                {
                                    ID = reader.GetInt32Value("ID"),
                                    Code = reader.GetStringValue("CODE"),
                                    Name = reader.GetStringValue("NAME"),
                                    Info = reader.GetStringValue("INFO"),
                                    StaffTypeIDX = reader.GetInt16Value("STAFFTYPEIDX"),
                                    FromDate = reader.GetNullableDateTimeValue("DATEFROM"),
                                    ToDate = reader.GetNullableDateTimeValue("DATETO")
                                };

                                string xmlData = reader.GetStringValue("XMLDATA");

                                // An empty or NULL XMLDATA leaves XmlData unset; malformed XML
                                // makes Parse throw, which abandons the whole load.
                                if (!string.IsNullOrEmpty(xmlData))
                                    item.XmlData = System.Xml.Linq.XElement.Parse(xmlData);

                                list.Add(item);
                            }
                        }

                        _list = list;
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are logged and swallowed, so the caller gets no exception and _list keeps
                // whatever value it had before.
                SelteTix.SelteTix.LogError(e);
            }
        }

        /// <summary>
        /// Czyœci wszystkie wpisy w liscie
        /// </summary>
        public static void ClearData()
        {
            if (_list != null)
            {
                _list.Clear();
                _list = null;
            }
        }

    }
}
