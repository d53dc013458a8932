/*
 * Holds one ICD-10 code list entry with a list code, a rank and an optional validity range.
 */
using System;

namespace NfzMessages.Jgp
{
    public class NfzIcd10Jgp
    {
        #region Fields

        private int _iD;
        private string _listCode;
        private string _icd10Code;
        private int _rank;
        /// <summary>
        /// Both ends are nullable, so either side of the range can stay open; nothing here checks
        /// that DateFrom comes before DateTo.
        /// </summary>
        private DateTime? _dateFrom;
        private DateTime? _dateTo;

        #endregion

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

        public string Icd10Code
        {
            get { return _icd10Code; }
            set { _icd10Code = value; }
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
