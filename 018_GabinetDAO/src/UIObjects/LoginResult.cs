/*
 * Carries the outcome of a login as a mutable value object: whether login is allowed, whether the
 * user exists, admin, first-use and update-required flags, database version numbers, backup and
 * password-change dates, and the staff member's identity and group. Nearly every property is a
 * plain get/set over its own backing field, so callers can fill and read it in any order. The two
 * exceptions, StaffCellsList and InstitutesWithStaffCellsCount, are computed on each read from the
 * StaffCells dictionary. That dictionary must therefore be assigned before either of them is read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GabinetDAO.UIObjects.Staff;
using GabinetDAO.UIObjects.UnitData;

namespace GabinetDAO.UIObjects {

    /// <summary>
    /// Login method return Value Object 
    /// </summary>
    public class LoginResult {

        private int _backupDays;
        private bool _canLogin;
        private bool _existsUser;
        private bool _firstUse;
        private bool _isAdmin;
        private bool _reqUpdate;
        /// <summary>
        /// Nullable, so besides true and false it keeps a third state, null, which is also its
        /// value until something is assigned.
        /// </summary>
        private bool? _sendPassword;
        private int _dbMedVersion;
        private int _dbVersion;
        /// <summary>
        /// The three DateTime? fields start as null, so "no date" is told apart from any real date
        /// rather than shown as DateTime.MinValue.
        /// </summary>
        private DateTime? _lastBackup;
        private DateTime? _lastPasswordChange;
        private DateTime? _lastUpdate;
        private string _password;
        private short _staffTypeIDX;
        private int _userID;
        private string _staffName;
        private string _staffSurname;
        private string _staffGroup;

        private List<InstituteBase> _institutes;

        /// <summary>
        /// Keyed by an int with a list of StaffCell per key; the two computed properties below read
        /// only the values, never the keys.
        /// </summary>
        private Dictionary<int, List<StaffCell>> _staffCells;

        /// <summary>
        /// kilka StaffCell w formie listy
        /// </summary>
        public List<StaffCell> StaffCellsList {
            // Builds a new list on every read by appending each dictionary value in enumeration
            // order, so changing the returned list does not change StaffCells. Example: entries
            // {1: [a, b], 2: [], 3: [c]} give [a, b, c]. Throws if StaffCells was never assigned
            // or if any value list is null.
            get {
                var l = new List<StaffCell>();
                foreach (var value in _staffCells.Values) {
                    l.AddRange(value);
                }
                return l;
            }
        }

        public int InstitutesWithStaffCellsCount {
            // Counts entries whose list is non-empty; with {1: [a, b], 2: [], 3: [c]} the result
            // is 2, because the empty list under key 2 is skipped.
            get { return _staffCells.Where(s => s.Value.Count > 0).Count(); }
        }

        public bool CanLogin {
            get { return _canLogin; }
            set { _canLogin = value; }
        }

        public bool IsAdmin {
            get { return _isAdmin; }
            set { _isAdmin = value; }
        }

        public int DbVersion {
            get { return _dbVersion; }
            set { _dbVersion = value; }
        }

        public int DbMedVersion {
            get { return _dbMedVersion; }
            set { _dbMedVersion = value; }
        }

        public DateTime? LastUpdate {
            get { return _lastUpdate; }
            set { _lastUpdate = value; }
        }

        public DateTime? LastPasswordChange {
            get { return _lastPasswordChange; }
            set { _lastPasswordChange = value; }
        }

        public bool ReqUpdate {
            get { return _reqUpdate; }
            set { _reqUpdate = value; }
        }

        public int BackupDays {
            get { return _backupDays; }
            set { _backupDays = value; }
        }

        /// <summary>
        /// The setter stores the reference it is given, so the caller and this object share one
        /// list and later changes show through both.
        /// </summary>
        public List<InstituteBase> Institutes {
            get { return _institutes; }
            set { _institutes = value; }
        }

        public Dictionary<int, List<StaffCell>> StaffCells {
            get { return _staffCells; }
            set { _staffCells = value; }
        }

        public DateTime? LastBackup {
            get { return _lastBackup; }
            set { _lastBackup = value; }
        }

        public int UserId {
            get { return _userID; }
            set { _userID = value; }
        }

        public short StaffTypeIdx {
            get { return _staffTypeIDX; }
            set { _staffTypeIDX = value; }
        }

        public string Password {
            get { return _password; }
            set { _password = value; }
        }

        public bool FirstUse {
            get { return _firstUse; }
            set { _firstUse = value; }
        }

        public string StaffName {
            get { return _staffName; }
            set { _staffName = value; }
        }

        public string StaffSurname {
            get { return _staffSurname; }
            set { _staffSurname = value; }
        }

        public string StaffGroup {
            get { return _staffGroup; }
            set { _staffGroup = value; }
        }

        public bool ExistsUser {
            get { return _existsUser; }
            set { _existsUser = value; }
        }

        public bool? SendPassword {
            get { return _sendPassword; }
            set { _sendPassword = value; }
        }
    }
}
