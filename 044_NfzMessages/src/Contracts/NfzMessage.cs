/*
 * Holds the header values of one message as a mutable record: type, version, Nfz and institute
 * codes, a numeric message number, a date and a year. Each is a plain get/set over its own field
 * with no validation. Unlike the contract types beside it, this class carries no [Serializable]
 * attribute.
 */
using System;

namespace NfzMessages.Contracts
{
    public class NfzMessage
    {
        private string _type;
        private string _version;
        private string _nfz;
        private string _instituteCode;
        /// <summary>
        /// Number is a long, so it can hold values beyond the int range used by ids elsewhere.
        /// </summary>
        private long _number;
        /// <summary>
        /// Defaults to DateTime.MinValue until set, because DateTime is a value type; Year is kept
        /// separately and is never derived from it.
        /// </summary>
        private DateTime _date;
        private short _year;

        public string Type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
            }
        }

        public string Version
        {
            get
            {
                return _version;
            }
            set
            {
                _version = value;
            }
        }

        public string Nfz
        {
            get
            {
                return _nfz;
            }
            set
            {
                _nfz = value;
            }
        }

        public string InstituteCode
        {
            get
            {
                return _instituteCode;
            }
            set
            {
                _instituteCode = value;
            }
        }

        public long Number
        {
            get
            {
                return _number;
            }
            set
            {
                _number = value;
            }
        }

        public DateTime Date
        {
            get
            {
                return _date;
            }
            set
            {
                _date = value;
            }
        }

        public short Year
        {
            get
            {
                return _year;
            }
            set
            {
                _year = value;
            }
        }

    }
}
