/*
 * Extends the queue message list with the queue evaluations for the current period.
 */
using System.Collections.Generic;
using NfzMessages.Queues;

namespace NfzMessages.Commons
{
    public class NfzQueuesMessagesCurrent : NfzQueuesMessagesBase
    {
        private List<NfzQueueEvaluation> _evaluations;
        public List<NfzQueueEvaluation> Evaluations
        {
            get { return _evaluations; }
            set { _evaluations = value; }
        }
    }
}
