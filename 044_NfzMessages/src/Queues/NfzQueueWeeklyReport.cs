/*
 * Describes one weekly report for a queue. It covers a period given by month and year, a version
 * number, its stable and not-stable dates, and a link to the previous report. PeriodText turns the
 * period and version into Polish display text. Message ids link the report to the messages it was
 * sent in.
 */
using System;

namespace NfzMessages.Queues
{
    public class NfzQueueWeeklyReport
    {
        private int _iD;
        /// <summary>
        /// New reports start at version 1, so PeriodText adds the version suffix unless a caller
        /// sets Version to 0 or less.
        /// </summary>
        private int _version=1;

        public int ID
        {
            get { return _iD; }
            set { _iD = value; }
        }

        public int QueueId
        {
            get { return _queueID; }
            set { _queueID = value; }
        }

        public bool Remove
        {
            get;
            set;
        }

        public DateTime? AddingDate
        {
            get { return _addingDate; }
            set { _addingDate = value; }
        }

        public DateTime? PrepereDate
        {
            get { return _prepereDate; }
            set { _prepereDate = value; }
        }

        public DateTime StableDate
        {
            get { return _stableDate; }
            set { _stableDate = value; }
        }

        public DateTime NotStableDate
        {
            get { return _notStableDate; }
            set { _notStableDate = value; }
        }

        private int _queueID;
        private DateTime? _evaluationDate;
        private int _month;
        private int _year;
        private NfzQueueWeeklyReport _previous;
        private int? _queueWeeklyMessageID;
        private int _queueMessageID;
        private DateTime? _addingDate;
        private DateTime? _prepereDate;
        private DateTime _stableDate;
        private DateTime _notStableDate;

        /// <summary>
        /// Returns empty text when month or year is 0. Otherwise it gives the month name and year
        /// in Polish, followed by ", wersja: N" when Version is positive. For example, month 3,
        /// year Y and version 2 give the March name, Y and ", wersja: 2". A month outside 1–12
        /// makes the DateTime constructor throw ArgumentOutOfRangeException.
        /// </summary>
        public string PeriodText
        {
            get
            {
                if (_month == 0 || _year == 0)
                    return String.Empty;
                else
                    return Version > 0 ? String.Format("{0}, wersja: {1}", new DateTime(_year, _month, 1).ToString("MMMM yyyy", System.Globalization.CultureInfo.GetCultureInfo("pl-PL")), Version) : new DateTime(_year,_month,1).ToString("MMMM yyyy",System.Globalization.CultureInfo.GetCultureInfo("pl-PL"));
            }
        }

        /// <summary>
        /// Links to the earlier report, forming a chain that callers can walk back until it reaches
        /// null.
        /// </summary>
        public NfzQueueWeeklyReport Previous
        {
            get { return _previous; }
            set { _previous = value; }
        }

        public int Version
        {
            get { return _version; }
            set { _version = value; }
        }

        /// <summary>
        /// Nullable, unlike QueueMessageId, so a report can exist before it is tied to a weekly
        /// message.
        /// </summary>
        public int? QueueWeeklyMessageId
        {
            get { return _queueWeeklyMessageID; }
            set { _queueWeeklyMessageID = value; }
        }

        public int QueueMessageId
        {
            get { return _queueMessageID; }
            set { _queueMessageID = value; }
        }
    }
}
