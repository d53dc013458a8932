/*
 * Holds one dictionary entry's identity, code, name and validity window, and tells whether the
 * entry applies on a given day. IsValidByDate checks the optional FromDate and ToDate bounds, and
 * a missing bound leaves that side open. DictFromDate and DictToDate are stored alongside but play
 * no part in that check.
 */
using System;

namespace GabinetObjects.Base
{
    public class BaseDictionaryData
    {
        private string _code;
        private DateTime? _fromDate;
        private DateTime? _toDate;


        private DateTime? _dictFromDate;
        private DateTime? _dictToDate;
        private int _iD;
        private int _dBID;
        private string _info;
        private string _name;
        private int? _replacedByIDX;

        public int ID
        {
            get { return _iD; }
            set { _iD = value; }
        }

        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Joins the two values with " - ", so Code "A1" and Name "Test" give "A1 - Test"; a null
        /// part simply leaves that side empty.
        /// </summary>
        public string CodeName
        {
            get { return $"{Code} - {Name}"; }
        }

        public DateTime? FromDate
        {
            get { return _fromDate; }
            set { _fromDate = value; }
        }

        public DateTime? ToDate
        {
            get { return _toDate; }
            set { _toDate = value; }
        }

        public string Info
        {
            get { return _info; }
            set { _info = value; }
        }

        public int? ReplacedByIDX
        {
            get { return _replacedByIDX; }
            set { _replacedByIDX = value; }
        }

        public int DBid
        {
            get { return _dBID; }
            set { _dBID = value; }
        }

        public DateTime? DictFromDate
        {
            get { return _dictFromDate; }
            set { _dictFromDate = value; }
        }

        public DateTime? DictToDate
        {
            get { return _dictToDate; }
            set { _dictToDate = value; }
        }

        /// <summary>
        /// The time of day is dropped from the argument, so both bounds are inclusive at day level:
        /// an entry whose ToDate falls on that day stays valid at any hour of it.
        /// </summary>
        public bool IsValidByDate(DateTime date)
        {
            date = date.Date;
            // FromDate keeps its own time part, so a FromDate later than midnight on the checked
            // day makes the entry invalid for that whole day.
            if (_fromDate.HasValue && !(_fromDate <= date))
            {
                return false;
            }

            if (_toDate.HasValue)
            {
                return _toDate >= date;
            }

            return true;
        }
    }
}
