/*
 * Holds a list of queue messages and serves as the shared base of both current-queue views.
 */
using System.Collections.Generic;

namespace NfzMessages.Commons
{
    public class NfzQueuesMessagesBase
    {
        private List<NfzQueuesMessage> _messages;
        public List<NfzQueuesMessage> Messages
        {
            get { return _messages; }
            set { _messages = value; }
        }
    }
}
