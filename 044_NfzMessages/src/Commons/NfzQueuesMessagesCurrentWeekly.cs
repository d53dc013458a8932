/*
 * Extends the queue message list with the weekly queue reports for the current period.
 */
using System.Collections.Generic;
using NfzMessages.Queues;

namespace NfzMessages.Commons
{
    public class NfzQueuesMessagesCurrentWeekly : NfzQueuesMessagesBase
    {
        private List<NfzQueueWeeklyReport> _weeklyReports;
        public List<NfzQueueWeeklyReport> WeeklyReports
        {
            get { return _weeklyReports; }
            set { _weeklyReports = value; }
        }
    }
}
