/*
 * Provides correcting factors for a visit settlement, each with a code, a name and a value that
 * depends on the settlement date. The static ValueDict holds the known factors. GetPossibleValues
 * sets the visit date on all of them, then picks those that fit the patient's age, a first-time
 * visit and the cell specialty. GetBestValue then chooses the highest value. Value comes from the
 * first ValueWithDates entry whose range covers SettlementDate, so the date must be set before
 * Value, CodeName or ToString are read.
 */
namespace NfzMessages.Settlements
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class NfzCorrectingFactor
    {
        private List<ValueWithDates> _values;

        /// <summary>
        /// Reads Value, so it fails in the same cases as Value and reflects whatever SettlementDate
        /// is currently set.
        /// </summary>
        public string CodeName
        {
            get
            {
                return string.Format("{0} - {1}", Value.ToString(), _name);
            }
        }

        public override string ToString()
        {
            return CodeName;
        }

        #region Private

        private DateTime _settlementDate;
        private int _iD;
        private string _code;
        private decimal _value;
        private string _name;
        private int? _settlementTypeId;
        #endregion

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
        /// <summary>
        /// Returns the first entry in Values whose isValid accepts SettlementDate. For example,
        /// W3_MP gives 1.5 up to and including its end date and 1.6 from the next day. LINQ First
        /// throws InvalidOperationException when no entry matches.
        /// </summary>
        public decimal Value
        {
            get { return Values.First(v => v.isValid(SettlementDate)).Value; }
        }
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public int? SettlementTypeId
        {
            get { return _settlementTypeId; }
            set { _settlementTypeId = value; }
        }
        public List<ValueWithDates> Values
        {
            get { return _values; }
            set { _values = value; }
        }
        public DateTime SettlementDate
        {
            get { return _settlementDate; }
            set { _settlementDate = value; }
        }

        /// <summary>
        /// Changes the shared static instances, so every factor already handed out from ValueDict
        /// reports values for the last date set here.
        /// </summary>
        public static void SetSettlementDateInValueDict(DateTime settlementDate)
        {
            foreach (NfzCorrectingFactor f in ValueDict)
            {
                f.SettlementDate = settlementDate;
            }
        }

        /// <summary>
        /// Cell specialty codes for which GetPossibleValues can add the first-time factor; matching
        /// is by exact string equality.
        /// </summary>
        private static List<string> possibleCodes = new List<string>()
        {
            "1010",
            "1030",
            "1032",
            "1040",
            "1508",
            "1100",
            "1308",
            "1560",
            "1220",
            "1306",
            "1570"

        };

        /// <summary>
        /// GetPossibleValues picks entries by their position in this list, so reordering them
        /// changes which factor is returned in each case.
        /// </summary>
        public static List<NfzCorrectingFactor> ValueDict = new List<NfzCorrectingFactor>()
        {
            new NfzCorrectingFactor() {ID = 1, Name = "Świadczenie pierwszorazowe", Code = "P_MP", Values = new List<ValueWithDates>() {
                new ValueWithDates(){Value =(decimal)1.1},
            }},
            new NfzCorrectingFactor() {ID = 2, Name = "Świadczenie pierwszorazowe w zakresie: alergologii, endokrynologii, kardiologii i neurologii", Code="PS_MP", Values = new List<ValueWithDates>(){
                new ValueWithDates(){Value=(decimal)1.4, DateTo=new DateTime(2019,9,30)},
                new ValueWithDates(){Value=(decimal)1.6, DateFrom=new DateTime(2019,10,01)},
            }, SettlementTypeId=16},
            new NfzCorrectingFactor() {ID = 3, Name = "Świadczenie pacjenta do ukończenia 3. roku życia", Code="W3_MP", Values = new List<ValueWithDates>(){
                new ValueWithDates(){Value=(decimal)1.5, DateTo=new DateTime(2019,9,30)},
                new ValueWithDates(){Value=(decimal)1.6, DateFrom=new DateTime(2019,10,01)},
            }, SettlementTypeId=15},
            new NfzCorrectingFactor() {ID = 4, Name = "Świadczenie pacjenta od 4. roku życia do ukończenia 18. roku życia", Code="W18_MP", Values = new List<ValueWithDates>(){
                new ValueWithDates(){Value=(decimal)1.2, DateTo=new DateTime(2019,9,30)},
                new ValueWithDates(){Value=(decimal)1.3, DateFrom=new DateTime(2019,10,01)},
            }, SettlementTypeId=15}
        };

        /// <summary>
        /// Returns an empty list when the age is unknown or the visit falls before the cut-off
        /// date. Otherwise it adds the factor at index 1 for a first-time visit by a patient aged
        /// 18 or more in a listed specialty. It adds the factor at index 2 for ages under 3 and the
        /// one at index 3 for ages 3 to 17. These age tests exclude each other, so at most one
        /// factor is returned.
        /// </summary>
        public static List<NfzCorrectingFactor> GetPossibleValues(bool isFirstTime, int? patientAge, string cellSpec, DateTime visitDate)
        {
            // Runs before the early return, so the shared factors carry this visit's date even
            // when the list comes back empty.
            SetSettlementDateInValueDict(visitDate);
            List<NfzCorrectingFactor> ret = new List<NfzCorrectingFactor>();

            if (patientAge == null || visitDate < new DateTime(2018, 07, 01))
                return ret;

            if (isFirstTime && possibleCodes.Any(code => code == cellSpec) && patientAge >= 18)
            {
                ret.Add(ValueDict[1]);
            }

            if (patientAge < 3)
            {
                ret.Add(ValueDict[2]);
            }
            else if (patientAge < 18)
            {
                ret.Add(ValueDict[3]);
            }
            

            return ret;

        }

        /// <summary>
        /// Null or empty input gives null; otherwise the entry with the highest current Value wins.
        /// With equal values, the stable OrderBy keeps input order and the last of them is
        /// returned.
        /// </summary>
        public static NfzCorrectingFactor GetBestValue(IEnumerable<NfzCorrectingFactor> values)
        {
            if (values == null || values.Count() == 0)
                return null;

            return values.OrderBy(v => v.Value).Last();
        }

        public class ValueWithDates
        {
            private decimal _value;
            private DateTime? _dateFrom;
            private DateTime? _dateTo;

            public decimal Value
            {
                get { return _value; }
                set { _value = value; }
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

            /// <summary>
            /// The start date is inclusive and the end date covers its whole day; e.g. DateTo 30 Sept 2019
            /// covers all of that day, and an entry starting 1 Oct 2019 covers 1 Oct 00:00
            /// itself.
            /// </summary>
            public bool isValid(DateTime checkedDate)
            {
                return (DateFrom ?? DateTime.MinValue) <= checkedDate && (DateTo ?? DateTime.MaxValue) >= checkedDate.Date;
            }
        }
    }
}
