/*
 * Holds one entry with a type, symbols, an algorithm code, a product unit code, a description, a
 * points value, an optional date range and a list of NfzJgpCondition objects, each of which lists
 * ICD-9 and ICD-10 conditions. The class is marked Serializable, which binary serialization
 * requires of every type in the object graph, and all three condition classes carry the same
 * attribute.
 */
using System;
using System.Collections.Generic;

namespace NfzMessages.Jgp
{
    [Serializable]
    public class NfzJgp
    {
        private int _iD;
        private string _type;
        private string _jgpSymbol;
        private string _algorythm;
        private string _productUnitCode;
        private string _symbol;
        private string _description;
        /// <summary>
        /// A decimal, so fractional point values are held exactly.
        /// </summary>
        private decimal _points;
        /// <summary>
        /// Nullable, so either end of the validity range can stay open.
        /// </summary>
        private DateTime? _dateFrom;
        private DateTime? _dateTo;
        /// <summary>
        /// Not initialised, so Conditions is null until a list is assigned.
        /// </summary>
        private List<NfzJgpCondition> _conditions;

        #region Properties

        public int ID
        {
            get { return _iD; }
            set { _iD = value; }
        }

        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        public string JgpSymbol
        {
            get { return _jgpSymbol; }
            set { _jgpSymbol = value; }
        }

        public string Algorythm
        {
            get { return _algorythm; }
            set { _algorythm = value; }
        }

        public string ProductUnitCode
        {
            get { return _productUnitCode; }
            set { _productUnitCode = value; }
        }

        public string Symbol
        {
            get { return _symbol; }
            set { _symbol = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public decimal Points
        {
            get { return _points; }
            set { _points = value; }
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

        public List<NfzJgpCondition> Conditions
        {
            get
            {
                return _conditions;
            }
            set
            {
                _conditions = value;
            }
        }
        #endregion
    }
}
