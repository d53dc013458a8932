/*
 * Describes one measurement unit, read from a "unit" element whose attributes give a title, a
 * "name" id, forward and reverse conversion ratios in plain and algebraic form, and a "default"
 * flag. All ratios are stored as text and not evaluated here.
 */
using System;
using System.Xml.Serialization;

namespace GabinetDAO.UIObjects.Calculators
{
	[XmlRoot("unit")]
	public class UnitValue
	{
		private String _title;
		private String _id;
		private String _ratioAlgebraic;
		private String _ratio;
		private String _reverseRatioAlgebraic;
		private String _reverseRatio;
		private Boolean _isDefault;

		[XmlAttribute("title")]
		public String Title { get { return _title; } set { _title = value; } }
		[XmlAttribute("name")]
		public String Id { get { return _id; } set { _id = value; } }
		[XmlAttribute("ratioAlgebraic")]
		public String RatioAlgebraic { get { return _ratioAlgebraic; } set { _ratioAlgebraic = value; } }
		[XmlAttribute("ratio")]
		public String Ratio { get { return _ratio; } set { _ratio = value; } }
		[XmlAttribute("reverseRatioAlgebraic")]
		public String ReverseRatioAlgebraic { get { return _reverseRatioAlgebraic; } set { _reverseRatioAlgebraic = value; } }
		[XmlAttribute("reverseRatio")]
		public String ReverseRatio { get { return _reverseRatio; } set { _reverseRatio = value; } }
		/// <summary>
		/// Maps to the "default" attribute; XmlSerializer reads it as xs:boolean, so only true,
		/// false, 1 or 0 parse.
		/// </summary>
		[XmlAttribute("default")]
		public Boolean IsDefault { get { return _isDefault; } set { _isDefault = value; } }

		public void UpdateValue(String value, Action<String> setter)
		{
			if (setter != null)
			{
				setter.Invoke(value);
			}
		}
	}
}
