/*
 * Named, numbered group of units; the constructor supplies an empty AdvancedList, so Units is
 * non-null until it is replaced.
 */
using AlneLin.Data;
using System;

namespace GabinetDAO.UIObjects.Calculators
{
	public class UnitsSet
	{
		private String _name;
		private Int32 _id;
		private AdvancedList<UnitValue> _units;

		public UnitsSet()
		{
			_units = new AdvancedList<UnitValue>();
		}

		public String Name { get { return _name; } set { this._name = value; } }
		public Int32 Id { get { return _id; } set { _id = value; } }
		public AdvancedList<UnitValue> Units { get { return _units; } set { _units = value; } }
	}
}
