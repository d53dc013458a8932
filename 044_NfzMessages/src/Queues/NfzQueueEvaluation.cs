/*
 * Stores one monthly evaluation of a queue, identified by QueueId, Year and Month. It has four
 * result sets: stable and not-stable figures, each held twice under Data and User names.
 * PeriodText turns the month, year and version into a Polish display label. GetNewVersion starts
 * the next version of an evaluation: it keeps the period and queue, raises the version and links
 * the source through Previous. It also copies all four result sets into fresh objects, so the new
 * version can be edited without touching the old one.
 */
namespace NfzMessages.Queues
{
    using System;
    using System.Collections.Generic;

    public class NfzQueueEvaluation
    {
        #region Properties

        #region Private

        /// <summary>
        /// Starts at 1 rather than 0, so a freshly built evaluation counts as version 1. Its
        /// PeriodText therefore carries the version suffix unless Version is set to 0 or below.
        /// </summary>
        private int _version = 1;

        private int _iD;
        private int _queueID;
        private DateTime? _evaluationDate;
        private int _month;
        private int _year;
        private NfzQueueEvaluationResult _stableDataResult;
        private NfzQueueEvaluationResult _stableUserResult;
        private NfzQueueEvaluationResult _notStableDataResult;
        private NfzQueueEvaluationResult _notStableUserResult;
        /// <summary>
        /// GetNewVersion puts only the immediate source evaluation here, so reaching older versions
        /// means following Previous through each earlier object.
        /// </summary>
        private List<NfzQueueEvaluation> _previous;
        private int? _queueEvaluationMessageID;
        private int? _queueMessageID;
        #endregion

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
        public int Year
        {
            get { return _year; }
            set { _year = value; }
        }
        public int Month
        {
            get { return _month; }
            set { _month = value; }
        }
        public DateTime? EvaluationDate
        {
            get { return _evaluationDate; }
            set { _evaluationDate = value; }
        }
        /// <summary>
        /// Returns an empty string while Month or Year is 0, so an unfilled period shows as blank
        /// instead of throwing. Otherwise it builds the first day of that month and formats it as
        /// the full month name and four-digit year in the pl-PL culture. A Month outside 1 to 12
        /// makes the DateTime constructor throw ArgumentOutOfRangeException.
        /// </summary>
        public string PeriodText
        {
            get 
            {
                if (this._month == 0 || this._year == 0)
                    return string.Empty;

                // A Version of 0 or below gives just the month and year; any positive Version is
                // appended. For example, Month 3 with Version 2 gives the name of month 3, the
                // year, then ", wersja: 2".
                if (Version <= 0)
                    return new DateTime(this._year, this._month, 1).ToString("MMMM yyyy", System.Globalization.CultureInfo.GetCultureInfo("pl-PL"));
                else
                    return string.Format("{0}, wersja: {1}", new DateTime(this._year, this._month, 1).ToString("MMMM yyyy", System.Globalization.CultureInfo.GetCultureInfo("pl-PL")), Version);
            }
        }
        public NfzQueueEvaluationResult StableDataResult
        {
            get { return _stableDataResult; }
            set { _stableDataResult = value; }
        }
        public NfzQueueEvaluationResult StableUserResult
        {
            get { return _stableUserResult; }
            set { _stableUserResult = value; }
        }
        public NfzQueueEvaluationResult NotStableDataResult
        {
            get { return _notStableDataResult; }
            set { _notStableDataResult = value; }
        }
        public NfzQueueEvaluationResult NotStableUserResult
        {
            get { return _notStableUserResult; }
            set { _notStableUserResult = value; }
        }
        public List<NfzQueueEvaluation> Previous
        {
            get { return _previous; }
            set { _previous = value; }
        }
        public int Version
        {
            get { return _version; }
            set { _version = value; }
        }

        public int? QueueEvaluationMessageId
        {
            get { return _queueEvaluationMessageID; }
            set { _queueEvaluationMessageID = value; }
        }
        public int? QueueMessageId
        {
            get { return _queueMessageID; }
            set { _queueMessageID = value; }
        }
        #endregion  

        /// <summary>
        /// Expects all four result sets of ev to be non-null, since each is read field by field and
        /// a null one throws NullReferenceException. The new evaluation keeps the defaults for ID,
        /// EvaluationDate and both message ids, so it is not yet tied to a stored record or
        /// message.
        /// </summary>
        public static NfzQueueEvaluation GetNewVersion(NfzQueueEvaluation ev)
        {
            NfzQueueEvaluation newEv = new NfzQueueEvaluation();
            newEv.Month = ev.Month;
            newEv.Year = ev.Year;
            if (newEv.Previous == null)
                newEv.Previous = new List<NfzQueueEvaluation>();
            // Links back to the evaluation being replaced; ev itself is added as the same object,
            // not copied.
            newEv.Previous.Add(ev);
            newEv.QueueId = ev.QueueId;
            // Each call raises the version by one: a version 1 evaluation yields version 2, and
            // calling again on that result yields 3.
            newEv.Version = ev.Version + 1;

            // New result objects are built so that later edits to the new version's counts leave
            // ev's figures unchanged; all five counters are carried over.
            newEv.StableDataResult = new NfzQueueEvaluationResult()
            {
                PatientsCount = ev.StableDataResult.PatientsCount,
                WaitingRealTime = ev.StableDataResult.WaitingRealTime,
                WaitingRemovedMonth = ev.StableDataResult.WaitingRemovedMonth,
                WaitingVisitRemoved6Months = ev.StableDataResult.WaitingVisitRemoved6Months,
                WaitingVisitRemovedMonth = ev.StableDataResult.WaitingVisitRemovedMonth,
            };
            newEv.StableUserResult = new NfzQueueEvaluationResult()
            {
                PatientsCount = ev.StableUserResult.PatientsCount,
                WaitingRealTime = ev.StableUserResult.WaitingRealTime,
                WaitingRemovedMonth = ev.StableUserResult.WaitingRemovedMonth,
                WaitingVisitRemoved6Months = ev.StableUserResult.WaitingVisitRemoved6Months,
                WaitingVisitRemovedMonth = ev.StableUserResult.WaitingVisitRemovedMonth,
            };
            newEv.NotStableDataResult = new NfzQueueEvaluationResult()
            {
                PatientsCount = ev.NotStableDataResult.PatientsCount,
                WaitingRealTime = ev.NotStableDataResult.WaitingRealTime,
                WaitingRemovedMonth = ev.NotStableDataResult.WaitingRemovedMonth,
                WaitingVisitRemoved6Months = ev.NotStableDataResult.WaitingVisitRemoved6Months,
                WaitingVisitRemovedMonth = ev.NotStableDataResult.WaitingVisitRemovedMonth,
            };
            newEv.NotStableUserResult = new NfzQueueEvaluationResult()
            {
                PatientsCount = ev.NotStableUserResult.PatientsCount,
                WaitingRealTime = ev.NotStableUserResult.WaitingRealTime,
                WaitingRemovedMonth = ev.NotStableUserResult.WaitingRemovedMonth,
                WaitingVisitRemoved6Months = ev.NotStableUserResult.WaitingVisitRemoved6Months,
                WaitingVisitRemovedMonth = ev.NotStableUserResult.WaitingVisitRemovedMonth,
            };
            return newEv;
        }
    }
}
