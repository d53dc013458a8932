namespace GabinetDAO.UIObjects
{
    using System;
    using System.Collections.Generic;

    using AlneLin.Data;

    using CommonModule;

    using GabinetDAO.DataManagers.DictionaresDataManagers;
    using GabinetDAO.UIObjects.Dictionaries;
    using GabinetDAO.UIObjects.Staff;
    using GabinetDAO.UIObjects.Prescriptions;

    using GabinetDB;

    /// <summary>
    /// The unit to add.
    /// </summary>
    public class UnitToAdd : StructureBaseClass
    {
         /// <summary>
        /// The _db institute.
        /// </summary>
        private institute _dBInstitute; 
        
        /// <summary>
        /// The _db unit.
        /// </summary>
        private units _dBUnits;

        /// <summary>
        /// The _institute id.
        /// </summary>
        private int _instituteID; 
        
        /// <summary>
        /// The _cells list.
        /// </summary>
        private AddRemoveList<CellToAdd> _cellsList = new AddRemoveList<CellToAdd>(new List<CellToAdd>());
        
        /// <summary>
        /// The _regon.
        /// </summary>
        private string _regon; 

        /// <summary>
        /// The _res_code.
        /// </summary>
        private string _res_code; 
        
        /// <summary>
        /// The _unit id.
        /// </summary>
        private int _unitID; 
        
        /// <summary>
        /// The _unit type.
        /// </summary>
        private UnitKind _unitType;

        /// <summary>
        /// Gets or sets the institute id.
        /// </summary>
        public int InstituteID
        {
            get
            {
                return this._instituteID;
            }

            set
            {
                this._instituteID = value;
            }
        }

        /// <summary>
        /// Gets or sets the unit id.
        /// </summary>
        public int UnitID
        {
            get
            {
                return this._unitID;
            }

            set
            {
                this._unitID = value;
            }
        }

        /// <summary>
        /// Sets the regon encrypted.
        /// </summary>
        public string RegonEncrypted
        {
            // Write-only. It takes the encrypted stored form and keeps only the decrypted value,
            // which Regon then returns.
            set
            {
                this._regon = value.DecryptString();
            }
        }

        /// <summary>
        /// Gets or sets the regon.
        /// </summary>
        public string Regon
        {
            get
            {
                return this._regon;
            }

            set
            {
                this._regon = value;
            }
        }

        /// <summary>
        /// Sets the res_code encrypted.
        /// </summary>
        public string ResCodeEncrypted
        {
            // Same pattern as RegonEncrypted: the decrypted code replaces whatever Res_code held.
            set
            {
                this._res_code = value.DecryptString();
            }
        }

        /// <summary>
        /// Gets or sets the res_code.
        /// </summary>
        public string Res_code
        {
            get
            {
                return this._res_code;
            }

            set
            {
                this._res_code = value;
            }
        }

        /// <summary>
        /// Sets the unit kind setter.
        /// </summary>
        public int? UnitKindSetter
        {
            set
            {
                // A null id clears the unit kind, and any other id is looked up through the
                // manager.
                this._unitType = value != null ? UnitKindsManager.GetByID(value.Value) : null;
            }
        }

        /// <summary>
        /// Gets or sets the unit kind.
        /// </summary>
        public UnitKind UnitKind
        {
            get
            {
                return this._unitType;
            }

            set
            {
                this._unitType = value;
            }
        }

        /// <summary>
        /// Gets or sets the _cells list.
        /// </summary>
        public AddRemoveList<CellToAdd> CellsList
        {
            // Starts as an empty list, so it is never null unless a caller sets it to null.
            get
            {
                return this._cellsList;
            }

            set
            {
                this._cellsList = value;
            }
        }

        /// <summary>
        /// Gets or sets the db institute.
        /// </summary>
        internal institute DBInstitute
        {
            get
            {
                return this._dBInstitute;
            }

            set
            {
                this._dBInstitute = value;
            }
        }

        /// <summary>
        /// Gets or sets the db units.
        /// </summary>
        internal units DBUnits
        {
            get
            {
                return this._dBUnits;
            }

            set
            {
                this._dBUnits = value;
            }
        }
    }

    /// <summary>
    /// The user to edit.
    /// </summary>
    public class UserToEdit : BasePerson
    {
        /// <summary>
        /// The _addtional stamp line.
        /// </summary>
        private string _additionalStampLine;

        /// <summary>
        /// The _m p data changed.
        /// </summary>
        private bool _mPDataChanged;

        /// <summary>
        /// The _use def stamp.
        /// </summary>
        private bool _useDefStamp = true;

        /// <summary>
        /// The _beginDate.
        /// </summary>
        private DateTime? _beginDate;

        /// <summary>
        /// The _default visit time.
        /// </summary>
        private short _defaultVisitTime;

        /// <summary>
        /// The _email.
        /// </summary>
        private string _email;

        /// <summary>
        /// The _hours.
        /// </summary>
        private decimal? _hours;

        /// <summary>
        /// The _login.
        /// </summary>
        private string _login;

        /// <summary>
        /// The _password.
        /// </summary>
        private string _password;

        /// <summary>
        /// The _phone.
        /// </summary>
        private string _phone;

        /// <summary>
        /// The _phone 2.
        /// </summary>
        private string _phone2;

        /// <summary>
        /// The _prescNrUsedList.
        /// </summary>
        private List<long> _prescNrUsedList = new List<long>();

        /// <summary>
        /// The _staffID.
        /// </summary>
        private int _staffID;

        /// <summary>
        /// The _staff prof group.
        /// </summary>
        private int _staffProfGroup;

        /// <summary>
        /// The _staff type.
        /// </summary>
        private StaffType _staffType;

        /// <summary>
        /// The _stamp text 1.
        /// </summary>
        private string _stampText1;

        /// <summary>
        /// The _stamp text 2.
        /// </summary>
        private string _stampText2;

        /// <summary>
        /// The _stamp text3.
        /// </summary>
        private string _stampText3;
        /// <summary>
        /// The _terms to add.
        /// </summary>
        private AddRemoveList<Schedule.Term> _termsToAdd;

        /// <summary>
        /// The _user type.
        /// </summary>
        private NewUserType _userType;

        /// <summary>
        /// The _UserMedType.
        /// </summary>
        private StaffMedType _UserMedType;

        /// <summary>
        /// The _woman.
        /// </summary>
        private bool _woman;

        /// <summary>
        /// The _work number.
        /// </summary>
        private string _workNumber;
          
        /// <summary>
        /// The _access settings list.
        /// </summary>
        private List<PermissionStatus> _accessSettingsList;

        /// <summary>
        /// The _default rights.
        /// </summary>
        private bool _defaultRights;

        /// <summary>
        /// Contract list for the user, left null until assigned.
        /// </summary>
        private AddRemoveList<MedContract> _medContractsList;

        /// <summary>
        /// The _mp login.
        /// </summary>
        private string _mpLogin;

        /// <summary>
        /// The _mp password.
        /// </summary>
        private string _mpPassword;
        
        /// <summary>
        /// The _schedule list.
        /// </summary>
        private AddRemoveList<ScheduleToDisplay> _scheduleList;

        /// <summary>
        /// The _series list.
        /// </summary>
        private AddRemoveList<PrescriptionSerie> _seriesList;

        /// <summary>
        /// The _specs list.
        /// </summary>
        private AddRemoveList<StaffSpecs> _specsList;
        
        /// <summary>
        /// The _staff cells.
        /// </summary>
        private AdvancedList<StaffCell> _staffCells;

        /// <summary>
        /// Insurance accounts and the senior flag have no default and stay null or false until set.
        /// </summary>
        private List<NfzEwusInsAccount> _ewusAccounts;
        private bool _proSenior;

        /// <summary>
        /// Gets or sets the presc nr used.
        /// </summary>
        public List<long> PrescNrUsedList
        {
            // Starts empty rather than null, so callers can add used numbers directly.
            get
            {
                return this._prescNrUsedList;
            }

            set
            {
                this._prescNrUsedList = value;
            }
        }

        /// <summary>
        /// Gets or sets the _access settings list.
        /// </summary>
        public List<PermissionStatus> AccessSettingsList
        {
            get
            {
                return this._accessSettingsList;
            }

            set
            {
                this._accessSettingsList = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether default rights.
        /// </summary>
        public bool DefaultRights
        {
            get
            {
                return this._defaultRights;
            }

            set
            {
                this._defaultRights = value;
            }
        }

        /// <summary>
        /// Gets or sets schedule list.
        /// </summary>
        public AddRemoveList<ScheduleToDisplay> ScheduleList
        {
            get
            {
                return this._scheduleList;
            }

            set
            {
                this._scheduleList = value;
            }
        }

        /// <summary>
        /// Gets or sets the series list.
        /// </summary>
        public AddRemoveList<PrescriptionSerie> SeriesList
        {
            get
            {
                return this._seriesList;
            }

            set
            {
                this._seriesList = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether use def stamp.
        /// </summary>
        public bool UseDefStamp
        {
            // Defaults to true, so the default stamp applies until it is switched off.
            get
            {
                return this._useDefStamp;
            }

            set
            {
                this._useDefStamp = value;
            }
        }

        /// <summary>
        /// Sets the stamp text 1 encrypted.
        /// </summary>
        public string StampText1Encrypted
        {
            // All the "Encrypted" setters below are write-only. Each one decrypts the stored value
            // into the same field the plain property exposes, so both setters share one value.
            set
            {
                this._stampText1 = value.DecryptString();
            }
        }

        /// <summary>
        /// Gets or sets the stamp text 1.
        /// </summary>
        public string StampText1
        {
            get
            {
                return this._stampText1;
            }

            set
            {
                this._stampText1 = value;
            }
        }

        /// <summary>
        /// Sets the stamp text 2 encrypted.
        /// </summary>
        public string StampText2Encrypted
        {
            set
            {
                this._stampText2 = value.DecryptString();
            }
        }

        /// <summary>
        /// Gets or sets the stamp text 2.
        /// </summary>
        public string StampText2
        {
            get
            {
                return this._stampText2;
            }

            set
            {
                this._stampText2 = value;
            }
        }

        /// <summary>
        /// Sets the stamp text 3 encrypted.
        /// </summary>
        public string StampText3Encrypted
        {
            set
            {
                this._stampText3 = value.DecryptString();
            }
        }

        /// <summary>
        /// Gets or sets the _addtional stamp line.
        /// </summary>
        public string AdditionalStampLine
        {
            get
            {
                return this._additionalStampLine;
            }

            set
            {
                this._additionalStampLine = value;
            }
        }

        /// <summary>
        /// Sets the _addtional stamp line encrypted.
        /// </summary>
        public string AdditionalStampLineEncrypted
        {
            // The additional stamp line follows the same decrypt-on-load rule as the three stamp
            // texts.
            set
            {
                this._additionalStampLine = value.DecryptString();
            }
        }

        /// <summary>
        /// Gets or sets the stamp text 3.
        /// </summary>
        public string StampText3
        {
            get
            {
                return this._stampText3;
            }

            set
            {
                this._stampText3 = value;
            }
        }

        /// <summary>
        /// Gets or sets the mp login.
        /// </summary>
        public string MpLogin
        {
            get
            {
                return this._mpLogin;
            }

            set
            {
                this._mpLogin = value;
            }
        }

        /// <summary>
        /// Sets the mp login encrypted.
        /// </summary>
        public string MpLoginEncrypted
        {
            set
            {
                this._mpLogin = value.DecryptString();
            }
        }

        /// <summary>
        /// Sets the mp password encrypted.
        /// </summary>
        public string MpPasswordEncrypted
        {
            // Loading the encrypted password does not touch MPDataChanged. The flag is kept
            // separately by its own setter.
            set
            {
                this._mpPassword = value.DecryptString();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether m p data changed.
        /// </summary>
        public bool MPDataChanged
        {
            get
            {
                return this._mPDataChanged;
            }

            set
            {
                this._mPDataChanged = value;
            }
        }

        /// <summary>
        /// Gets or sets the mp password.
        /// </summary>
        public string MpPassword
        {
            get
            {
                return this._mpPassword;
            }

            set
            {
                this._mpPassword = value;
            }
        }

        /// <summary>
        /// Plain flag with no side effects.
        /// </summary>
        public bool ProSenior
        {
            get
            {
                return _proSenior;
            }

            set
            {
                _proSenior = value;
            }
        }

        /// <summary>
        /// Gets or sets the user type.
        /// </summary>
        public NewUserType UserType
        {
            get
            {
                return this._userType;
            }

            set
            {
                this._userType = value;
            }
        }

        /// <summary>
        /// Gets or sets the staff prof group.
        /// </summary>
        public int StaffProfGroup
        {
            get
            {
                return this._staffProfGroup;
            }

            set
            {
                this._staffProfGroup = value;
            }
        }

        /// <summary>
        /// The title written before the name (e.g. "lek. med.").
        /// </summary>
        public string PrefixTitle { get; set; }

        /// <summary>
        /// Gets or sets the login.
        /// </summary>
        public string Login
        {
            get
            {
                return this._login;
            }

            set
            {
                this._login = value;
            }
        }

        /// <summary>
        /// Gets or sets the password.
        /// </summary>
        public string Password
        {
            get
            {
                return this._password;
            }

            set
            {
                this._password = value;
            }
        }

        /// <summary>
        /// Sets the phone encrypted.
        /// </summary>
        public string PhoneEncrypted
        {
            set
            {
                this._phone = value.DecryptString();
            }
        }

        /// <summary>
        /// Gets or sets the phone.
        /// </summary>
        public string Phone
        {
            get
            {
                return this._phone;
            }

            set
            {
                this._phone = value;
            }
        }

        /// <summary>
        /// Sets the phone 2 encrypted.
        /// </summary>
        public string Phone2Encrypted
        {
            set
            {
                this._phone2 = value.DecryptString();
            }
        }

        /// <summary>
        /// Gets or sets the phone 2.
        /// </summary>
        public string Phone2
        {
            get
            {
                return this._phone2;
            }

            set
            {
                this._phone2 = value;
            }
        }

        /// <summary>
        /// Sets the email encrypted.
        /// </summary>
        public string EmailEncrypted
        {
            set
            {
                this._email = value.DecryptString();
            }
        }

        /// <summary>
        /// Gets or sets the email.
        /// </summary>
        public string Email
        {
            get
            {
                return this._email;
            }

            set
            {
                this._email = value;
            }
        }

        /// <summary>
        /// Gets or sets the staff id.
        /// </summary>
        public int StaffID
        {
            get
            {
                return this._staffID;
            }

            set
            {
                this._staffID = value;
            }
        }

        /// <summary>
        /// Gets or sets the staff type.
        /// </summary>
        public StaffType StaffType
        {
            get
            {
                return this._staffType;
            }

            set
            {
                this._staffType = value;
            }
        }

        /// <summary>
        /// Sets the staff type setter.
        /// </summary>
        public short StaffTypeSetter
        {
            // Write-only. It resolves the staff type from its id, then derives the medical type
            // from that type, so setting it replaces any UserMedType set earlier.
            set
            {
                this._staffType = StaffTypesManager.GetByID(value);
                // This must run after the staff type is assigned, because the medical type is
                // derived from the field just set.
                this.UserMedType = StaffTypesManager.GetMedStaffType(this._staffType);
            }
        }

        /// <summary>
        /// Sets the work number encrypted.
        /// </summary>
        public string WorkNumberEncrypted
        {
            set
            {
                this._workNumber = value.DecryptString();
            }
        }

        /// <summary>
        /// Gets or sets the work number.
        /// </summary>
        public string WorkNumber
        {
            get
            {
                return this._workNumber;
            }

            set
            {
                this._workNumber = value;
            }
        }

        /// <summary>
        /// Gets or sets the user med type.
        /// </summary>
        public StaffMedType UserMedType
        {
            get
            {
                return this._UserMedType;
            }

            set
            {
                this._UserMedType = value;
            }
        }

        /// <summary>
        /// Gets or sets the hours.
        /// </summary>
        public decimal? Hours
        {
            get
            {
                return this._hours;
            }

            set
            {
                this._hours = value;
            }
        }

        /// <summary>
        /// Gets or sets the default visit time.
        /// </summary>
        public short DefaultVisitTime
        {
            // The per-user visit length that ScheduleToDisplay falls back to when an entry has a
            // duration of 0 or -1.
            get
            {
                return this._defaultVisitTime;
            }

            set
            {
                this._defaultVisitTime = value;
            }
        }

        /// <summary>
        /// Gets or sets the begin date.
        /// </summary>
        public DateTime? BeginDate
        {
            get
            {
                return this._beginDate;
            }

            set
            {
                this._beginDate = value;
            }
        }

        /// <summary>
        /// Gets or sets the terms to add.
        /// </summary>
        public AddRemoveList<Schedule.Term> TermsToAdd
        {
            get
            {
                return this._termsToAdd;
            }

            set
            {
                this._termsToAdd = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether woman.
        /// </summary>
        public bool Woman
        {
            get
            {
                return this._woman;
            }

            set
            {
                this._woman = value;
            }
        }

        /// <summary>
        /// Gets or sets the specs list.
        /// </summary>
        public AddRemoveList<StaffSpecs> SpecsList
        {
            get
            {
                return this._specsList;
            }

            set
            {
                this._specsList = value;
            }
        }

        /// <summary>
        /// No side effects; the list is exposed as assigned, including null.
        /// </summary>
        public AddRemoveList<MedContract> MedContractsList
        {
            get
            {
                return _medContractsList;
            }
            set
            {
                _medContractsList = value;
            }
        }

        /// <summary>
        /// Gets or sets the staff cells.
        /// </summary>
        public AdvancedList<StaffCell> StaffCells
        {
            get
            {
                return this._staffCells;
            }

            set
            {
                this._staffCells = value;
            }
        }

        /// <summary>
        /// The staff med type.
        /// </summary>
        public enum StaffMedType
        {
            #region Enums

            /// <summary>
            /// The doctor spec.
            /// </summary>
            DoctorSpec = 0, 
            
            /// <summary>
            /// The doctor zoz.
            /// </summary>
            DoctorZoz = 1, 
            
            /// <summary>
            /// The nurse.
            /// </summary>
            Nurse = 2, 
            
            /// <summary>
            /// The nurse amb.
            /// </summary>
            NurseAmb = 3, 
            
            /// <summary>
            /// The nurse mid.
            /// </summary>
            NurseMid = 4, 
            
            /// <summary>
            /// The nurse mid amb.
            /// </summary>
            NurseMidAmb = 5, 
            
            /// <summary>
            /// The receptionist.
            /// </summary>
            Receptionist = 6, 
            
            /// <summary>
            /// The doctor admin.
            /// </summary>
            DoctorAdmin = 7, 
            
            /// <summary>
            /// The unknown.
            /// </summary>
            Unknown = 8, 
            /// <summary>
            /// Values are numbered explicitly and added after Unknown, so existing numbers keep
            /// their meaning. New entries should take the next free number.
            /// </summary>
            DoctorAdminSpec = 9, 
            DoctorAdminPoz = 10, 
            Administrator = 11,
            ExaminingPersonNoPWZ = 12
            #endregion
        }

        /// <summary>
        /// The new user type.
        /// </summary>
        public enum NewUserType
        {
            #region Enums

            /// <summary>
            /// The doctor.
            /// </summary>
            Doctor = 0, 
            /// <summary>
            /// Explicit numbers keep any stored integer values stable if entries are reordered.
            /// </summary>
            Nurse = 1, 
            Receptionist = 2, 
            Admin = 3, 
            DoctorAdmin = 4,
            ExaminingPersonNoPWZ = 5,
            // A save of the staff member's schedule only.
            Status = 6,

            #endregion
        }

        /// <summary>
        /// Left null until assigned; callers must check for null before enumerating.
        /// </summary>
        public List<NfzEwusInsAccount> EwusAccounts
        {

            get
            {
                return _ewusAccounts;
            }
            set
            {
                _ewusAccounts = value;
            }
        }
    }

    /// <summary>
    /// A schedule entry prepared for display. Its original times and online flag are tracked so
    /// IsTimeChanged can tell edits apart.
    /// </summary>
    public class ScheduleToDisplay
    {
        private bool _canAddOnline;

        public bool CanAddOnline
        {
            get { return this._canAddOnline; }
            set { this._canAddOnline = value; }
        }

        private bool _originalIsOnline;
        private bool _originalIsOnlineSet;
        private DateTime _originalFromDate;
        private DateTime _originalToDate;
        /// <summary>
        /// True when either end time or the online flag differs from its recorded original.
        /// </summary>
        public bool IsTimeChanged
        {
            get { return this._originalToDate != this.ToDay || this._originalFromDate != this.FromDay || this._originalIsOnline!=this._isOnlineSchedule; }
        }

        public bool OriginalIsOnline
        {
            get { return this._originalIsOnline; }
            set
            {
                this._originalIsOnline = value;
                this._originalIsOnlineSet = true;
            }
        }

        private bool _isOnlineSchedule;

        public bool IsOnlineSchedule
        {
            get { return this._isOnlineSchedule; }
            set
            {
                this._isOnlineSchedule = value;
                // The original flag is captured only on the first assignment, unless it was set
                // through OriginalIsOnline, so any later edit reports a change.
                if (!this._originalIsOnlineSet)
                {
                    this._originalIsOnline = value;
                    this._originalIsOnlineSet = true;
                }
            }
        }

        /// <summary>
        /// Every assignment also resets the original. An edit made through FromDay therefore shows
        /// as unchanged unless OriginalFromDate is set afterwards to the old value.
        /// </summary>
        public DateTime FromDay
        {
            get { return this._fromDay; }
            set
            {
                this._fromDay = value;
                this._originalFromDate = value;
            }
        }

        /// <summary>
        /// Write-only. Setting it after FromDay is the only way to give the entry a baseline that
        /// differs from its current start.
        /// </summary>
        public DateTime OriginalFromDate
        {
            set { this._originalFromDate = value; }
        }

        public DateTime OriginalToDate
        {
            set { this._originalToDate = value; }
        }

        /// <summary>
        /// Same baseline rule as FromDay: assigning ToDay also resets OriginalToDate.
        /// </summary>
        public DateTime ToDay
        {
            get { return this._toDay; }
            set
            {
                this._toDay = value;
                this._originalToDate = value;
            }
        }
        private int _cellID;
        private string _cellName;
        private DateTime _fromDay;
        private long _scheduleID;
        private long _staffCellIDX;
        private DateTime _toDay;
        private string _visitKind;
        private VisitKind _visitKindObject;
        private short? _visitDuration;

        private int? _stablePercentage;
        private string _stablePercentageAsString;
        private string _visitDurationAsString;

        public int? StablePercentage
        {
            get { return _stablePercentage; }
            set
            {
                _stablePercentage = value;
                // The text is rebuilt on every set. A null percentage gives "%", and 40 gives
                // "40%".
                this._stablePercentageAsString = string.Format("{0}%", value);
            }
        }

        /// <summary>
        /// Setting the text directly does not change StablePercentage, so the two can differ.
        /// </summary>
        public string StablePercentageAsString
        {
            get { return this._stablePercentageAsString; }
            set { this._stablePercentageAsString = value; }
        }

        public string VisitKind
        {
            get { return this._visitKind; }
            set { this._visitKind = value; }
        }

        public long ScheduleID
        {
            get { return this._scheduleID; }
            set { this._scheduleID = value; }
        }

        public VisitKind VisitKindObject
        {
            get
            {
                return this._visitKindObject;
            }
            set
            {
                this._visitKindObject = value;
                // A null kind clears the name to an empty string, so VisitKind is never null after
                // this setter runs.
                if (this._visitKindObject == null)
                {
                    this._visitKind = string.Empty;
                }
                else
                {
                    this._visitKind = this._visitKindObject.Name;
                }
            }
        }
        public short VisitKindID
        {
            // Write-only. It looks up the kind by id and assigns it through VisitKindObject, so
            // the name text follows.
            set { this.VisitKindObject = GabinetDAO.VisitsDataManager.VisitKindsManager.GetByID(value); }
        }

        public string Hours
        {
            get
            {
                // "t" is the short time pattern of the current culture, so the output depends on
                // the machine's locale.
                return String.Format("{0} - {1}", this._fromDay.ToString("t"), this._toDay.ToString("t"));
            }
        }

        public string Dates
        {
            get
            {
                // An entry spanning two dates shows both dates; an entry within one day shows a
                // single date.
                if (this._fromDay.Date != this._toDay.Date)
                {
                    return String.Format("{0} - {1}", this._fromDay.Date.ToString("yyyy-MM-dd ddd"), this._toDay.Date.ToString("yyyy-MM-dd ddd"));
                }
                else
                    return this._fromDay.Date.ToString("yyyy-MM-dd ddd");
            }
        }

        public string Day
        {
            get
            {
                // The day name is taken from the start only, even for entries spanning two dates.
                return DatesManager.GetDaysName(this._fromDay.DayOfWeek);
            }
        }

        public long StaffCellID
        {
            get { return this._staffCellIDX; }
            set { this._staffCellIDX = value; }
        }

        public short? VisitDuration
        {
            get
            {
                return _visitDuration;
            }
            set
            {
                _visitDuration = value;

                // Both 0 and -1 stand for "no duration" and are replaced by the staff member's
                // default. StaffCellID must be set before this setter, or the lookup uses an id of
                // 0.
                if (value == 0 || value == -1)
                {
                    // The default is narrowed to short, so a default above short.MaxValue would
                    // not survive the cast.
                    _visitDuration = (short)GabinetDAO.DataManagers.StafDataManagers.StaffManager.GetDefaultVisitTimeByStaffCellID(this._staffCellIDX);
                }
            }

        }
        public string CellName
        {
            get { return this._cellName; }
            set { this._cellName = value; }
        }

        public string VisitDurationAsString
        {
            get { return this._visitDurationAsString; }
            set { this._visitDurationAsString = value; }
        }

        /// <summary>
        /// Write-only. It stores the decrypted name in the same field CellName returns.
        /// </summary>
        public string CellNameEncrypted
        {
            set { this._cellName = value.DecryptString(); }
        }

        public int CellID
        {
            get { return this._cellID; }
            set { this._cellID = value; }
        }
    }

    public class StaffSpecs
    {
        public StaffSpecs()
        {
        }

        /// <summary>
        /// The ids stay at 0 here. Only the specialisation and level objects are set.
        /// </summary>
        public StaffSpecs(Specialisation spec, SpecLevel level)
        {
            this._spec = spec;
            this._specLevel = level;
        }

        /// <summary>
        /// The _spec.
        /// </summary>
        private Specialisation _spec;

        /// <summary>
        /// The _specLevel.
        /// </summary>
        private SpecLevel _specLevel;

        /// <summary>
        /// The _specID.
        /// </summary>
        private int _specID;

        /// <summary>
        /// The _staffIDX.
        /// </summary>
        private int _staffIDX;

        /// <summary>
        /// The _staffSpecID.
        /// </summary>
        private int _staffSpecID;

        /// <summary>
        /// The _timeStamp.
        /// </summary>
        private byte[] _timeStamp;

        /// <summary>
        /// Sets the spec setter.
        /// </summary>
        internal short SpecSetter
        {
            set
            {
                // Resolves the specialisation from its id through the manager. This does not
                // update SpecId.
                this._spec = SpecsManager.GetSpecialisationByID(value, true);
            }
        }

        /// <summary>
        /// Sets the spec level setter.
        /// </summary>
        internal short SpecLevelSetter
        {
            set
            {
                // Resolves the level from its id. A failed lookup leaves LevelName empty.
                this._specLevel = SpecsManager.GetSpecLevelByID(value);
            }
        }

        /// <summary>
        /// Gets or sets the staff spec id.
        /// </summary>
        public int StaffSpecID
        {
            get
            {
                return this._staffSpecID;
            }

            set
            {
                this._staffSpecID = value;
            }
        }

        /// <summary>
        /// Gets or sets the staff idx.
        /// </summary>
        public int StaffIDX
        {
            get
            {
                return this._staffIDX;
            }

            set
            {
                this._staffIDX = value;
            }
        }

        /// <summary>
        /// Gets or sets the time stamp.
        /// </summary>
        public byte[] TimeStamp
        {
            get
            {
                return this._timeStamp;
            }

            set
            {
                this._timeStamp = value;
            }
        }

        /// <summary>
        /// Gets the spec name.
        /// </summary>
        public string SpecName
        {
            get
            {
                // Null-safe: with no specialisation assigned, the name is an empty string instead
                // of an exception.
                if (this._spec != null)
                {
                    return this._spec.Name;
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Gets the level name.
        /// </summary>
        public string LevelName
        {
            get
            {
                if (this._specLevel != null)
                {
                    return this._specLevel.Name;
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Gets or sets the spec.
        /// </summary>
        public Specialisation Spec
        {
            get
            {
                return this._spec;
            }

            set
            {
                this._spec = value;
            }
        }

        /// <summary>
        /// Gets or sets the spec level.
        /// </summary>
        public SpecLevel SpecLevel
        {
            get
            {
                return this._specLevel;
            }

            set
            {
                this._specLevel = value;
            }
        }

        /// <summary>
        /// Gets or sets the spec id.
        /// </summary>
        public int SpecId
        {
            get
            {
                return this._specID;
            }

            set
            {
                this._specID = value;
            }
        }
    }
}
