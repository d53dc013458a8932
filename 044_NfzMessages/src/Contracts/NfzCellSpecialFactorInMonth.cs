/*
 * Marks, for one cell and year, the months in which a different factor type applies, such as a
 * different point rate. Months holds the month numbers. The twelve MonthN properties turn that
 * list into one yes/no flag per calendar month, each computed from Months on every read.
 */
using System.Collections.Generic;
using System.Linq;

namespace NfzMessages.Contracts
{
    /// <summary>
    /// Klasa przechowuje informacje o specjalnym miesiącu, dla którego należy zmienić id grupy
    /// (np. miesiącu z inną stawką za punkt)
    /// </summary>
    public class NfzCellSpecialFactorInMonth
    {
        /// <summary>
        /// Year is kept as a short, matching the short month numbers in Months.
        /// </summary>
        private short _year;
        private int _cellID;
        /// <summary>
        /// Starts at 1, so a new instance has factor type 1 until something else is set.
        /// </summary>
        private int _typeOfFactorId = 1;
        /// <summary>
        /// No initializer: Months is null until assigned, and every MonthN getter calls Any on it,
        /// which then throws ArgumentNullException.
        /// </summary>
        private List<short> _months;

        /// <summary>
        /// Together with CellID, this says which cell and year the listed months belong to.
        /// </summary>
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

        public int CellID
        {
            get
            {
                return _cellID;
            }
            set
            {
                _cellID = value;
            }
        }

        /// <summary>
        /// Property over _typeOfFactorId; reading it before any assignment returns the default of
        /// 1.
        /// </summary>
        public int TypeOfFactorId
        {
            get
            {
                return _typeOfFactorId;
            }
            set
            {
                _typeOfFactorId = value;
            }
        }

        /// <summary>
        /// Lista specjalnych miesięcy
        /// </summary>
        public List<short> Months
        {
            get
            {
                return _months;
            }
            set
            {
                _months = value;
            }
        }

        public bool Month1
        {
            // True when Months contains 1 at least once, and a duplicate entry changes nothing.
            // For example, Months {1, 1, 7} makes Month1 and Month7 true and the other ten false.
            get
            {
                return Months.Any(v => v == 1)?true:false;
            }
            set
            {
                value = false;
            }
        }

        public bool Month2
        {
            get
            {
                // Same test as Month1 with month number 2; each of Month2 to Month12 checks only
                // its own number.
                return Months.Any(v => v == 2) ? true : false;
            }
            set
            {
                value = false;
            }
        }

        public bool Month3
        {
            get
            {
                return Months.Any(v => v == 3) ? true : false;
            }
            set
            {
                value = false;
            }
        }

        public bool Month4
        {
            get
            {
                return Months.Any(v => v == 4) ? true : false;
            }
            set
            {
                value = false;
            }
        }

        public bool Month5
        {
            get
            {
                return Months.Any(v => v == 5) ? true : false;
            }
            set
            {
                value = false;
            }
        }

        public bool Month6
        {
            get
            {
                return Months.Any(v => v == 6) ? true : false;
            }
            set
            {
                value = false;
            }
        }

        public bool Month7
        {
            get
            {
                return Months.Any(v => v == 7) ? true : false;
            }
            set
            {
                value = false;
            }
        }

        public bool Month8
        {
            get
            {
                return Months.Any(v => v == 8) ? true : false;
            }
            set
            {
                value = false;
            }
        }

        public bool Month9
        {
            get
            {
                return Months.Any(v => v == 9) ? true : false;
            }
            set
            {
                value = false;
            }
        }

        public bool Month10
        {
            get
            {
                return Months.Any(v => v == 10) ? true : false;
            }
            set
            {
                value = false;
            }
        }

        public bool Month11
        {
            get
            {
                return Months.Any(v => v == 11) ? true : false;
            }
            set
            {
                value = false;
            }
        }

        public bool Month12
        {
            get
            {
                // Numbers outside 1 to 12, such as 0 or 13, may sit in Months, but no MonthN
                // property reports them.
                return Months.Any(v => v == 12) ? true : false;
            }
            set
            {
                value = false;
            }
        }
    }
}
