/*
 * Models a queue message for a contract, carrying its queue cells, a queue message id and a
 * weekly-report id. The display properties switch between showing messages and showing evaluations
 * according to whether the queue message id is positive.
 */
using System.Collections.Generic;
using System.Windows;
using NfzMessages.Contracts;
using NfzMessages.Queues;

namespace NfzMessages.Commons
{
    public class NfzQueuesMessage : NfzMessageBase
    {
        private List<NfzQueuesMessage> _messages;
        private NfzContractInDB _contractInDb;
        private int _queueMessageID;
        /// <summary>
        /// Starts at 1, not 0, when nothing assigns it.
        /// </summary>
        private int _idWeeklyReport = 1;
        private List<NfzCellQueue> _queues;

        public List<NfzQueuesMessage> Messages
        {
            get { return _messages; }
            set { _messages = value; }
        }

        /// <summary>
        /// Derived from CreatedDate each time, so it reads 1 for an unset DateTime.MinValue.
        /// </summary>
        public int Day
        {
            get { return CreatedDate.Day; }
        }

        public NfzContractInDB ContractInDb
        {
            get { return _contractInDb; }
            set { _contractInDb = value; }
        }

        public Visibility GenerateVisibilityButton
        {
            get
            {
                return Status != NfzMessageStatus.WaitingForSend
                    ? Visibility.Visible
                    : Visibility.Collapsed;
            }
        }

        public int QueueMessageId
        {
            get { return _queueMessageID; }
            set { _queueMessageID = value; }
        }

        public List<NfzCellQueue> Queues
        {
            get { return _queues; }
            set { _queues = value; }
        }

        public int IdWeeklyReport
        {
            get { return _idWeeklyReport; }
            set { _idWeeklyReport = value; }
        }

        /// <summary>
        /// Together with EvaluationsVisible this splits on the id: above 0 shows messages, and 0 or
        /// below shows evaluations. Exactly one of the two is visible at a time.
        /// </summary>
        public Visibility MessagesVisible
        {
            get { return _queueMessageID > 0 ? Visibility.Visible : Visibility.Collapsed; }
        }

        public Visibility EvaluationsVisible
        {
            get { return _queueMessageID <= 0 ? Visibility.Visible : Visibility.Collapsed; }
        }
    }
}
