/*
 * Plain holder of one NFZ cell code with its RES VII and VIII codes, plus the name, code, annex
 * code and dates of the contract it appears in. It has no logic of its own.
 */
using System;

namespace NfzMessages.Contracts
{
    public class NfzCellsData
    {
        /// <summary>
        /// This backing field has no underscore, unlike the others; it is read and written only
        /// through NfzCode.
        /// </summary>
        private decimal nfzCode;
        private string _resCode7;
        private string _resCode8;
        private string _contractName;
        private string _contractCode;
        private string _annexCode;
        private DateTime _dateFrom;
        private DateTime _dateTo;
        private DateTime _date;

        public decimal NfzCode { get { return nfzCode; } set { nfzCode = value; } }
        public string ResCode7 { get { return _resCode7; } set { _resCode7 = value; } }
        public string ResCode8 { get { return _resCode8; } set { _resCode8 = value; } }
        public string ContractName { get { return _contractName; } set { _contractName = value; } }
        public string ContractCode { get { return _contractCode; } set { _contractCode = value; } }
        public string AnnexCode { get { return _annexCode; } set { _annexCode = value; } }
        public DateTime DateFrom { get { return _dateFrom; } set { _dateFrom = value; } }
        public DateTime DateTo { get { return _dateTo; } set { _dateTo = value; } }
        public DateTime Date { get { return _date; } set { _date = value; } }
    }
}
