/*
 * Describes one waiting queue kept for a cell, optionally tied to a procedure. It records who
 * added or removed it and when, its first stable and not-stable terms, and its evaluations, weekly
 * reports and items. The derived text properties fall back to placeholder text or the cell name
 * when no procedure is attached. LastMaxWeeklyVersion is stored here for callers to keep alongside
 * the weekly reports; nothing in this class updates it.
 */
using System;
using System.Collections.Generic;
using NfzMessages.Commons;

namespace NfzMessages.Queues
{
    public class NfzCellQueue
    {
        private int _lastMaxWeeklyVersion;

        public int ID
        {
            get { return _iD; }
            set { _iD = value; }
        }

        public bool Active
        {
            get { return _active; }
            set { _active = value; }
        }

        public int CellID
        {
            get { return _cellID; }
            set { _cellID = value; }
        }

        public NfzQueueProcedure Procedure
        {
            get { return _procedure; }
            set { _procedure = value; }
        }

        /// <summary>
        /// Gives "n.d." instead of throwing when no procedure is attached; ProcedureName does the
        /// same.
        /// </summary>
        public string ProcedureCode
        {
            get { return _procedure != null ? _procedure.Code : "n.d."; }
        }

        public string ProcedureName
        {
            get { return _procedure != null ? _procedure.Name : "n.d."; }
        }

        public NfzStaffBase AddedBy
        {
            get { return _addedBy; }
            set { _addedBy = value; }
        }

        public DateTime AdditionDate
        {
            get { return _additionDate; }
            set { _additionDate = value; }
        }

        public NfzStaffBase RemovedBy
        {
            get { return _removedBy; }
            set { _removedBy = value; }
        }

        public DateTime? RemovalDate
        {
            get { return _removalDate; }
            set { _removalDate = value; }
        }

        /// <summary>
        /// With a procedure attached, the title is built from the procedure's CodeName; otherwise
        /// it uses the cell name, which may be null and then prints as empty.
        /// </summary>
        public string QueueTitle
        {
            get
            {
                return _procedure != null
                           ? String.Format("Kolejka do procedury: {0}", _procedure.CodeName)
                           : String.Format("Kolejka do komórki: {0}", _cellName);
            }
        }

        /// <summary>
        /// Nullable: null means no term of that kind has been recorded.
        /// </summary>
        public DateTime? FirstStableTerm
        {
            get { return _firstStableTerm; }
            set { _firstStableTerm = value; }
        }

        public DateTime? FirstNotStableTerm
        {
            get { return _firstNotStableTerm; }
            set { _firstNotStableTerm = value; }
        }

        public string CellName
        {
            get { return _cellName; }
            set { _cellName = value; }
        }

        /// <summary>
        /// The lists stay null until assigned, so callers must check before iterating or adding.
        /// </summary>
        public List<NfzQueueEvaluation> Evaluations
        {
            get { return _evaluations; }
            set { _evaluations = value; }
        }

        public List<NfzQueueWeeklyReport> WeeklyReports
        {
            get { return _weeklyReports; }
            set { _weeklyReports = value; }
        }

        public List<NfzQueueItem> Items
        {
            get { return _items; }
            set { _items = value; }
        }

        private int _iD;
        private bool _active;
        private int _cellID;
        private string _cellName;
        private NfzQueueProcedure _procedure;
        private NfzStaffBase _addedBy;
        private DateTime _additionDate;
        private NfzStaffBase _removedBy;
        /// <summary>
        /// A null removal date and a null RemovedBy are how a queue that has not been removed is
        /// represented here; Active is a separate flag and is not derived from them.
        /// </summary>
        private DateTime? _removalDate;
        private DateTime? _firstStableTerm;
        private DateTime? _firstNotStableTerm;
        private List<NfzQueueEvaluation> _evaluations;
        private List<NfzQueueItem> _items;
        private List<NfzQueueWeeklyReport> _weeklyReports; 

        public int LastMaxWeeklyVersion
        {
            get { return _lastMaxWeeklyVersion; }
            set { _lastMaxWeeklyVersion = value; }
        }
    }
}
