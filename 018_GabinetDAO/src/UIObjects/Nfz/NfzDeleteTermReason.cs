/*
 * Plain data for one term-deletion reason: an id, an active flag, a FromDate–ToDate range, reason
 * text, a description and a code. The setters store values exactly as given.
 */
using System;

namespace GabinetDAO.UIObjects.Nfz
{
	public class NfzDeleteTermReason
	{
		private int _id;
		private bool _active;
		private DateTime _fromDate;
		private DateTime _toDate;
		private string _reason;
		private string _description;
		private string _code;

		public int Id { get { return _id; } set { _id = value; } }
		public bool Active { get { return _active; } set { _active = value; } }
		public DateTime FromDate { get { return _fromDate; } set { _fromDate = value; } }
		public DateTime ToDate { get { return _toDate; } set { _toDate = value; } }
		public string Reason { get { return _reason; } set { _reason = value; } }
		public string Description { get { return _description; } set { _description = value; } }
		public string Code { get { return _code; } set { _code = value; } }
	}
}
