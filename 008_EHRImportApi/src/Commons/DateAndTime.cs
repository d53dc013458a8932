/*
 * Combines a Date with a time of day and compares, hashes and formats the pair as a single UTC
 * DateTime. Every operator, Equals, GetHashCode and CompareTo rebuilds that instant on each call,
 * so two values count as equal whenever they land on the same moment, even if their parts differ.
 */
using System;

namespace EHR.Import.Api.Commons
{
	public struct DateAndTime : IFormattable, IComparable<DateAndTime>
	{
		public Date Date { get; set; }
		public TimeSpan Time { get; set; }

		public static bool operator <=(DateAndTime first, DateAndTime second)
		{
			return first.GetDateTime() <= second.GetDateTime();
		}

		public static bool operator >=(DateAndTime first, DateAndTime second)
		{
			return first.GetDateTime() >= second.GetDateTime();
		}

		public static bool operator >(DateAndTime first, DateAndTime second)
		{
			return first.GetDateTime() > second.GetDateTime();
		}

		public static bool operator <(DateAndTime first, DateAndTime second)
		{
			return first.GetDateTime() < second.GetDateTime();
		}

		public static bool operator ==(DateAndTime first, DateAndTime second)
		{
			return first.GetDateTime() == second.GetDateTime();
		}

		public static bool operator !=(DateAndTime first, DateAndTime second)
		{
			return first.GetDateTime() != second.GetDateTime();
		}

		public string ToString(string format)
		{
			return GetDateTime().ToString(format);
		}

		public string ToString(string format, IFormatProvider formatProvider)
		{
			return GetDateTime().ToString(format, formatProvider);
		}

		/// <summary>
		/// Starts at UTC midnight of Date and adds Time, which is not limited to one day. A Time of
		/// 25 hours gives 01:00 on the following day, so it equals that day's Date with a 1-hour
		/// Time. An invalid Date, or a sum outside the DateTime range, throws.
		/// </summary>
		private DateTime GetDateTime()
		{
			return new DateTime(Date.Year, Date.Month, Date.Day, 0, 0, 0, DateTimeKind.Utc).Add(Time);
		}

		/// <summary>
		/// Non-DateAndTime arguments, including null, give false rather than throwing.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj is DateAndTime)
			{
				var other = (DateAndTime)obj;
				return Equals(other);
			}

			return false;
		}

		public bool Equals(DateAndTime other)
		{
			return GetDateTime().Equals(other.GetDateTime());
		}

		public override int GetHashCode()
		{
			return GetDateTime().GetHashCode();
		}

		public int CompareTo(DateAndTime other)
		{
			return GetDateTime().CompareTo(other.GetDateTime());
		}
	}
}
