/*
 * Holds one set of integer counters for a queue evaluation: a patient count and several waiting
 * figures. All start at 0 and are stored without checks. NfzQueueEvaluation keeps four of these,
 * and GetNewVersion copies each of the five counters by name into a new instance. A counter added
 * here must therefore also be copied there.
 */
namespace NfzMessages.Queues
{
    public class NfzQueueEvaluationResult
    {
        #region Properties

        #region Private

        private int _patientsCount;
        private int _waitingRealTime;
        private int _waitingRemovedMonth;
        private int _waitingVisitRemovedMonth;
        private int _waitingVisitRemoved6Months;
        #endregion

        public int PatientsCount
        {
            get { return _patientsCount; }
            set { _patientsCount = value; }
        }
        public int WaitingRealTime
        {
            get { return _waitingRealTime; }
            set { _waitingRealTime = value; }
        }
        public int WaitingRemovedMonth
        {
            get { return _waitingRemovedMonth; }
            set { _waitingRemovedMonth = value; }
        }
        public int WaitingVisitRemovedMonth
        {
            get { return _waitingVisitRemovedMonth; }
            set { _waitingVisitRemovedMonth = value; }
        }
        public int WaitingVisitRemoved6Months
        {
            get { return _waitingVisitRemoved6Months; }
            set { _waitingVisitRemoved6Months = value; }
        }
        #endregion
    }
}
