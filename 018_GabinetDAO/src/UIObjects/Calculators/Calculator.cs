/*
 * Maps a calculator definition to and from XML: a "calculator" root holds a "steps" list of "step"
 * elements and a "results" element. OrganizeCalculator normalises a loaded definition in place. It
 * first moves default units to the front of every ValueInput's unit list and then reorders the
 * steps by id.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace GabinetDAO.UIObjects.Calculators
{
    [XmlRoot("calculator")]
    public class Calculator : CalculatorElement
    {
        private List<Step>  _steps;
        private Results     _results;

        #region Properties
        [XmlArray("steps")]
        [XmlArrayItem("step")]
        public List<Step> Steps
        {
            get { return _steps; }
            set { _steps = value; }
        }

        [XmlElement("results")]
        public Results Results
        {
            get { return _results; }
            set { _results = value; }
        }
        #endregion
        #region Methods
        public void OrganizeCalculator()
        {
            if (Steps != null)
            {
                foreach (Step s in Steps)
                {
                    if (s.Elements != null)
                    {
                        foreach (CalculatorElement c in s.Elements)
                        {
                            if (c is ValueInput)
                            {
                                ValueInput vi = (ValueInput)c;

                                if (vi.Units != null)
                                {
                                    // OrderByDescending is stable, so units with IsDefault true
                                    // come first and each group keeps its original relative order.
                                    vi.Units = vi.Units.OrderByDescending(u => u.IsDefault).ToList();
                                }
                            }
                        }
                    }
                }
            }

            // Numeric ids are compared by value; other ids follow, compared as strings. A null
            // Steps throws here although the loop above allowed it.
            Steps = (from c in Steps
                     orderby NumericId(c.Id), c.Id
                     select c).ToList();
        }

        /// <summary>
        /// Non-numeric or null ids map to long.MaxValue and sort after numeric ones. For ids "10",
        /// "2", "a" the order becomes 2, 10, a, where a plain string sort would give 10, 2, a.
        /// </summary>
        private static long NumericId(string id)
        {
            long n;
            return long.TryParse(id, out n) ? n : long.MaxValue;
        }
        #endregion
        /// <summary>
        /// Both members start non-null, so a calculator built in code has an empty step list and a
        /// results object.
        /// </summary>
        public Calculator() : base()
        {
            _steps      = new List<Step>();
            _results    = new Results();
        }
    }

    public class CalculatorSummary
    {
        public List<Step> Steps;
        /// <summary>
        /// Not set by the constructor, so it stays null until assigned.
        /// </summary>
        public List<string> FinalResult;
        public CalculatorSummary()
        {
            Steps = new List<Step>();
        }
    }
}
