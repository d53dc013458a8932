/*
 * Holds one archived statistics entry: an id, an optional patient count, and a period start that
 * PeriodAsString shows in the current culture's year-month pattern.
 */
using System;

namespace GabinetDAO.UIObjects.Nfz
{
	public class NfzArchiveStatsData
	{
		private int _id;
		private int? _patientsNumber;
		private DateTime _statsStart;
		public int Id { get { return _id; } set { _id = value; } }
		public int? PatientsNumber { get { return _patientsNumber; } set { _patientsNumber = value; } }
		public string PeriodAsString { get { return String.Format( "{0:Y}", _statsStart ); } }
		public DateTime StatsStart { get { return _statsStart; } set { _statsStart = value; } }
	}
}
