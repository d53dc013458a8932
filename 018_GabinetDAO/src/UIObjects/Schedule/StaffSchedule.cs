/*
 * Holds one staff schedule entry: the work window, visit kind, optional visit duration and
 * percentage, and the staff member's title and names. Values can arrive in two forms. The
 * write-only *Encrypted setters decrypt through ContextManager.DecryptString into the same fields
 * that Title, Name and Surname read. VisitKindCode turns a code into a VisitKind through
 * VisitKindsManager.GetByCode and stores it where VisitKind reads. For each pair of setters, the
 * one called last decides the stored value.
 */
using System;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.VisitsDataManager;

namespace GabinetDAO.UIObjects.Schedule
{
    public class StaffSchedule
    {
        private bool _isOnlineSchedule;
        private long _scheduleID;
        private long staffCellID;
        /// <summary>
        /// A byte array is a reference type, so Timestamp hands out and accepts the same array
        /// object. Changing its elements changes what this schedule holds.
        /// </summary>
        private byte[] _timestamp;
        private VisitKind _visitKind;
        private DateTime _workFrom;
        private DateTime _workTo;
        /// <summary>
        /// Nullable, so "no value" stays distinct from zero; the same holds for stablePercentage.
        /// </summary>
        private int? visitDuration;
        private string _title;
        private string _name;
        private string _surname;
        private int? stablePercentage;

        public long ScheduleID
        {
            get { return _scheduleID; }
            set { _scheduleID = value; }
        }
        public long StaffCellID
        {
            get { return staffCellID; }
            set { staffCellID = value; }
        }
        public DateTime WorkFrom
        {
            get { return _workFrom; }
            set { _workFrom = value; }
        }
        public DateTime WorkTo
        {
            get { return _workTo; }
            set { _workTo = value; }
        }
        public VisitKind VisitKind
        {
            get { return _visitKind; }
            set { _visitKind = value; }
        }
        public string VisitKindCode
        {
            // Write-only. The lookup result replaces any VisitKind assigned earlier, and the code
            // string itself is not kept.
            set { _visitKind = VisitKindsManager.GetByCode(value); }
        }
        public byte[] Timestamp
        {
            get { return _timestamp; }
            set { _timestamp = value; }
        }
        public int? VisitDuration
        {
            get { return visitDuration; }
            set { visitDuration = value; }
        }
        public int? StablePercentage
        {
            get { return stablePercentage; }
            set { stablePercentage = value; }
        }
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public string Surname
        {
            get { return _surname; }
            set { _surname = value; }
        }

        /// <summary>
        /// The three decrypting setters below share fields with Title, Name and Surname. A later
        /// plain assignment to any of those replaces the decrypted text.
        /// </summary>
        public string TitleEncrypted
        {
            set { _title = ContextManager.DecryptString(value); }
        }
        public string NameEncrypted
        {
            set { _name = ContextManager.DecryptString(value); }
        }
        public string SurnameEncrypted
        {
            set { _surname = ContextManager.DecryptString(value); }
        }
        /// <summary>
        /// A plain flag; nothing in this class derives it from the other fields.
        /// </summary>
        public bool IsOnlineSchedule
        {
            get { return _isOnlineSchedule; }
            set { _isOnlineSchedule = value; }
        }


    }
}
