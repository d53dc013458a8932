/*
 * Holds the fields shared by declarations: type, staff, cell, patient, dates and an out-of-use
 * flag. It also translates declaration types to and from one-letter codes. GetCode and GetType map
 * the same six types in opposite directions, so a letter produced by one reads back as the same
 * type through the other.
 */
using System;

namespace NfzMessages.Declarations
{
	public class NfzDeclarationBase
	{
		/// <summary>
		/// Explicit values start at 1, so a default value of 0 matches no member.
		/// </summary>
		public enum NfzDeclarationType
		{
			Doctor = 1, 
			Nurse = 2, 
			MidWife = 3,
			School = 4,
			Diabetic = 5,
			Hiv = 6,
			POZDziecko = 7,
			POZSzkolna = 8
		}

		int _id;
		NfzDeclarationType _declarationType;
		int? _staffID;
		DateTime _date;
		int _cellID;
		int _patientID;
		DateTime _fromDate;
		/// <summary>
		/// Only ToDate and StaffID are nullable, so these two are the only values that can be
		/// absent. FromDate and the ids always hold a value.
		/// </summary>
		DateTime? _toDate;
		bool _outOfUse;

		public int Id
		{
			get { return _id; }
			set { _id = value; }
		}

		public NfzDeclarationType DeclarationType
		{
			get { return _declarationType; }
			set { _declarationType = value; }
		}

		public int? StaffID
		{
			get { return _staffID; }
			set { _staffID = value; }
		}

		public DateTime Date
		{
			get { return _date; }
			set { _date = value; }
		}

		public int CellId
		{
			get { return _cellID; }
			set { _cellID = value; }
		}

		public int PatientId
		{
			get { return _patientID; }
			set { _patientID = value; }
		}

		public DateTime FromDate
		{
			get { return _fromDate; }
			set { _fromDate = value; }
		}

		public DateTime? ToDate
		{
			get { return _toDate; }
			set { _toDate = value; }
		}

		public bool OutOfUse
		{
			get { return _outOfUse; }
			set { _outOfUse = value; }
		}

		/// <summary>
		/// Only Doctor through Hiv have a letter. POZDziecko, POZSzkolna or any undefined value
		/// reaches the default and throws ArgumentOutOfRangeException, whose message names the
		/// value; for example, value 7 puts POZDziecko in the text.
		/// </summary>
		public static string GetCode(NfzDeclarationType type)
		{
			switch (type)
			{
				case NfzDeclarationType.Doctor:
					return "L";
				case NfzDeclarationType.Nurse:
					return "P";
				case NfzDeclarationType.MidWife:
					return "O";
				case NfzDeclarationType.School:
					return "S";
				case NfzDeclarationType.Diabetic:
					return "C";
				case NfzDeclarationType.Hiv:
					return "H";
				default:
					throw new ArgumentOutOfRangeException(string.Format("Incorrect declaration's type: {0}", type));
			}
		}

		/// <summary>
		/// Matching is exact and case-sensitive, so "l", an empty string or null all fall to the
		/// default and throw.
		/// </summary>
		public static NfzDeclarationType GetType(string code)
		{
			switch (code)
			{
                case "L":
					return NfzDeclarationType.Doctor;
                case "P":
					return NfzDeclarationType.Nurse;
                case "O":	
            		return NfzDeclarationType.MidWife;
                case "S":
					return NfzDeclarationType.School;
                case "C":
					return NfzDeclarationType.Diabetic;
                case "H":
					return NfzDeclarationType.Hiv;
				default:
					throw new ArgumentOutOfRangeException(string.Format("Incorrect declaration's type: {0}", code));
			}
		}
	}
}
