/*
 * XML-bound container for calculator results: a repeated "result" element list plus kind, formula
 * and return-value attributes, all kept as raw strings. The constructor creates an empty list, so
 * ResultsList is non-null until a caller replaces it.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace GabinetDAO.UIObjects.Calculators
{
	public class Results
	{
		private List<Result> _results;
		private String _kind;
		private String _formulaAlgebraic;
		private String _formula;
		private String _returnValue;
		private String _returnUnit;

		public Results()
		{
			ResultsList = new List<Result>();
		}
		[XmlElement("result")]
		public List<Result> ResultsList
		{
			get
			{
				return this._results;
			}
			set
			{
				this._results = value;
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
		[XmlAttribute("formulaAlgebraic")]
		public String FormulaAlgebraic
		{
			get
			{
				return _formulaAlgebraic;
			}
			set
			{
				_formulaAlgebraic = value;
			}
		}
		[XmlAttribute("formula")]
		public String Formula
		{
			get
			{
				return _formula;
			}
			set
			{
				_formula = value;
			}
		}
		[XmlAttribute("returnValue")]
		public String ReturnValue
		{
			get
			{
				return _returnValue;
			}
			set
			{
				_returnValue = value;
			}
		}
		[XmlAttribute("returnUnit")]
		public String ReturnUnit
		{
			get
			{
				return _returnUnit;
			}
			set
			{
				_returnUnit = value;
			}
		}

		/// <summary>
		/// Passes value unchanged to the given setter; a null setter turns the call into a no-op,
		/// so callers may pass null to skip an update.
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
