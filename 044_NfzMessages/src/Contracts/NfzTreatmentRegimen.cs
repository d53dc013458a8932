/*
 * Holds one treatment regimen: an external NfzId, symbol, name, type, agreement and status
 * strings, a day count and the database entity in NfzDb. All properties are plain get/set. The
 * class has no [Serializable] attribute, so attribute-based serialization of a regimen, or of an
 * object holding one in a field, throws.
 */
using System;
using GabinetDB;

namespace NfzMessages.Contracts
{
    public class NfzTreatmentRegimen
    {
        /// <summary>
        /// A long, so external ids beyond the int range fit.
        /// </summary>
        private long _nfzId;
        private string _symbol;
        private string _name;
        private string _type;
        private string _agreement;
        /// <summary>
        /// Free text; nothing here restricts which status values are stored.
        /// </summary>
        private string _status;
        /// <summary>
        /// Defaults to 0 and accepts any int, negatives included; nothing here ties it to the
        /// regimen type.
        /// </summary>
        private int _daysNumber;

        private nfz_treatment_regimen _nfzDB;

        public long NfzId
        {
            get
            {
                return _nfzId;
            }
            set
            {
                _nfzId = value;
            }
        }

        public string Symbol
        {
            get
            {
                return _symbol;
            }
            set
            {
                _symbol = value;
            }
        }

        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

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

        public string Agreement
        {
            get
            {
                return _agreement;
            }
            set
            {
                _agreement = value;
            }
        }

        public string Status
        {
            get
            {
                return _status;
            }
            set
            {
                _status = value;
            }
        }

        public int DaysNumber
        {
            get
            {
                return _daysNumber;
            }
            set
            {
                _daysNumber = value;
            }
        }

        public nfz_treatment_regimen NfzDb
        {
            get
            {
                return _nfzDB;
            }
            set
            {
                _nfzDB = value;
            }
        }
    }
}
