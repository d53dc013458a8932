/*
 * Holds the data for one queue: its ids, the procedure it serves and the cell it belongs to. It
 * also keeps the evaluation date, the version and a removal flag. Two evaluation results split the
 * figures into stable and not-stable ones, and two lists hold the queue items and the patients.
 * The class only stores values. Nothing here computes the evaluations or checks that CellId
 * matches the Cell object, so callers must keep the two in step.
 */
namespace NfzMessages.Queues
{
    using System;
    using System.Collections.Generic;

    public class NfzQueue
    {
        #region Properties

        #region Private

        private List<NfzQueueItem> _items;
        private int _iD;
        private int _cellID;
        private NfzMessages.Contracts.NfzCell _cell;
        private NfzQueueProcedure _procedure;
        private DateTime _evaluationDate;
        private int _version;
        private bool _remove;
        private NfzQueueEvaluationResult _stableEvaluation;
        private NfzQueueEvaluationResult _notStableEvaluation;
        private List<NfzPatientQueue> _patients;
        #endregion

        public int ID
        {
            get { return _iD; }
            set { _iD = value; }
        }
        public int CellId
        {
            get { return _cellID; }
            set { _cellID = value; }
        }
        public NfzQueueProcedure Procedure
        {
            get { return _procedure; }
            set { _procedure = value; }
        }
        public DateTime EvaluationDate
        {
            get { return _evaluationDate; }
            set { _evaluationDate = value; }
        }
        public int Version
        {
            get { return _version; }
            set { _version = value; }
        }
        public bool Remove
        {
            get { return _remove; }
            set { _remove = value; }
        }
        public NfzQueueEvaluationResult StableEvaluation
        {
            get { return _stableEvaluation; }
            set { _stableEvaluation = value; }
        }
        /// <summary>
        /// The list is created on first read, so callers can add patients without a null check.
        /// Assigning null makes the next read create a fresh empty list.
        /// </summary>
        public List<NfzPatientQueue> Patients
        {
            get
            {
                if (_patients == null)
                    _patients = new List<NfzPatientQueue>();
                return _patients;
            }
            set { _patients = value; }
        }
        public NfzMessages.Contracts.NfzCell Cell
        {
            get { return _cell; }
            set { _cell = value; }
        }
        public NfzQueueEvaluationResult NotStableEvaluation
        {
            get { return _notStableEvaluation; }
            set { _notStableEvaluation = value; }
        }
        /// <summary>
        /// Unlike Patients, this list is not created on demand and stays null until a caller
        /// assigns one.
        /// </summary>
        public List<NfzQueueItem> Items
        {
            get { return _items; }
            set { _items = value; }
        }

        #endregion
    }
}
