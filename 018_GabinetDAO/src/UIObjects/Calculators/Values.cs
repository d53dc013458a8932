/*
 * Group of result entries with its own formula, algebraic formula, id and kind attributes. Its
 * Value items serialize as repeated "value" elements directly inside it, and construction gives an
 * empty ResultValues list.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace GabinetDAO.UIObjects.Calculators
{
	public class Values
	{
		private String _formula;
		private String _formulaAlgebraic;
		private String _id;
		private String _kind;
		private List<Value> _values;

		public Values()
		{
			ResultValues = new List<Value>();
		}
		[XmlAttribute("formula")]
		public String Formula
		{
			get
			{
				return this._formula;
			}
			set
			{
				this._formula = value;
			}
		}
		[XmlAttribute("formulaAlgebraic")]
		public String FormulaAlgebraic
		{
			get
			{
				return _formulaAlgebraic;
			}
			set
			{
				this._formulaAlgebraic = value;
			}
		}
		[XmlAttribute("id")]
		public String Id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}
		[XmlAttribute("kind")]
		public String Kind
		{
			get
			{
				return this._kind;
			}
			set
			{
				this._kind = value;
			}
		}
		[XmlElement("value")]
		public List<Value> ResultValues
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

		/// <summary>
		/// Invokes setter with value when setter is non-null; otherwise it does nothing.
		/// </summary>
		public void UpdateValue(String value, Action<String> setter)
		{
			if (setter != null)
			{
				setter.Invoke(value);
			}
		}
	}
}
