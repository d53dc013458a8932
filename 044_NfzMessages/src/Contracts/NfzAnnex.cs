/*
 * Holds one contract annex: its codes, dates, amount, database identifiers and a link back to the
 * contract data it belongs to. The class is marked serializable, so all of its private fields
 * travel with it.
 */
using System;

namespace NfzMessages.Contracts
{
    [Serializable]
    public class NfzAnnex
    {
        private int _id;

        private string _annexCode;
        private string _alternativeCode;
        private DateTime _date;
        private DateTime _dateFrom;
        private DateTime _dateTo;
        private bool _existsInDB;
        /// <summary>
        /// Nullable, so an absent contract amount stays distinct from an amount of zero.
        /// </summary>
        private decimal? _amountOfTheContract;
        private int? _dataIDX;
        private NfzContractData _contractData;

        public string AnnexCode { get { return _annexCode; } set { _annexCode = value; } }
        /// <summary>
        /// Parses AnnexCode as a whole number on every read: null or empty gives 0, digits such as
        /// "0012" give 12, and any non-numeric text makes long.Parse throw FormatException.
        /// </summary>
        public long AnnexCodeInt { get { if (!string.IsNullOrEmpty(_annexCode)) return long.Parse(_annexCode); else return 0; } }
        public string AlternativeCode { get { return _alternativeCode; } set { _alternativeCode = value; } }
        public DateTime Date { get { return _date; } set { _date = value; } }
        public DateTime DateFrom { get { return _dateFrom; } set { _dateFrom = value; } }
        public DateTime DateTo { get { return _dateTo; } set { _dateTo = value; } }
        public bool ExistsInDb { get { return _existsInDB; } set { _existsInDB = value; } }
        public decimal? AmountOfTheContract { get { return _amountOfTheContract; } set { _amountOfTheContract = value; } }

        public int Id { get { return _id; } set { _id = value; } }

        /// <summary>
        /// Identyfikator wstawionego aneksu do bazy
        /// </summary>
        public int? DataIdx { get { return _dataIDX; } set { _dataIDX = value; } }

        /// <summary>
        /// Dane kontraktowe
        /// </summary>
        public NfzContractData ContractData { get { return _contractData; } set { _contractData = value; } }
    }
}
