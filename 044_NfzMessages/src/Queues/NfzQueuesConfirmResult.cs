/*
 * Carries the outcome of reading a queue confirmation: the read header, an error object and the
 * confirmed queues. Nothing here fills or checks these parts. Unlike NfzQueuesData.Queues, the
 * list is not created on demand, so Queues may be null.
 */
namespace NfzMessages.Queues
{
    using System.Collections.Generic;
    using NfzMessages.Messages;

    public class NfzQueuesConfirmResult
    {
        #region Properties

        #region Private

        private NfzMessageReadResult _header;
        private NfzMessageError _error;
        private List<NfzConfirmQueue> _queues;
        #endregion

        public NfzMessageReadResult Header
        {
            get { return _header; }
            set { _header = value; }
        }
        public NfzMessageError Error
        {
            get { return _error; }
            set { _error = value; }
        }
        public List<NfzConfirmQueue> Queues
        {
            get { return _queues; }
            set { _queues = value; }
        }
        #endregion
    }
}
