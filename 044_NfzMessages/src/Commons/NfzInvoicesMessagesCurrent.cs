/*
 * Holds the invoice messages for the current period together with the templates waiting to be
 * sent. Both lists are plain properties that stay null until a caller assigns them.
 */
using System.Collections.Generic;
using NfzMessages.Invoices;

namespace NfzMessages.Commons
{
    public class NfzInvoicesMessagesCurrent
    {
        private List<NfzTemplateBaseMessage> _templatesToSend;
        public List<NfzTemplateBaseMessage> TemplatesToSend
        {
            get { return _templatesToSend; }
            set { _templatesToSend = value; }
        }

        private List<NfzInvoicesMessage> _messages;

        public List<NfzInvoicesMessage> Messages
        {
            get { return _messages; }
            set { _messages = value; }
        }
    }
}
