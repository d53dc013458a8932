/*
 * Wraps the list of group messages for the current period; the list is null until a caller assigns
 * it.
 */
using System.Collections.Generic;

namespace NfzMessages.Commons
{
    public class NfzGroupMessagesCurrent
    {
        private List<NfzGroupMessage> _messages;
        public List<NfzGroupMessage> Messages
        {
            get { return _messages; }
            set { _messages = value; }
        }
    }
}
