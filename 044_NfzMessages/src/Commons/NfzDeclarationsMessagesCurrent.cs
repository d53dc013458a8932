/*
 * Wraps the list of declaration messages shown for the current period; the list is null until a
 * caller assigns it.
 */
using System.Collections.Generic;

namespace NfzMessages.Commons
{
    public class NfzDeclarationsMessagesCurrent
    {
        private List<NfzDeclarationsMessage> _messages;
        public List<NfzDeclarationsMessage> Messages
        {
            get { return _messages; }
            set { _messages = value; }
        }
    }
}
