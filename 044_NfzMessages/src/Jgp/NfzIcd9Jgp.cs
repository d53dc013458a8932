/*
 * Holds one ICD-9 code list entry with a list code, a rank and an optional validity range.
 */
using System;

namespace NfzMessages.Jgp
{
    public class NfzIcd9Jgp
    {
        private int _iD;
        private string _listCode;
        private string _icd9Code;
        private int _rank;
        /// <summary>
        /// Nullable ends let either side of the range stay open; the order of the two dates is not
        /// checked here.
        /// </summary>
        private DateTime? _dateFrom;
        private DateTime? _dateTo;

        #region Properties

        public int ID
        {
            get { return _iD; }
            set { _iD = value; }
        }

        public string ListCode
        {
            get { return _listCode; }
            set { _listCode = value; }
        }

        public string Icd9Code
        {
            get { return _icd9Code; }
            set { _icd9Code = value; }
        }

        public int Rank
        {
            get { return _rank; }
            set { _rank = value; }
        }

        public DateTime? DateFrom
        {
            get { return _dateFrom; }
            set { _dateFrom = value; }
        }

        public DateTime? DateTo
        {
            get { return _dateTo; }
            set { _dateTo = value; }
        }

        #endregion
    }
}
