/*
 * Calculator step whose children sit under an "elements" wrapper; each child's XML name,
 * "singleChoiceList" or "valueInput", selects ChoiceList or ValueInput.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace GabinetDAO.UIObjects.Calculators
{
	public class Step : CalculatorElement
	{
		private List<CalculatorElement> _elements;

		public Step()
		{
			_elements = new List<CalculatorElement>();
		}

		[XmlArray("elements")]
		[XmlArrayItem("singleChoiceList", typeof(ChoiceList))]
		[XmlArrayItem("valueInput", typeof(ValueInput))]
		public List<CalculatorElement> Elements { get { return _elements; } set { _elements = value; } }

		public String SummaryValue { get; set; }
	}
}
