/*
 * A calculator element holding a list of single-choice values.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace GabinetDAO.UIObjects.Calculators
{
    public class ChoiceList : CalculatorElement
    {
        private List<SingleChoiceValue> _values;

        public ChoiceList() : base()
        {
            Values = new List<SingleChoiceValue>();
        }

        #region Properties
        /// <summary>
        /// XmlElement on a list maps each "value" child element straight to an item with no
        /// wrapping element.
        /// </summary>
        [XmlElement("value")]
        public List<SingleChoiceValue> Values
        {
            get { return _values; }
            set { _values = value; }
        }
        #endregion
    }
}
