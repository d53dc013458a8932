/*
 * Single result entry read from the XML attributes "id", "value" and "type", where "value" maps to
 * ResultValue. UpdateValue hands a string to a setter and skips a null setter.
 */
using System;
using System.Xml.Serialization;

namespace GabinetDAO.UIObjects.Calculators
{
	public class Value
	{
		private String _id;
		private String _value;
		private String _type;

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
		[XmlAttribute("value")]
		public String ResultValue
		{
			get
			{
				return this._value;
			}
			set
			{
				this._value = value;
			}
		}
		[XmlAttribute("type")]
		public String Type
		{
			get
			{
				return this._type;
			}
			set
			{
				this._type = value;
			}
		}

		public void UpdateValue(String value, Action<String> setter)
		{
			if (setter != null)
			{
				setter.Invoke(value);
			}
		}
	}
}
