/*
 * Calculator element holding a list of Values groups, serialized as repeated "values" XML
 * elements.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace GabinetDAO.UIObjects.Calculators
{
	public class Result : CalculatorElement
	{
		private List<Values> _values;

		public Result()
		{
			Values = new List<Values>();
		}

		[XmlElement("values")]
		public List<Values> Values
		{
			get
			{
				return this._values;
			}
			set
			{
				this._values = value;
			}
		}
	}
}
