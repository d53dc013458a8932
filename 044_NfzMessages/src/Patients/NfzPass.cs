/*
 * Holds an identifier and a from/to date pair. Both dates are non-nullable, so an unset one reads
 * as DateTime.MinValue, and nothing here checks that DateFrom comes before DateTo.
 */
using System;

namespace NfzMessages.Patients
{
    public class NfzPass
    {
        private int _iD;

        public int ID
        {
            get { return _iD; }
            set { _iD = value; }
        }

        private DateTime _dateFrom;

        public DateTime DateFrom
        {
            get { return _dateFrom; }
            set { _dateFrom = value; }
        }

        private DateTime _dateTo;

        public DateTime DateTo
        {
            get { return _dateTo; }
            set { _dateTo = value; }
        }
    }
}
