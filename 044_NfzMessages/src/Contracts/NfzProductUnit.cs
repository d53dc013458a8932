/*
 * Describes one product unit: code and name, statistics settings kept as both raw strings and
 * booleans, and per-month codes. It also holds a type, info text, an optional weight, an NfzJgp
 * link and an optional validity window. TypeSetter turns a text code into the Type enum and throws
 * on anything else, and isValid tests a date against DateFrom and DateTo. The other properties are
 * plain get/set.
 */
using System;
using System.Collections.Generic;
using NfzMessages.Jgp;
using GabinetDB;

namespace NfzMessages.Contracts
{
    [Serializable]
    public class NfzProductUnit
    {
        [Serializable]
        public enum ProductUnitType
        {
            /// <summary>
            /// NaN is the first member and therefore the enum's zero value, so a new instance
            /// reports Type NaN until Type or TypeSetter is assigned. No TypeSetter code maps to
            /// NaN.
            /// </summary>
            NaN,
            POZD,
            POZN,
            POZM,
            AOS,
            AOSGrouper
        }
        private string _code;
        private string _name;
        private string _reguireStats;
        private string _schemaStats;
        private List<NfzProductUnitMonth> _months;
        private int _id;
        private nfz_product_unit _nfzDB;
        /// <summary>
        /// The boolean and string forms of the statistics settings are separate fields, so
        /// assigning ReguireStats or SchemaStats leaves the matching B property unchanged.
        /// </summary>
        private bool _schemaStatsB;
        private bool _reguireStatsB;
        private ProductUnitType _type;
        private string _info;
        private NfzJgp _jgp;
        private decimal? _weight;
        private DateTime? _dateFrom;
        private DateTime? _dateTo;
        private bool _requireIcd10List;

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

        public string ReguireStats
        {
            get { return _reguireStats; }
            set { _reguireStats = value; }
        }

        public string SchemaStats
        {
            get { return _schemaStats; }
            set { _schemaStats = value; }
        }

        public List<NfzProductUnitMonth> Months
        {
            get { return _months; }
            set { _months = value; }
        }

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public nfz_product_unit NfzBD
        {
            get { return _nfzDB; }
            set { _nfzDB = value; }
        }

        public bool ReguireStatsB
        {
            get { return _reguireStatsB; }
            set { _reguireStatsB = value; }
        }

        public bool SchemaStatsB
        {
            get { return _schemaStatsB; }
            set { _schemaStatsB = value; }
        }

        public ProductUnitType Type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Write-only. Matching is exact and case-sensitive, so "pozd" or " POZD" throws, and the
        /// code "AOSG" maps to AOSGrouper. Null also reaches the default branch and produces a
        /// message showing a NULL marker.
        /// </summary>
        public string TypeSetter
        {
            set
            {
                switch (value)
                {
                    case "POZD":
                        _type = ProductUnitType.POZD;
                        break;
			        case "POZN":
			            _type = ProductUnitType.POZN;
			            break;
			        case "POZM":
			            _type = ProductUnitType.POZM;
			            break;
			        case "AOS":
			            _type = ProductUnitType.AOS;
			            break;
                    case "AOSG":
                        _type = ProductUnitType.AOSGrouper;
			            break;
			        default:
			            throw new Exception(string.Format("Niepoprawny kod : {0}", value ?? "<<<NULL>>>"));
                }
            }
        }

        public string Info
        {
            get { return _info; }
            set { _info = value; }
        }
        public decimal? Weight
        {
            get { return _weight; }
            set { _weight = value; }
        }

        public NfzJgp Jgp
        {
            get { return _jgp; }
            set { _jgp = value; }
        }

        public DateTime? DateFrom
        {
            get
            {
                return _dateFrom;
            }
            set
            {
                _dateFrom = value;
            }
        }

        public DateTime? DateTo
        {
            get
            {
                return _dateTo;
            }
            set
            {
                _dateTo = value;
            }
        }

        public bool RequireIcd10List
        {
            get
            {
                return _requireIcd10List;
            }
            set
            {
                _requireIcd10List = value;
            }
        }

        /// <summary>
        /// A null bound is ignored, so with both bounds null every date passes, and a date equal to
        /// DateFrom passes. The upper test adds one day to DateTo. If DateTo is midnight of day D,
        /// any moment of D and exactly midnight at the start of the next day pass, and one tick
        /// later fails. A DateTo with a time part shifts that limit by the same amount.
        /// </summary>
        public bool isValid(DateTime date)
        {
            if (DateFrom != null && DateFrom > date)
            {
                return false;
            }
            if (DateTo != null && DateTo.Value.AddDays(1) < date)
            {
                return false;
            }
            return true;
        }
    }
}
