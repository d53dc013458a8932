/*
 * Represents one entry in a queue: the patient, who added the entry, the term and possible visit
 * it points to, and its yearly ordinal number. It also holds a stable flag and the deletion
 * details, including the staff member who deleted it. Besides plain properties, it offers
 * read-only values for display: the ordinal text, the patient's full name, the deletion reason
 * code and name, the days waited and a status icon. None of these derived values are stored; each
 * read recomputes them from the current fields.
 */
namespace NfzMessages.Queues
{
    using System;
    using GabinetObjects.Dictionaries;
    using System.Drawing;
    using renneMex.Icons;

    public class NfzQueueItem
    {
        #region Properties

        #region Private

        private int _iD;
        private int _queueID;
        private DateTime _additionDate;
        private int? _visitID;
        private int _termID;
        private DateTime _termStart;
        private bool _hadVisit;
        private int _idNO;
        private int _idYear;
        private bool _stable;
        private DateTime? _deletedDate;
        private QueueDeleteTermReason _deletedReason;
        private string _deletedOtherReason;
        /// <summary>
        /// Kept separately from _deletedReason, and nothing in this class keeps the id and the
        /// reason object in step. DeleteCodeReason and DeleteNameReason depend only on the object.
        /// </summary>
        private int? _deletedReasonID;
        private int _patientID;
        private string _patientName;
        private string _patientSurname;
        private string _patientPesel;
        private int _addedByID;
        private string _addedStaffName;
        private string _addedStaffSurname;
        private string _addedStaffPrefix;
        private int? _deletedByID;
        private string _deletedStaffName;
        private string _deletedStaffSurname;
        private string _deletedStaffPrefix;

        /// <summary>
        /// Joins the number and year with a slash, so IdNo 12 and IdYear 5 give "12/5". With both
        /// unset it reads "0/0".
        /// </summary>
        public string OrdinarNumber
        {
            get { return string.Format("{0}/{1}", _idNO, _idYear); }
        }
        /// <summary>
        /// string.Format writes a null part as empty, so a missing name or surname leaves a stray
        /// leading or trailing space instead of throwing.
        /// </summary>
        public string PatientFullName
        {
            get { return string.Format("{0} {1}", _patientName, _patientSurname); }
        }
        /// <summary>
        /// Gives an empty string when no reason object is set, so display code can bind it without
        /// a null check.
        /// </summary>
        public string DeleteCodeReason
        {
            get
            {
                if (this._deletedReason != null)
                    return this._deletedReason.Code;
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// Counts whole calendar days between the addition and the term start, ignoring the time of
        /// day. An entry added at 23:00 whose term is at 08:00 two days later waits 2 days. A term
        /// start earlier than the addition date gives a negative number.
        /// </summary>
        public int WaitingDays
        {
            get
            {
                return this._termStart.Date.Subtract(this._additionDate.Date).Days;
            }
        }
        public string DeleteNameReason
        {
            get
            {
                if (this._deletedReason != null)
                    return this._deletedReason.Name;
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// Deletion takes precedence: a deleted entry shows the delete icon whatever HadVisit says.
        /// Otherwise an entry with a visit shows the check icon, and one still waiting shows the
        /// hourglass.
        /// </summary>
        public Image StatusImage
        {
            get
            {
                if (!_deletedDate.HasValue)
                {
                    if (!_hadVisit)
                        return MPIcons.Hour_Glass16;
                    else
                        return MPIcons.Symbol_Check16_16;
                }
                else
                {
                    return MPIcons.Symbol_Delete16_16;
                }
            }
        }
        #endregion

        public int ID
        {
            get { return _iD; }
            set { _iD = value; }
        }
        public int QueueId
        {
            get { return _queueID; }
            set { _queueID = value; }
        }
        public DateTime AdditionDate
        {
            get { return _additionDate; }
            set { _additionDate = value; }
        }
        public int? VisitId
        {
            get { return _visitID; }
            set { _visitID = value; }
        }
        public int TermId
        {
            get { return _termID; }
            set { _termID = value; }
        }
        public DateTime TermStart
        {
            get { return _termStart; }
            set { _termStart = value; }
        }
        public bool HadVisit
        {
            get { return _hadVisit; }
            set { _hadVisit = value; }
        }
        public int PatientId
        {
            get { return _patientID; }
            set { _patientID = value; }
        }
        public string PatientName
        {
            get { return _patientName; }
            set { _patientName = value; }
        }
        public string PatientSurname
        {
            get { return _patientSurname; }
            set { _patientSurname = value; }
        }
        public string PatientPesel
        {
            get { return _patientPesel; }
            set { _patientPesel = value; }
        }
        public int AddedById
        {
            get { return _addedByID; }
            set { _addedByID = value; }
        }
        public string AddedStaffName
        {
            get { return _addedStaffName; }
            set { _addedStaffName = value; }
        }
        public string AddedStaffSurname
        {
            get { return _addedStaffSurname; }
            set { _addedStaffSurname = value; }
        }
        public string AddedStaffPrefix
        {
            get { return _addedStaffPrefix; }
            set { _addedStaffPrefix = value; }
        }
        /// <summary>
        /// Having any value here is what marks the entry as deleted for StatusImage; the other
        /// deletion fields are not consulted there.
        /// </summary>
        public DateTime? DeletedDate
        {
            get { return _deletedDate; }
            set { _deletedDate = value; }
        }
        public QueueDeleteTermReason DeletedReason
        {
            get { return _deletedReason; }
            set { _deletedReason = value; }
        }
        public string DeletedOtherReason
        {
            get { return _deletedOtherReason; }
            set { _deletedOtherReason = value; }
        }
        public int IdNo
        {
            get { return _idNO; }
            set { _idNO = value; }
        }
        public int IdYear
        {
            get { return _idYear; }
            set { _idYear = value; }
        }
        public int? DeletedReasonId
        {
            get { return _deletedReasonID; }
            set { _deletedReasonID = value; }
        }
        public bool Stable
        {
            get { return _stable; }
            set { _stable = value; }
        }
        public int? DeletedById
        {
            get { return _deletedByID; }
            set { _deletedByID = value; }
        }
        public string DeletedStaffName
        {
            get { return _deletedStaffName; }
            set { _deletedStaffName = value; }
        }
        public string DeletedStaffSurname
        {
            get { return _deletedStaffSurname; }
            set { _deletedStaffSurname = value; }
        }
        public string DeletedStaffPrefix
        {
            get { return _deletedStaffPrefix; }
            set { _deletedStaffPrefix = value; }
        }
        #endregion
    }
}
