/*
 * Adds two flags to the base message error: whether the queue data was not accepted and whether it
 * was not published.
 */
using NfzMessages.Messages;

namespace NfzMessages.Queues
{
    public class NfzConfirmQueueError:NfzMessageError
    {
        private bool _notAccepted;

        public bool NotAccepted
        {
            get { return _notAccepted; }
            set { _notAccepted = value; }
        }

        private bool notPublished;

        public bool NotPublished
        {
            get { return notPublished; }
            set { notPublished = value; }
        }
    }
}
