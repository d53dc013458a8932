/*
 * Holds a slot's start and optional end time, an online-availability flag and a schedule id, and
 * displays only the start time.
 */
using System;

namespace GabinetModule.UI.Dialogs.Schedule
{
	public class OnlineDateTime
	{
		public DateTime StartTime { get; set; }
		public DateTime EndTime { get; set; }
		public bool IsAvailableOnline { get; set; }

		public long ScheduleId { get; set; }


		/// <summary>
		/// EndTime stays default(DateTime), which is DateTime.MinValue.
		/// </summary>
		public OnlineDateTime(DateTime timeStart, bool isAvailableOnline, long scheduleId)
		{
			this.StartTime = timeStart;
			this.ScheduleId = scheduleId;
			this.IsAvailableOnline = isAvailableOnline;
		}

		public OnlineDateTime(DateTime timeStart, DateTime timeEnd, bool isAvailableOnline, long scheduleId)
		{
			this.StartTime = timeStart;
			this.EndTime = timeEnd;
			this.ScheduleId = scheduleId;
			this.IsAvailableOnline = isAvailableOnline;
		}

		public override string ToString()
		{
			// 24-hour clock, so 14:05 shows as "14:05"; the date is dropped.
			return StartTime.ToString("HH:mm");
		}
	}
}
