/*
 * Holds the visit messages already created for the current period and the visit sets, grouped by
 * assembly, that are still waiting to be sent. Both lists stay null until a caller assigns them.
 */
using System.Collections.Generic;
using NfzMessages.Settlements;

namespace NfzMessages.Commons
{
    public class NfzVisitMessagesCurrent
    {
        private List<NfzVisitsMessage> _nfzVisitsMessages;
        private List<VisitsToSettlementByAssembly> _waitingToSend;

        public List<VisitsToSettlementByAssembly> WaitingToSend
        {
            get { return _waitingToSend; }
            set { _waitingToSend = value; }
        }
        public List<NfzVisitsMessage> NfzVisitsMessages
        {
            get { return _nfzVisitsMessages; }
            set { _nfzVisitsMessages = value; }
        }
    }
}
