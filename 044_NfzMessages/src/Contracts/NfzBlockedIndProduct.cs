/*
 * Carries one blocked individual product unit, given by code, name and a date range, together with
 * the database row it maps to.
 */
using System;

namespace NfzMessages.Contracts
{
    [Serializable]
    public class NfzBlockedIndProduct
    {
        private string _code;
        private DateTime _dateFrom;
        private DateTime _dateTo;

        /// <summary>
        /// Row object from the database layer; it stays null until code outside this class assigns
        /// it.
        /// </summary>
        private GabinetDB.nfz_contract_blocked_product_unit _nfzDB;

        private string _name;

        public string Code { get { return _code; } set { _code = value; } }
        public DateTime DateFrom { get { return _dateFrom; } set { _dateFrom = value; } }
        public DateTime DateTo { get { return _dateTo; } set { _dateTo = value; } }

        public GabinetDB.nfz_contract_blocked_product_unit NfzDb { get { return _nfzDB; } set { _nfzDB = value; } }

        public string Name { get { return _name; } set { _name = value; } }
    }
}
