/*
 * One option of a single-choice list, mapped to XML attributes. Its Id is read from and written to
 * the "name" attribute, not "id", and Weight is kept as text.
 */
using System;
using System.Xml.Serialization;

namespace GabinetDAO.UIObjects.Calculators
{
	public class SingleChoiceValue
	{
		private String _title;
		private String _id;
		private String _desc;
		private String _notes;
		private String _weight;

		[XmlAttribute("title")]
		public String Title
		{
			get
			{
				return _title;
			}
			set
			{
				this._title = value;
			}
		}
		[XmlAttribute("name")]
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
		[XmlAttribute("desc")]
		public String Desc
		{
			get
			{
				return _desc;
			}
			set
			{
				this._desc = value;
			}
		}
		[XmlAttribute("notes")]
		public String Notes
		{
			get
			{
				return this._notes;
			}
			set
			{
				this._notes = value;
			}
		}
		[XmlAttribute("weight")]
		public String Weight
		{
			get
			{
				return this._weight;
			}
			set
			{
				this._weight = value;
			}
		}

		/// <summary>
		/// Forwards value to setter only when setter is non-null; the object itself stores nothing.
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
