/*
 * Input element of a calculator step, with its selectable units stored as repeated "unit"
 * elements; maxLen and type stay raw strings. The constructor starts Units as an empty list rather
 * than null.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace GabinetDAO.UIObjects.Calculators
{
	[XmlRoot("valueInput")]
	public class ValueInput : CalculatorElement
	{
		private List<UnitValue> _units;
		private String _unitName;
		private String _maxLength;
		private String _type;

		public ValueInput()
		{
			Units = new List<UnitValue>();
		}

		[XmlElement("unit")]
		public List<UnitValue> Units { get { return _units; } set { _units = value; } }
		[XmlAttribute("unitName")]
		public String UnitName { get { return _unitName; } set { _unitName = value; } }
		[XmlAttribute("maxLen")]
		public String MaxLength { get { return _maxLength; } set { _maxLength = value; } }
		[XmlAttribute("type")]
		public String Type { get { return _type; } set { _type = value; } }
	}
}
