/*
 * Holds one contract's codes, dates, settlement kind, amount and annexes. It derives two read-only
 * values: the year of DateFrom and the code of the newest annex. AnnexCode calls GetLatestAnnex,
 * which picks the annex with the greatest Date. When the list is null or empty, it falls back to a
 * fixed Polish placeholder text.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GabinetDAO.UIObjects.Nfz
{
	public class NfzContractBase
	{
		private int _iD;
		private string _code;
		private int _nfzID;
		private DateTime _date;
		private DateTime _dateFrom;
		private DateTime _dateTo;
		private string _settlementKindCode;
		private string _settlementKindName;
		private decimal? _amount;
		private string _nfzCode;
		private List<NfzContractAnnexBase> _annexes;

		public int ID { get { return _iD; } set { _iD = value; } }
		public string Code { get { return _code; } set { _code = value; } }
		public decimal? Amount { get { return _amount; } set { _amount = value; } }
		public DateTime DateTo { get { return _dateTo; } set { _dateTo = value; } }
		public int DateFromYear { get { return _dateFrom.Year; } }
		public DateTime DateFrom { get { return _dateFrom; } set { _dateFrom = value; } }
		public int NfzId { get { return _nfzID; } set { _nfzID = value; } }
		/// <summary>
		/// Recomputed on every read, and it returns the code of the annex with the newest Date
		/// wherever that annex sits in the list.
		/// </summary>
		public string AnnexCode { get { NfzContractAnnexBase annex = GetLatestAnnex(); return annex == null ? "brak aneksów" : annex.Code; } }
		public string NfzCode { get { return _nfzCode; } set { _nfzCode = value; } }
		public DateTime Date { get { return _date; } set { _date = value; } }
		public string SettlementKindCode { get { return _settlementKindCode; } set { _settlementKindCode = value; } }
		public string SettlementKindName { get { return _settlementKindName; } set { _settlementKindName = value; } }
		public List<NfzContractAnnexBase> Annexes { get { return _annexes; } set { _annexes = value; } }

		/// <summary>
		/// Static key selector, shared by all instances, that sorts annexes by their Date.
		/// </summary>
		private static Func<NfzContractAnnexBase, DateTime> ass = a => a.Date;

		private NfzContractAnnexBase GetLatestAnnex()
		{
			if (_annexes == null || _annexes.Count == 0)
				return null;
			// OrderByDescending is a stable sort, so when two annexes share the newest Date, the
			// one earlier in the list wins. For example, annexes dated day 1, day 5 and day 5
			// return the first day-5 annex.
			var annex = _annexes.OrderByDescending(ass);
			return annex.First();

		}

		public class NfzContractAnnexBase
		{
			private int _id;
			private string _code;
			private DateTime _date;
			private DateTime _dateFrom;
			private DateTime _dateTo;
			private decimal? _amount;
			public int Id { get { return _id; } set { _id = value; } }
			public string Code { get { return _code; } set { _code = value; } }
			public DateTime Date { get { return _date; } set { _date = value; } }
			public DateTime DateFrom { get { return _dateFrom; } set { _dateFrom = value; } }
			public DateTime DateTo { get { return _dateTo; } set { _dateTo = value; } }
			public decimal? Amount { get { return _amount; } set { _amount = value; } }
		}
	}
}
