/*
 * Holds one patient's entry in a queue: the patient, category, procedure and cell codes, list
 * number, recognition, who added the entry and when, the planned term and its kind, any change
 * reason, and removal data. All members are plain stored values with no derived logic.
 */
using System;
using NfzMessages.Commons;
using NfzMessages.Patients;
using NfzMessages.Queues;

namespace NfzMessages.Queues
{
    public class NfzPatientQueue
    {
        /// <summary>
        /// There is no member with value 0, so a TermKind that was never set holds 0 and matches
        /// neither Day nor Week.
        /// </summary>
        public enum NfzTermKind
        {
            Day = 1, 
            Week = 2
        }

        private NfzPatient _patient;

        private DateTime _date;

        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }

        private string _categoryKind;
        private string _procedureCode;
        private string _cellCode;

        private NfzQueueKind _queueKind;
        private int _listNumber;
        private string _recognition;
        private DateTime _addDate;
        private NfzStaffBase _staff;
        private DateTime _termDate;
        private NfzTermKind _termKind;
        private string _changeReason;
        private DateTime? _removeDate;
        private string _removeCode;

        public string CategoryKind
        {
            get { return _categoryKind; }
            set { _categoryKind = value; }
        }

        public string ProcedureCode
        {
            get { return _procedureCode; }
            set { _procedureCode = value; }
        }

        public string CellCode
        {
            get { return _cellCode; }
            set { _cellCode = value; }
        }

        public NfzPatient Patient
        {
            get { return _patient; }
            set { _patient = value; }
        }

        public NfzQueueKind QueueKind
        {
            get { return _queueKind; }
            set { _queueKind = value; }
        }

        public int ListNumber
        {
            get { return _listNumber; }
            set { _listNumber = value; }
        }

        public string Recognition
        {
            get { return _recognition; }
            set { _recognition = value; }
        }

        public DateTime AddDate
        {
            get { return _addDate; }
            set { _addDate = value; }
        }

        public NfzStaffBase Staff
        {
            get { return _staff; }
            set { _staff = value; }
        }

        public DateTime TermDate
        {
            get { return _termDate; }
            set { _termDate = value; }
        }

        public NfzTermKind TermKind
        {
            get { return _termKind; }
            set { _termKind = value; }
        }

        public string ChangeReason
        {
            get { return _changeReason; }
            set { _changeReason = value; }
        }

        /// <summary>
        /// Stays null while the entry has not been removed; RemoveCode is set alongside it by
        /// callers.
        /// </summary>
        public DateTime? RemoveDate
        {
            get { return _removeDate; }
            set { _removeDate = value; }
        }

        public string RemoveCode
        {
            get { return _removeCode; }
            set { _removeCode = value; }
        }

        /// <summary>
        /// Stored separately from Patient.Id; nothing here keeps the two in step.
        /// </summary>
        private int _localPatientId;

        public int LocalPatientId
        {
            get { return _localPatientId; }
            set { _localPatientId = value; }
        }
    }
}
