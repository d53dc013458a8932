/*
 * Holds one visit's short details for a combo list: visit, term, staff and cell ids, staff and
 * cell names, and the start date. Each Encrypted property is write-only; it decrypts its value
 * with ContextManager.DecryptString into the same field that the plain property uses, so whichever
 * setter runs last decides the value. TextToCombo builds the list label and reads the visit as
 * only planned while VisitId is negative.
 */
using System;

namespace GabinetDAO.DataManagers.VisitsDataManager
{
	public class VisitShortInfo
	{
		/// <summary>
		/// The default of -1 makes a new instance show as a planned visit until a VisitId of zero
		/// or more is set.
		/// </summary>
		private int _visitId = -1;

		public string TextToCombo
		{
			get
			{
				// A negative id gives the planned wording with the date as dd.MM.yyyy and the time
				// as HH:mm; any other id gives the dated wording without a time.
				if (_visitId < 0)
				{
					return string.Format("wizyta zaplanowana na {0} {1}",
						StartDate.ToString("dd.MM.yyyy"),
						StartDate.ToString("HH:mm"));
				}
				return string.Format("wizyta z dnia {0}", StartDate.ToString("dd.MM.yyyy"));
			}
		}

		public int VisitId
		{
			get { return _visitId; }
			set { _visitId = value; }
		}

		/// <summary>
		/// TermId also starts at -1; no other member in this class reads it.
		/// </summary>
		private long _termId = -1;

		public long TermId
		{
			get { return _termId; }
			set { _termId = value; }
		}

		private long _staffCellId;

		public long StaffCellId
		{
			get { return _staffCellId; }
			set { _staffCellId = value; }
		}

		private int _cellId;

		public int CellId
		{
			get { return _cellId; }
			set { _cellId = value; }
		}

		private int _staffId;

		public int StaffId
		{
			get { return _staffId; }
			set { _staffId = value; }
		}

		private string _cellName;

		public string CellName
		{
			get { return _cellName; }
			set { _cellName = value; }
		}

		public string StaffSurnameEncrypted
		{
			set { _staffSurname = ContextManager.DecryptString(value); }
		}

		private string _staffSurname;

		public string StaffSurname
		{
			get { return _staffSurname; }
			set { _staffSurname = value; }
		}

		public string StaffTitleEncrypted
		{
			set { _staffTitle = ContextManager.DecryptString(value); }
		}

		private string _staffTitle;

		public string StaffTitle
		{
			get { return _staffTitle; }
			set { _staffTitle = value; }
		}

		public string StaffNameEncrypted
		{
			set { _staffName = ContextManager.DecryptString(value); }
		}

		public string CellNameEncrypted
		{
			set { _cellName = ContextManager.DecryptString(value); }
		}

		private string _staffName;

		public string StaffName
		{
			get { return _staffName; }
			set { _staffName = value; }
		}

		private DateTime _startDate;

		public DateTime StartDate
		{
			get { return _startDate; }
			set { _startDate = value; }
		}
	}
}
