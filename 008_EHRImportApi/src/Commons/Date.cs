/*
 * Represents a calendar date as separate year, month and day numbers. Every equality, ordering,
 * hashing and formatting member converts both sides to a DateTime on each call and defers to it.
 * Because all of them share that conversion, the operators, Equals, GetHashCode and CompareTo
 * always agree with each other.
 */
using System;

namespace EHR.Import.Api.Commons
{
	public struct Date : IFormattable, IComparable<Date>
	{
		public int Year { get; set; }
		public int Month { get; set; }
		public int Day { get; set; }

		public static bool operator ==(Date first, Date second)
		{
			return first.GetDateTime() == second.GetDateTime();
		}

		public static bool operator !=(Date first, Date second)
		{
			return first.GetDateTime() != second.GetDateTime();
		}

		public static bool operator <=(Date first, Date second)
		{
			return first.GetDateTime() <= second.GetDateTime();
		}

		public static bool operator >=(Date first, Date second)
		{
			return first.GetDateTime() >= second.GetDateTime();
		}

		public static bool operator >(Date first, Date second)
		{
			return first.GetDateTime() > second.GetDateTime();
		}

		public static bool operator <(Date first, Date second)
		{
			return first.GetDateTime() < second.GetDateTime();
		}

		/// <summary>
		/// Any non-Date argument, including null, gives false rather than throwing.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj is Date)
			{
				var other = (Date) obj;
				return Equals(other);
			}

			return false;
		}

		public bool Equals(Date other)
		{
			return GetDateTime().Equals(other.GetDateTime());
		}

		public override int GetHashCode()
		{
			return GetDateTime().GetHashCode();
		}

		/// <summary>
		/// Builds a midnight DateTime with unspecified kind on every call. Out-of-range parts, such
		/// as month 13 or the all-zero default value, make the DateTime constructor throw
		/// ArgumentOutOfRangeException, so comparing, hashing or formatting such a value throws
		/// too.
		/// </summary>
		private DateTime GetDateTime()
		{
			return new DateTime(Year, Month, Day);
		}

		public string ToString(string format)
		{
			return GetDateTime().ToString(format);
		}

		public string ToString(string format, IFormatProvider formatProvider)
		{
			return GetDateTime().ToString(format, formatProvider);
		}

		public int CompareTo(Date other)
		{
			return GetDateTime().CompareTo(other.GetDateTime());
		}
	}
}
