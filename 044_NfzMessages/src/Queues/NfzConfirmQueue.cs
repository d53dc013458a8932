/*
 * Carries an acknowledgement for a queue, identified by cell id, procedure code and version,
 * together with any error details attached in Error.
 */
namespace NfzMessages.Queues
{
    public class NfzConfirmQueue
    {
        public int NfzCellId
        {
            get { return _nfzCellID; }
            set { _nfzCellID = value; }
        }

        public string ProcedureCode
        {
            get { return _procedureCode; }
            set { _procedureCode = value; }
        }

        public int Version
        {
            get { return _version; }
            set { _version = value; }
        }

        public NfzConfirmQueueError Error
        {
            get { return _error; }
            set { _error = value; }
        }

        private int _nfzCellID;
        private string _procedureCode;
        private int _version;
        private NfzConfirmQueueError _error;
    }
}
