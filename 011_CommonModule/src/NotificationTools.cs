/*
 * Derives when to send a notification for a term. It steps back a number of days, moves the time
 * into a daytime window and rounds the minutes down to :00 or :30. Results more than two hours in
 * the past become an hour from now.
 */
using System;

namespace CommonModule
{
	public class NotificationTools
	{
		public static DateTime CalculateTimeToSend(int days, DateTime termDate)
		{
			try
			{
				DateTime returnDate = termDate;
				returnDate =  returnDate.Subtract(new TimeSpan(days*24,0,0));

				// Example: a term at 7:40 with days=1 becomes 8:00 the previous day. A time at
				// 22:10 moves to 8:00 on the following day. These clamps set minutes to 0, so the
				// rounding steps below leave them unchanged.
				if (returnDate.Hour<8)
					returnDate = new DateTime(returnDate.Year, returnDate.Month, returnDate.Day, 8, 0, 0);

				if (returnDate.Hour>21)
					returnDate = returnDate.Date.AddDays(1).AddHours(8);

				// Example: 14:50 rounds to 14:30 and 14:20 to 14:00.
				if (returnDate.Minute<15)
					returnDate = new DateTime(returnDate.Year, returnDate.Month, returnDate.Day, returnDate.Hour, 0, 0);

				if (returnDate.Minute<30 && returnDate.Minute>=15)
					returnDate = new DateTime(returnDate.Year, returnDate.Month, returnDate.Day, returnDate.Hour, 0, 0);

				if (returnDate.Minute<45 && returnDate.Minute>=30)
					returnDate = new DateTime(returnDate.Year, returnDate.Month, returnDate.Day, returnDate.Hour, 30, 0);

				if (returnDate.Minute<=59 && returnDate.Minute>=45)
					returnDate = new DateTime(returnDate.Year, returnDate.Month, returnDate.Day, returnDate.Hour, 30, 0);

				if (returnDate<=(DateTime.Now.Subtract(new TimeSpan(2,0,0))))
					return DateTime.Now.AddHours(1);
				else
					return returnDate;
			}
			catch (Exception)
			{
				// On any exception, such as a subtraction past DateTime.MinValue or an
				// out-of-range day count, the method returns a time 24 hours before now.
				return DateTime.Now.Subtract(new TimeSpan(24,0,0));
			}
		}
	}
}
