/*
 * Turns one patient read from the source system's repositories into an in-memory PatientStructure,
 * then writes it as new or updated rows in the target entity context. GetPatient copies the scalar
 * fields and then runs the set helpers in a fixed order; each helper reads one related collection
 * by the source patient ID into a nested list. SavePatientWithInstitute creates or loads the
 * patients row and copies the fields, passing most text through ContextManager.EncryptString. It
 * then runs the save helpers, which add one row per list item to the context. Static caches for
 * payers, ICD-10 codes and kinds are shared by every patient.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using MigrationTool.Systems.Model.ObsoleteSystem.Domain.PatientAssociation;
using GabinetDAO.UIObjects.Dictionaries;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain;
using GabinetObjects.Dictionaries;
using MigrationTool.Systems.Model.ObsoleteSystem.Repositories.PatientsRepository;
using PatientsRepository = MigrationTool.Systems.Model.ObsoleteSystem.Repositories.PatientsRepository;
using GabinetDAO.UIObjects.UnitData;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.PatientDataManagers;
using MigrationTool.Systems.Model.ObsoleteSystem.Repositories;
using GabinetDB;
using GabinetDAO.DataManagers.Migrations;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.StafDataManagers;
using ModelDomainPatient = MigrationTool.Systems.Model.ObsoleteSystem.Domain.PatientAssociation.Patient;
using DomainPatientAssociation = MigrationTool.Systems.Model.ObsoleteSystem.Domain.PatientAssociation;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.UIObjects.Patients;

namespace GabinetDAO.UIObjects.Migration
{
    /// <summary>
    /// Mutable holder for one migrated patient. It keeps the copied scalar fields, lists of nested
    /// records for related data, the source object (MPPatientObject) and, once saved, the target
    /// row (DBPatient). GetPatient fills an instance. SavePatientWithInstitute later reads the same
    /// instance and writes DBPatient and Carer back into it, so one object travels through both
    /// phases.
    /// </summary>
    public class PatientStructure
    {
        #region " Constructors "

        /// <summary>
        /// Does nothing itself; the field initializers do the setup. Address and every collection
        /// except PatientVisits start as empty, non-null objects, so the set and save helpers can
        /// call Add or iterate without null checks. PatientVisits starts as null.
        /// </summary>
        public PatientStructure()
        {
        }

        #endregion
        #region " Classes "

        /// <summary>
        /// One consultation copied from the source. Date is a plain DateTime, so
        /// setPatientConsultations only creates an entry when the source date is present.
        /// MPConsultationObject keeps the source record beside the copied values.
        /// savePatientsConsultations builds its row from Date, Description and Speciality.
        /// </summary>
        public class PatientConsult
        {
            private DateTime _date;

            private string _description;

            private PatientConsultations _mPConsultationObject;

            private string _speciality;
            public DateTime Date
            {
                get { return _date; }
                set { _date = value; }
            }

            public string Speciality
            {
                get { return _speciality; }
                set { _speciality = value; }
            }

            public string Description
            {
                get { return _description; }
                set { _description = value; }
            }

            public PatientConsultations MPConsultationObject
            {
                get { return _mPConsultationObject; }
                set { _mPConsultationObject = value; }
            }
        }

        /// <summary>
        /// One declaration copied from the source. StartDate is required and EndDate is optional;
        /// the save step passes whether EndDate has a value as one of the row's creation flags.
        /// InsurePatient points at another PatientStructure from the same migration run, or stays
        /// null when no match was found.
        /// </summary>
        public class PatientDeclaration
        {
            private GabinetDB.declarations _declarationObject;

            private DeclarationType _declarationType;

            private string _doctorName;

            private DateTime? _endDate;

            private PatientStructure _insurePatient;

            private PatientDeclarations _mPDeclaration;

            /// <summary>
            /// Kept as the source text. savePatientsDeclarations turns it into an int and stores 1
            /// when it cannot be parsed.
            /// </summary>
            private string _no;

            private DateTime _startDate;

            private bool _student;

            public string DoctorName
            {
                get { return _doctorName; }
                set { _doctorName = value; }
            }

            public DateTime StartDate
            {
                get { return _startDate; }
                set { _startDate = value; }
            }

            public DateTime? EndDate
            {
                get { return _endDate; }
                set { _endDate = value; }
            }

            public bool Student
            {
                get { return _student; }
                set { _student = value; }
            }

            public PatientStructure InsurePatient
            {
                get { return _insurePatient; }
                set { _insurePatient = value; }
            }

            public string No
            {
                get { return _no; }
                set { _no = value; }
            }

            public PatientDeclarations MPDeclaration
            {
                get { return _mPDeclaration; }
                set { _mPDeclaration = value; }
            }

            public DeclarationType DeclarationType
            {
                get { return _declarationType; }
                set { _declarationType = value; }
            }

            internal GabinetDB.declarations DeclarationObject
            {
                get { return _declarationObject; }
                set { _declarationObject = value; }
            }
        }

        /// <summary>
        /// One hospitalization copied from the source. Both dates are non-nullable, so
        /// setPatientHospitalizations only creates an entry when the source has a start and an end
        /// date.
        /// </summary>
        public class PatientHospitalization
        {
            private DateTime _endDate;

            /// <summary>
            /// Backs MPHospitalizationObject and holds the source hospitalization record, despite
            /// its name.
            /// </summary>
            private DomainPatientAssociation.PatientHospitalization _mPConsultationObject;

            private DateTime _startDate;

            private string _ward;
            private string recognition;

            public DateTime StartDate
            {
                get { return _startDate; }
                set { _startDate = value; }
            }

            public DateTime EndDate
            {
                get { return _endDate; }
                set { _endDate = value; }
            }

            public string Ward
            {
                get { return _ward; }
                set { _ward = value; }
            }

            public string Recognition
            {
                get { return this.recognition; }
                set { this.recognition = value; }
            }

            public DomainPatientAssociation.PatientHospitalization MPHospitalizationObject
            {
                get { return _mPConsultationObject; }
                set { _mPConsultationObject = value; }
            }
        }

        /// <summary>
        /// One ICD-10 entry for the patient. It carries the raw code text, and also the Icd10 and
        /// Icd10Kind objects resolved through the static caches. IcdNote keeps the source notes as
        /// they are, which may be null. Notes replaces null with an empty string, and
        /// savePatientsIcd encrypts Notes.
        /// </summary>
        public class PatientIcd10Structure
        {
            private PatientIcd10 _MPPatientIcd10;

            private GabinetDB.patients_icd10 _dBPatientICD10;

            private Icd10 _icd10;

            private string _icd10Code;

            private Icd10Kind _icd10Kind;

            private string _icdNote;

            private string _notes;

            public PatientIcd10 MPPatientIcd10
            {
                get { return _MPPatientIcd10; }
                set { _MPPatientIcd10 = value; }
            }

            public string Icd10Code
            {
                get { return _icd10Code; }
                set { _icd10Code = value; }
            }

            internal Icd10 Icd10
            {
                get { return _icd10; }
                set { _icd10 = value; }
            }

            public string Notes
            {
                get { return _notes; }
                set { _notes = value; }
            }

            internal GabinetDB.patients_icd10 DBPatientICD10
            {
                get { return _dBPatientICD10; }
                set { _dBPatientICD10 = value; }
            }

            public Icd10Kind Icd10Kind
            {
                get { return _icd10Kind; }
                set { _icd10Kind = value; }
            }

            public string IcdNote
            {
                get { return _icdNote; }
                set { _icdNote = value; }
            }
        }

        /// <summary>
        /// One lab result copied from the source. The norm text is split into ResultNormMin and
        /// ResultNormMax. Lab holds the resolved dictionary entry, and setPatientLabs keeps a
        /// result only when that entry resolved, so Lab is non-null for every entry it adds.
        /// </summary>
        public class PatientLab
        {
            private LabSet.Lab _lab;

            private DomainPatientAssociation.PatientLab _mPPatientLab;

            private string _result;

            private DateTime? _resultDate;

            private double? _resultFloat;

            private string _resultNormMax;

            private string _resultNormMin;

            private string _resultUnit;

            private string _staffName;

            public DomainPatientAssociation.PatientLab MPPatientLab
            {
                get { return _mPPatientLab; }
                set { _mPPatientLab = value; }
            }

            public double? ResultFloat
            {
                get { return _resultFloat; }
                set { _resultFloat = value; }
            }

            public string Result
            {
                get { return _result; }
                set { _result = value; }
            }

            public string ResultNormMin
            {
                get { return _resultNormMin; }
                set { _resultNormMin = value; }
            }

            public string ResultNormMax
            {
                get { return _resultNormMax; }
                set { _resultNormMax = value; }
            }

            public string ResultUnit
            {
                get { return _resultUnit; }
                set { _resultUnit = value; }
            }

            public DateTime? ResultDate
            {
                get { return _resultDate; }
                set { _resultDate = value; }
            }

            public string StaffName
            {
                get { return _staffName; }
                set { _staffName = value; }
            }

            public LabSet.Lab Lab
            {
                get { return _lab; }
                set { _lab = value; }
            }
        }

        /// <summary>
        /// Holds a print's title, plain and RTF content, the IsZusZla flag and the source print
        /// object PatientPrints.
        /// </summary>
        public class PatientPrint
        {
            private string _content;

            private string _contentRtf;

            private bool _isZusZla;

            private PatientPrints _mpPrint;

            private string _title;
            public string Title
            {
                get { return _title; }
                set { _title = value; }
            }

            public string Content
            {
                get { return _content; }
                set { _content = value; }
            }

            public PatientPrints MpPrint
            {
                get { return _mpPrint; }
                set { _mpPrint = value; }
            }

            public bool IsZusZla
            {
                get { return _isZusZla; }
                set { _isZusZla = value; }
            }

            public string ContentRtf
            {
                get { return _contentRtf; }
                set { _contentRtf = value; }
            }
        }

        #endregion
        #region " Fields "
        /// <summary>
        /// Initialized so that Address is non-null on a new instance. GetPatient passes it to
        /// MPSystemManager.SetStructureAddress, which writes the source address into it.
        /// </summary>
        private AddressStructure _address = new AddressStructure();

        /// <summary>
        /// ID of the patient in the source system, copied from p.ID.
        /// </summary>
        private int _mpSystemId;

        private List<string> _allergies = new List<string>();

        private string _assuranceNumber;

        private DateTime? _birthDate;

        private string _birthPlace;

        /// <summary>
        /// This and the other *IDX shorts hold source-system codes cast to short. On save they are
        /// mapped to target rows through the GetByIDFromMPSystem lookups.
        /// </summary>
        private short _bloodGroupIDX;

        private PatientStructure _carer;

        /// <summary>
        /// Source ID of the carer, left at 0 when the source patient has no carer.
        /// SavePatientWithInstitute only looks for a carer when this is above 0.
        /// </summary>
        private int _carerIDX;

        private GabinetDB.patients _dBPatient;

        private int _dBPatientID;

        private DateTime? _deathDate;

        private string _drinkingNote;

        private string _drugNote;

        private short _educationLevelIDX;

        private string _ekd;

        private string _email;

        private string _fileID;

        private bool _import;

        private InstituteBase _institute;

        private bool _isDrinking;

        private bool _isDrug;

        private bool _isFatherAlive;

        private bool _isMotherAlive;

        private bool _isNarco;

        private bool _isSmoker;

        private bool _isWoman;

        private byte _kids;

        private string _liveCond;

        private ModelDomainPatient _mPPatientObject;

        private short _maritalStatusIDX;

        private PatientSearchResult _migrationPatient;

        private string _motherName;

        private string _name;

        private string _narcoNote;

        private string _nip;

        private string _note;

        private string _otherNote;

        private List<PatientStructure.PatientConsult> _consultations = new List<PatientConsult>();

        /// <summary>
        /// Maps an institute to its patients row for this patient.
        /// </summary>
        private Dictionary<InstituteStructure, GabinetDB.patients> _dbPatientsInstitute = new Dictionary<InstituteStructure, GabinetDB.patients>();

        private List<PatientDeclaration> _declarations = new List<PatientDeclaration>();

        private List<Disease> _diseases = new List<Disease>();

        private List<PatientHospitalization> _hospitalizations = new List<PatientHospitalization>();

        private List<PatientLab> _labs = new List<PatientLab>();

        private List<PatientIcd10Structure> _patientsIcd10 = new List<PatientIcd10Structure>();

        /// <summary>
        /// Static and internal, so it is shared by every PatientStructure and every GetPatient call
        /// in the process. The key is the trimmed payer NameAbbSh. A key is added once with
        /// whatever PayersManager.GetByNameAbbSH returns, including null, and is never looked up
        /// again.
        /// </summary>
        internal static Dictionary<string, Payer> _payers = new Dictionary<string, Payer>();

        /// <summary>
        /// No initializer, unlike the other lists, so PatientVisits is null until a caller assigns
        /// it.
        /// </summary>
        private List<VisitStructure> _patientVisits;

        private Payer _payer;

        private string _pesel;

        private string _phone;

        private GabinetDAO.UIObjects.Dictionaries.PatientRight _right;

        private string _smokingNote;

        private string _ssn;

        /// <summary>
        /// Holds -1 when the source SSN type was 0 or less. saveID only writes an ID row when this
        /// is above 0.
        /// </summary>
        private short _ssnType;

        private string _surname;

        private Units _unit;

        private string _workAddress;

        private string _workNip;

        private string _workplace;

        #endregion

        #region " Properties "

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

        public bool IsWoman
        {
            get { return _isWoman; }
            set { _isWoman = value; }
        }

        public string Pesel
        {
            get { return _pesel; }
            set { _pesel = value; }
        }

        public string Ssn
        {
            get { return _ssn; }
            set { _ssn = value; }
        }

        public string Nip
        {
            get { return _nip; }
            set { _nip = value; }
        }

        /// <summary>
        /// Never null after GetPatient, because a missing source birth date is replaced by the
        /// current time.
        /// </summary>
        public DateTime? BirthDate
        {
            get { return _birthDate; }
            set { _birthDate = value; }
        }

        public string BirthPlace
        {
            get { return _birthPlace; }
            set { _birthPlace = value; }
        }

        public string Phone
        {
            get { return _phone; }
            set { _phone = value; }
        }

        public string Email
        {
            get { return _email; }
            set { _email = value; }
        }

        public string Workplace
        {
            get { return _workplace; }
            set { _workplace = value; }
        }

        public string WorkNip
        {
            get { return _workNip; }
            set { _workNip = value; }
        }

        public string WorkAddress
        {
            get { return _workAddress; }
            set { _workAddress = value; }
        }

        /// <summary>
        /// Source ID of the carer. SavePatientWithInstitute resolves it into Carer against
        /// migration.Patients.
        /// </summary>
        public int CarerIDX
        {
            get { return _carerIDX; }
            set { _carerIDX = value; }
        }

        public Payer Payer
        {
            get { return _payer; }
            set { _payer = value; }
        }

        public short MaritalStatusIDX
        {
            get { return _maritalStatusIDX; }
            set { _maritalStatusIDX = value; }
        }

        public short BloodGroupIDX
        {
            get { return _bloodGroupIDX; }
            set { _bloodGroupIDX = value; }
        }

        public short EducationLevelIDX
        {
            get { return _educationLevelIDX; }
            set { _educationLevelIDX = value; }
        }

        public byte Kids
        {
            get { return _kids; }
            set { _kids = value; }
        }

        public string Note
        {
            get { return _note; }
            set { _note = value; }
        }

        public bool IsMotherAlive
        {
            get { return _isMotherAlive; }
            set { _isMotherAlive = value; }
        }

        public bool IsFatherAlive
        {
            get { return _isFatherAlive; }
            set { _isFatherAlive = value; }
        }

        public string LiveCond
        {
            get { return _liveCond; }
            set { _liveCond = value; }
        }

        public bool IsSmoker
        {
            get { return _isSmoker; }
            set { _isSmoker = value; }
        }

        public string SmokingNote
        {
            get { return _smokingNote; }
            set { _smokingNote = value; }
        }

        public bool IsDrinking
        {
            get { return _isDrinking; }
            set { _isDrinking = value; }
        }

        public string DrinkingNote
        {
            get { return _drinkingNote; }
            set { _drinkingNote = value; }
        }

        public bool IsNarco
        {
            get { return _isNarco; }
            set { _isNarco = value; }
        }

        public string NarcoNote
        {
            get { return _narcoNote; }
            set { _narcoNote = value; }
        }

        public bool IsDrug
        {
            get { return _isDrug; }
            set { _isDrug = value; }
        }

        public string DrugNote
        {
            get { return _drugNote; }
            set { _drugNote = value; }
        }

        public string OtherNote
        {
            get { return _otherNote; }
            set { _otherNote = value; }
        }

        /// <summary>
        /// -1 means "no type". Values above 0 are source SSN type codes that saveID maps to a
        /// target type.
        /// </summary>
        public short SsnType
        {
            get { return _ssnType; }
            set { _ssnType = value; }
        }

        public DateTime? DeathDate
        {
            get { return _deathDate; }
            set { _deathDate = value; }
        }

        public ModelDomainPatient MPPatientObject
        {
            get { return _mPPatientObject; }
            set { _mPPatientObject = value; }
        }

        public AddressStructure Address
        {
            get { return _address; }
            set { _address = value; }
        }

        /// <summary>
        /// GetPatient sets exactly one of Unit and Institute. With a unit, Institute stays null;
        /// without one, Institute takes GabinetCurrent.CurrentInstitute and Unit stays null. Unit
        /// is also compared when matching carers and insured persons.
        /// </summary>
        public Units Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }

        internal InstituteBase Institute
        {
            get { return _institute; }
            set { _institute = value; }
        }

        public int DBPatientID
        {
            get { return _dBPatientID; }
            set { _dBPatientID = value; }
        }

        /// <summary>
        /// Set by SavePatientWithInstitute to the new or loaded patients row. The save helpers
        /// attach their child rows to this row.
        /// </summary>
        internal GabinetDB.patients DBPatient
        {
            get { return _dBPatient; }
            set { _dBPatient = value; }
        }

        /// <summary>
        /// Filled during SavePatientWithInstitute from CarerIDX, not by GetPatient.
        /// </summary>
        public PatientStructure Carer
        {
            get { return _carer; }
            set { _carer = value; }
        }

        /// <summary>
        /// Chooses the save path. When null, SavePatientWithInstitute creates a new patients row.
        /// Otherwise its PatientID names an existing row that is loaded and overwritten.
        /// </summary>
        internal PatientSearchResult MigrationPatient
        {
            get { return _migrationPatient; }
            set { _migrationPatient = value; }
        }

        public List<PatientIcd10Structure> PatientsIcd10
        {
            get { return _patientsIcd10; }
            set { _patientsIcd10 = value; }
        }

        public string Ekd
        {
            get { return _ekd; }
            set { _ekd = value; }
        }

        public string AssuranceNumber
        {
            get { return _assuranceNumber; }
            set { _assuranceNumber = value; }
        }

        public List<string> Allergies
        {
            get { return _allergies; }
            set { _allergies = value; }
        }

        public List<PatientHospitalization> Hospitalizations
        {
            get { return _hospitalizations; }
            set { _hospitalizations = value; }
        }

        public List<PatientConsult> Consultations
        {
            get { return _consultations; }
            set { _consultations = value; }
        }

        /// <summary>
        /// Holds at most one right, because setPatientRights keeps only the first one returned.
        /// </summary>
        public GabinetDAO.UIObjects.Dictionaries.PatientRight Right
        {
            get { return _right; }
            set { _right = value; }
        }

        public List<Disease> Diseases
        {
            get { return _diseases; }
            set { _diseases = value; }
        }

        public List<PatientDeclaration> Declarations
        {
            get { return _declarations; }
            set { _declarations = value; }
        }

        public List<PatientLab> Labs
        {
            get { return _labs; }
            set { _labs = value; }
        }

        public bool Import
        {
            get { return _import; }
            set { _import = value; }
        }

        public string MotherName
        {
            get { return _motherName; }
            set { _motherName = value; }
        }

        public string FileID
        {
            get { return _fileID; }
            set { _fileID = value; }
        }

        public List<VisitStructure> PatientVisits
        {
            get { return _patientVisits; }
            set { _patientVisits = value; }
        }

        internal Dictionary<InstituteStructure, GabinetDB.patients> DbPatientsInstitute
        {
            get { return _dbPatientsInstitute; }
            set { _dbPatientsInstitute = value; }
        }

        public int MpSystemId
        {
            get { return _mpSystemId; }
            set { _mpSystemId = value; }
        }

        #endregion
        #region " Get "

        /// <summary>
        /// Builds a PatientStructure from source patient p. It copies the scalar fields, fills the
        /// payer from the static cache, and sets either Unit or Institute. It maps the address,
        /// then runs the set helpers in order: ICD-10, allergies, hospitalizations, consultations,
        /// rights, diseases, declarations, labs. Each helper queries its repository by p.ID.
        /// setDeclarations reads migration.Patients, so insured-person links only resolve to
        /// patients built earlier in the run.
        /// </summary>
        public static PatientStructure GetPatient(
            ModelDomainPatient p,
            PatientSearchResult patients,
            MigrationFromMpsystemToEmp migration,
            Units unit,
            ImportFromMPSystemDBHelper imp,
            string fileID)
        {
            // Start time for the elapsed value written to the console before returning.
            var dtStart = DateTime.Now;
            var patient = new PatientStructure();
            patient.MpSystemId = p.ID;
            patient.FileID = fileID;

            patient.Ekd = p.Ekd;
            // Both AssuranceNumber and Ssn take p.SSN. The save path writes assurance_number from
            // Ssn.
            patient.AssuranceNumber = p.SSN;
            patient.Ssn = p.SSN;
            patient.Name = p.NameDecode;
            patient.Surname = p.Surname;
            patient.IsWoman = p.Sex;
            patient.Pesel = p.Pesel;
            patient.Ssn = p.SSN;
            patient.Nip = p.Nip;
            // A null source birth date becomes DateTime.Now, so BirthDate always has a value when
            // it reaches the save step.
            if (p.Birthdate != null)
            {
                patient.BirthDate = (DateTime)p.Birthdate;
            }
            else
            {
                patient.BirthDate = DateTime.Now;
            }

            patient.BirthPlace = p.Birthplace;
            patient.Phone = p.Phone;
            patient.Email = p.Email;
            // Without a source workplace, the three work fields become empty strings rather than
            // null, so their encryption on save receives text.
            if (p.WorkPlace == null)
            {
                patient.WorkAddress = string.Empty;
                patient.WorkNip = string.Empty;
                patient.Workplace = string.Empty;
            }
            else
            {
                patient.Workplace = p.WorkPlace.Workplace;
                patient.WorkNip = p.WorkPlace.WorkNip;
                patient.WorkAddress = p.WorkPlace.WorkAddress;
            }
            if (p.Carer != null)
            {
                patient.CarerIDX = p.Carer.ID;
            }

            // Trims the payer abbreviation before every use. Keys that differ only in spaces, such
            // as " ABC " and "ABC", share one cache entry and one PayersManager lookup.
            if (p.Payer != null)
            {
                if (!_payers.ContainsKey(p.Payer.NameAbbSh.Trim()))
                {
                    _payers.Add(p.Payer.NameAbbSh.Trim(), GabinetDAO.PatientDataManagers.PayersManager.GetByNameAbbSH(p.Payer.NameAbbSh.Trim()));
                }

                patient.Payer = _payers[p.Payer.NameAbbSh.Trim()];
            }
            patient.MigrationPatient = patients;
            patient.MaritalStatusIDX = (short)p.Maritial;
            patient.BloodGroupIDX = (short)p.BloodGroup;
            patient.EducationLevelIDX = (short)p.Education;
            patient.Kids = p.Kids;
            patient.Note = p.Notes;
            patient.IsMotherAlive = p.IsMotherAlive;
            patient.IsFatherAlive = p.IsFatherAlive;
            patient.LiveCond = p.LiveCondition;
            patient.IsSmoker = p.IsSmoker;
            patient.SmokingNote = p.SmokeNote;
            patient.IsDrinking = p.IsDrinking;
            patient.DrinkingNote = p.DrinkingNote;
            patient.IsNarco = p.IsNarco;
            patient.NarcoNote = p.NarcoNote;
            patient.IsDrug = p.IsDrug;
            patient.DrugNote = p.DrugNote;
            patient.OtherNote = p.OtherNote;
            // Positive codes are copied through their string form, so a source type of 2 gives 2.
            // Zero or negative gives -1, which saveID treats as "no ID to save".
            if (p.SsnType > 0)
            {
                patient.SsnType = short.Parse(p.SsnType.ToString());
            }
            else
            {
                patient.SsnType = -1;
            }

            patient.DeathDate = p.DeathDate;
            patient.MPPatientObject = p;
            // A null unit means the patient belongs to the current institute. Unit then stays
            // null, so later unit comparisons only match other patients whose Unit is also null.
            if (unit == null)
            {
                patient.Institute = GabinetCurrent.CurrentInstitute;
            }
            else
            {
                patient.Unit = unit;
            }

            if (patient.Address == null)
            {
                patient.Address = new AddressStructure();
            }

            // Copies the source address into the structure's AddressStructure. This happens before
            // the related lists are read.
            MPSystemManager.SetStructureAddress(
                patient.Address,
                p.Address);

            //Retrieve Patients ICD10 list from database and Add them to patient
            setPatientICD10(p, patients, migration, patient);

            // Retrieve Patients Allergies list from database and Add them to patient
            setPatientAllergies(p, patients, migration, patient);

            // Retrieve Patients Hospitalizations list from database and Add them to patient
            setPatientHospitalizations(p, patients, migration, patient);

            // Retrieve Patients Consultations list from database and Add them to patien
            setPatientConsultations(p, patients, migration, patient);
            // Retrieve Patients Rights from database and Add them to patient
            setPatientRights(p, patients, migration, patient);
            // Retrieve Patients Diseases list from database and Add them to patient
            setPatientDiseases(p, patients, migration, patient);
            // Retrieve Patients Declarations list from database and add them to patient
            setDeclarations(p, patients, migration, patient, imp);
            // Retrieve Patient labs from database and add them to patient
            setPatientLabs(p, patients, migration, patient, imp);
            Console.WriteLine(DateTime.Now.Subtract(dtStart).Milliseconds.ToString());
            // The structure is returned without touching the target database. Rows are only made
            // later by SavePatientWithInstitute.
            return patient;
        }

        /// <summary>
        /// Reads the source lab results for p.ID and keeps each one whose lab resolves through
        /// LabsManager.GetByID. It copies the result text, number, date, unit and norm bounds.
        /// StaffName is "Surname Name", or empty when the source has no staff member.
        /// </summary>
        private static void setPatientLabs(
            ModelDomainPatient p,
            PatientSearchResult patients,
            MigrationFromMpsystemToEmp migration,
            PatientStructure patient,
            ImportFromMPSystemDBHelper imp)
        {
            PatientLab labs;

            foreach (var l in PatientsRepository.PatientLabsRepository.GetLabs(p.ID))
            {
                // A null entry leaves the method at once, so entries after it in the sequence are
                // not read.
                if (l == null)
                { return; }
                labs = new PatientLab();
                labs.MPPatientLab = l;
                labs.Result = l.Result;
                labs.ResultDate = l.ResultData;
                labs.ResultFloat = (double)l.ResultNumber;
                if (!string.IsNullOrEmpty(l.ResultNorm))
                {
                    // A norm written as "a-b" is split on the dash. The first part goes to
                    // ResultNormMin and the second to ResultNormMax. For example, "3.5-5.0" gives
                    // Min "3.5" and Max "5.0". Any other count of parts keeps the whole text as
                    // ResultNormMin. A negative bound such as "-1-2" splits into three parts, so
                    // it lands whole in ResultNormMin.
                    var f = l.ResultNorm.Split('-');
                    if (f.Count() == 2)
                    {
                        labs.ResultNormMin = f[0];
                        labs.ResultNormMax = f[1];
                    }
                    else
                    {
                        labs.ResultNormMin = l.ResultNorm;
                        labs.ResultNormMax = string.Empty;
                    }
                }
                labs.ResultUnit = l.ResultUnit;

                // Uses the decoded names in surname-first order. A missing staff member gives an
                // empty string instead of null.
                labs.StaffName = l.Staff != null
                                     ? string.Format(
                                         "{0} {1}", l.Staff.SurnameDecode, l.Staff.NameDecode)
                                     : string.Empty;
                labs.Lab =
                    GabinetDAO.DataManagers.DictionaresDataManagers.LabsManager.GetByID(l.Lab.ID);
                // Results whose lab is not in the target dictionary are dropped here, so every
                // entry in Labs has a Lab.
                if (labs.Lab != null)
                {
                    patient.Labs.Add(labs);
                }
            }
        }
        /// <summary>
        /// Reads the source declarations for p.ID and skips null entries. Each one gets its type
        /// mapped through DeclarationTypesManager, the doctor name as "Surname Name", its number,
        /// its dates, its student flag and, when one is found, the insured person.
        /// </summary>
        private static void setDeclarations(
            ModelDomainPatient p,
            PatientSearchResult patients,
            MigrationFromMpsystemToEmp migration,
            PatientStructure patient,
            ImportFromMPSystemDBHelper imp)
        {
            PatientStructure.PatientDeclaration dec;
            IEnumerable<PatientStructure> structure;
            foreach (var item in PatientsRepository.PatientDeclarationsRepository.GetDeclarations(p.ID))
            {
                if (item != null)
                {
                    dec = new PatientStructure.PatientDeclaration();
                    dec.DeclarationType =
                        GabinetDAO.DataManagers.DictionaresDataManagers.DeclarationTypesManager.
                            GetDeclarationTypeFromMPSystem(item.DeclarationType.ID);
                    dec.DoctorName = string.Format(
                        "{0} {1}",
                        item.Staff.SurnameDecode,
                        item.Staff.NameDecode);
                    dec.EndDate = item.End;
                    dec.MPDeclaration = item;
                    dec.No = item.No;
                    // Begin is cast to DateTime because StartDate is not nullable.
                    dec.StartDate = (DateTime)item.Begin;
                    dec.Student = item.IsStudent;
                    if (item.InsurePatient != null)
                    {
                        // The insured person is matched only among patients already loaded into
                        // the migration. That only works if the insured person was read before
                        // this patient. The candidate must be in the same unit as this patient.
                        structure =
                            migration.Patients.Where(
                                pat =>
                                    (pat.MPPatientObject.ID == item.InsurePatient.ID)
                                    && (pat.Unit == patient.Unit));

                        // When several loaded patients match, the first one in migration.Patients
                        // order is used. With no match, InsurePatient stays null and the
                        // declaration is still added.
                        if (structure.Count() > 0)
                        {
                            dec.InsurePatient =
                                structure.First();
                        }
                    }
                    patient.Declarations.Add(dec);
                }
            }
        }

        /// <summary>
        /// Adds a target Disease for each source disease whose DiseaseIDX, cast to short, is among
        /// DiseasesManager.GetAllIds(). Entries for which GetById returns null are left out. The
        /// full ID list is fetched again for every source row.
        /// </summary>
        private static void setPatientDiseases(
            ModelDomainPatient p,
            PatientSearchResult patients,
            MigrationFromMpsystemToEmp migration,
            PatientStructure patient)
        {
            Disease d;

            foreach (var item in PatientsRepository.PatientDiseasesRepository.GetDiseases(p.ID))
            {
                if (DiseasesManager.GetAllIds().Contains((short)item.DiseaseIDX))
                {
                    d = DiseasesManager.GetById(item.DiseaseIDX);
                    if (d != null)
                    {
                        patient.Diseases.Add(d);
                    }
                }
            }
        }

        /// <summary>
        /// Takes the first right the repository returns, maps it through RightsManager.GetByID and
        /// stops there. With no rights, Right keeps its previous value, which is null on a new
        /// structure.
        /// </summary>
        private static void setPatientRights(
            ModelDomainPatient p,
            PatientSearchResult patients,
            MigrationFromMpsystemToEmp migration,
            PatientStructure patient)
        {
            foreach (var right in PatientsRepository.PatientRightRepository.GetRights(p.ID))
            {
                patient.Right = GabinetDAO.DataManagers.DictionaresDataManagers.RightsManager.GetByID(right.Right.ID);
                // Returning inside the loop means later rights are never read. A patient with
                // three source rights ends up with only the first.
                return;
            }
        }

        /// <summary>
        /// Copies the allergy names from the source for p.ID into the Allergies list as plain
        /// strings. savePatientsAllergies later turns each string into one encrypted row.
        /// </summary>
        private static void setPatientAllergies(
            ModelDomainPatient p,
            PatientSearchResult patients,
            MigrationFromMpsystemToEmp migration,
            PatientStructure patient)
        {
            foreach (
                var a in
                    PatientsRepository.PatientAllergiesRepository.GetAllergies(
                        p.ID))
            {
                // Allergies with an empty name are skipped, so every stored allergy carries
                // text.
                if (!string.IsNullOrEmpty(a.Name))
                {
                    patient.Allergies.Add(a.Name);
                }
            }
        }

        /// <summary>
        /// Static cache from ICD-10 code to the dictionary entry, shared by every patient. Each
        /// code is looked up once; a null result is cached as well.
        /// </summary>
        static Dictionary<string, Icd10> _icds = new Dictionary<string, Icd10>();

        /// <summary>
        /// Static cache from ICD-10 kind code, the string form of the source Kind, to its
        /// dictionary entry. It works the same way as _icds.
        /// </summary>
        static Dictionary<string, Icd10Kind> _icdKinds = new Dictionary<string, Icd10Kind>();

        /// <summary>
        /// Fetches the Icd10 for a code once and serves repeat calls from _icds. Two patients with
        /// the same code therefore share one Icd10 object. An unknown code stays cached as null.
        /// </summary>
        private static Icd10 getIcd10(string code)
        {
            if (!_icds.ContainsKey(code))
            {
                _icds.Add(code, Icd10Manager.GetByCode(code));
            }
            return _icds[code];
        }

        /// <summary>
        /// Same caching pattern as getIcd10, applied to ICD-10 kinds through
        /// ICD10KindsManager.GetByCode.
        /// </summary>
        private static Icd10Kind getIcd10Kind(string code)
        {
            if (!_icdKinds.ContainsKey(code))
            {
                _icdKinds.Add(code, ICD10KindsManager.GetByCode(code));
            }
            return _icdKinds[code];
        }


        /// <summary>
        /// Adds one PatientIcd10Structure for every source ICD-10 row of p.ID, with no filtering.
        /// Code and kind are resolved through the static caches.
        /// </summary>
        private static void setPatientICD10(
            ModelDomainPatient p,
            PatientSearchResult patients,
            MigrationFromMpsystemToEmp migration,
            PatientStructure patient)
        {
            foreach (var item in PatientIcd10Repository.GetAll(p.ID))
            {
                // Notes turns null into an empty string while IcdNote keeps the raw value.
                // savePatientsIcd encrypts Notes, so it never receives null from here.
                patient.PatientsIcd10.Add(
                    new PatientIcd10Structure
                    {
                        Icd10 = getIcd10(item.Icd10),
                        Icd10Code = item.Icd10,
                        IcdNote = item.Notes,
                        MPPatientIcd10 = item,
                        Notes = item.Notes ?? string.Empty,
                        Icd10Kind = getIcd10Kind(item.Kind.ToString())
                    });

            }
        }

        /// <summary>
        /// Copies source hospitalizations for p.ID into the Hospitalizations list, along with ward
        /// and recognition text.
        /// </summary>
        private static void setPatientHospitalizations(
            ModelDomainPatient p,
            PatientSearchResult patients,
            MigrationFromMpsystemToEmp migration,
            PatientStructure patient)
        {
            PatientStructure.PatientHospitalization hospitalization;
            foreach (
                var item in
                    PatientsRepository.PatientHospitalizationRepository.GetPatientHospitalization(
                        p.ID))
            {
                // Entries missing either date are skipped, because the nested type needs both
                // dates as plain DateTime values. For example, an open stay with no end date is
                // not migrated.
                if (item.EndDate != null && item.StartDate != null)
                {
                    patient.Hospitalizations.Add(
                    hospitalization = new PatientHospitalization
                    {
                        EndDate = (DateTime)item.EndDate,
                        MPHospitalizationObject = item,
                        Recognition = item.Recognition,
                        StartDate = (DateTime)item.StartDate,
                        Ward = item.Ward
                    });
                }
            }
        }

        /// <summary>
        /// Copies source consultations for p.ID into the Consultations list, along with description
        /// and speciality.
        /// </summary>
        private static void setPatientConsultations(
            ModelDomainPatient p,
            PatientSearchResult patients,
            MigrationFromMpsystemToEmp migration,
            PatientStructure patient)
        {
            PatientStructure.PatientConsult consult;
            foreach (
                var item in
                    PatientsRepository.PatientConsultationsRepository.GetConsultations(p.ID))
            {
                // Consultations without a date are skipped, because PatientConsult.Date is not
                // nullable.
                if (item.Date != null)
                {
                    patient.Consultations.Add(
                    consult = new PatientConsult
                    {
                        Date = (DateTime)item.Date,
                        Description = item.Description,
                        MPConsultationObject = item,
                        Speciality = item.Speciality

                    });
                }
            }
        }

        #endregion
        #region " Insert "

        /// <summary>
        /// Writes structure p into entity context entity under institute ins. It creates or loads
        /// the patients row, copies the fields, links payer entitlement and carer, then runs the
        /// save helpers: SSN ID, ICD-10, allergies, hospitalizations, consultations, diseases,
        /// declarations, labs. Rows are only added to the context; this method never calls
        /// SaveChanges.
        /// </summary>
        internal static void SavePatientWithInstitute(
            PatientStructure p,
            ImportFromMPSystemDBHelper imp,
            MigrationFromMpsystemToEmp migration,
            GabinetDB.institute ins,
            GabinetDB.gabonetEntities entity)
        {
            GabinetDB.patients patient = null;
            // New patient: creates the row and two fresh address rows and adds all three to the
            // context. file_id is only written on this path, so an existing patient keeps its
            // stored file ID.
            if (p.MigrationPatient == null)
            {
                patient = PatientsManager.NewPatient();
                p.DBPatient = patient;
                entity.AddTopatients(patient);
                patient.Address = AddressManager.GetNewAddress();
                patient.Address1 = AddressManager.GetNewAddress();
                entity.AddToAddress(patient.Address);
                entity.AddToAddress(patient.Address1);
                patient.file_id = ContextManager.EncryptString(p.FileID);
            }            
            else
            {
                // Existing patient: both address references are loaded before SetDBAddress writes
                // into them, so the addresses already linked to the row are updated in place.
                patient = PatientsManager.GetPatientById(p.MigrationPatient.PatientID, entity);
                if(!patient.AddressReference.IsLoaded)
                { 
                    patient.AddressReference.Load(); 
                }
                if (!patient.Address1Reference.IsLoaded)
                { 
                    patient.Address1Reference.Load();
                }
                p.DBPatient = patient;
            }

            // The import helper collects each touched row; the same list gets new and reused
            // patients alike.
            imp.Patients.Add(patient);
            patient.institute = ins;
            // Text fields go through ContextManager.EncryptString before they are stored. Fields
            // such as ekd, birthdate, kids, notes, deathdate and the yes/no flags are stored as
            // they are.
            patient.name = ContextManager.EncryptString(p.Name);
            patient.surname = ContextManager.EncryptString(p.Surname);
            patient.pesel = ContextManager.EncryptString(p.Pesel);
            // Fills Address and Address1 from the single AddressStructure and registers both with
            // the import helper.
            MPSystemManager.SetDBAddress(p.Address, patient.Address, patient.Address1, entity);
            imp.Addresses.Add(patient.Address);
            imp.Addresses.Add(patient.Address1);
            // IsWoman picks sex row 3, otherwise 2, read through the same context.
            patient.sexes = SexesManager.GetByID(
                p.IsWoman ? 3 : 2, entity);
            // A null Right clears the stored right. Otherwise it is looked up again in this
            // context by RightID.
            patient.rights = p.Right == null ? null : RightsManager.GetByID(
                p.Right.RightID,
                entity);
            patient.assurance_number = ContextManager.EncryptString(p.Ssn);
            patient.nip = ContextManager.EncryptString(p.Nip);
            patient.birthdate = p.BirthDate;
            patient.birthplace = ContextManager.EncryptString(p.BirthPlace);
            patient.phone = ContextManager.EncryptString(p.Phone);
            patient.email = ContextManager.EncryptString(p.Email);
            patient.workplace = ContextManager.EncryptString(p.Workplace);
            patient.work_nip = ContextManager.EncryptString(p.WorkNip);
            patient.work_addres = ContextManager.EncryptString(p.WorkAddress);
            patient.ekd = p.Ekd;
            // Resolves the carer only among patients already loaded into migration.Patients with
            // the same Unit. The first match is taken. With no match, Carer keeps its previous
            // value.
            if (p.CarerIDX > 0)
            {
                var carer =
                    migration.Patients.Where(
                        pat =>
                            (pat.MPPatientObject.ID == p.CarerIDX)
                            && (pat.Unit == p.Unit));

                if (carer.Any())
                {
                    p.Carer = carer.First();
                }
            }

            if (p.Payer != null)
            {
                // Payer IDs 1–17 and 45–47 get an entitlement row; any other payer gets none. For
                // example, PayerID 10 gives payer kind 1, PayerID 46 gives payer kind 4, and
                // PayerID 20 or 48 creates nothing. The entitlement always uses entitlement 1.
                if ((p.Payer.PayerID > 0 && p.Payer.PayerID < 18)
                    || (p.Payer.PayerID > 44 && p.Payer.PayerID < 48))
                {
                    GabinetDB.patient_entitlements ent = GabinetDB.patient_entitlements.Createpatient_entitlements(-1, true, ContextManager.EmptyTimeStamp);
                    ent.entitlements = GabinetDAO.DataManagers.DictionaresDataManagers.EntitlementsManager.GetByID(1, entity);
                    ent.payers = GabinetDAO.PatientDataManagers.PayersManager.GetByID(p.Payer.PayerID, entity);
                    if (p.Payer.PayerID > 0 && p.Payer.PayerID < 18)
                    {
                        ent.payer_kinds = GabinetDAO.DataManagers.PatientDataManagers.PayerKindsManager.GetByID(1, entity);
                    }
                    else if (p.Payer.PayerID > 44 && p.Payer.PayerID < 48)
                    {
                        ent.payer_kinds = GabinetDAO.DataManagers.PatientDataManagers.PayerKindsManager.GetByID(4, entity);
                    }
                    // Linking the entitlement to the patient before AddTopatient_entitlements lets
                    // the context insert both rows together.
                    ent.patients = patient;
                    entity.AddTopatient_entitlements(ent);

                }
            }
            patient.kids = p.Kids;
            patient.notes = p.Note;
            // The three source codes are mapped to target dictionary rows through
            // GetByIDFromMPSystem in this context.
            patient.marital_status = MaritalStatusManager.GetByIDFromMPSystem(
                p.MaritalStatusIDX,
                entity);
            patient.patient_blood_grp = BloodGroupManager.GetByIDFromMPSystem(
                p.BloodGroupIDX,
                entity);
            patient.education_level = EducationLevelManager.GetByIDFromMPSystem(
                p.EducationLevelIDX,
                entity);
            patient.livecond = ContextManager.EncryptString(p.LiveCond);
            patient.issmoker = p.IsSmoker;
            patient.smoke_note = ContextManager.EncryptString(p.SmokingNote);
            patient.isdrinking = p.IsDrinking;
            patient.drinking_note = ContextManager.EncryptString(p.DrinkingNote);
            patient.isnarco = p.IsNarco;
            patient.narco_note = ContextManager.EncryptString(p.NarcoNote);
            patient.isdrug = p.IsDrug;
            patient.drug_note = ContextManager.EncryptString(p.DrugNote);
            patient.other_note = ContextManager.EncryptString(p.OtherNote);
            patient.deathdate = p.DeathDate;

            // Save Patients SSN
            saveID(p, imp, migration, ins, patient, entity);

            //Save Patients ICD10 relation to database and Add them to patient
            savePatientsIcd(p, imp, migration, ins, patient, entity);

            // Save Patients Allergies relation to database and Add them to patient
            savePatientsAllergies(p, imp, migration, ins, patient, entity);

            // Save Patients Hospitalizations relation to database and Add them to patient
            savePatientsHospitalizations(p, imp, migration, ins, patient, entity);

            // Save Patients Consultations relation to database and Add them to patient
            savePatientsConsultations(p, imp, migration, ins, patient, entity);

            // Save Patients Diseases relation to database and Add them to patient
            savePatientsDiseases(p, imp, migration, ins, patient, entity);

            // Save Patients Declarations relation to database and add them to patient
            savePatientsDeclarations(p, imp, migration, ins, patient, entity);

            // Save Patients Labs relation to database and add them to patient
            savePatientsLabs(p, imp, migration, ins, patient, entity);

        }

        /// <summary>
        /// Adds one patient_ids row holding the encrypted SSN. It only does so when SsnType is
        /// above 0, Ssn is non-empty and the type maps to a target ssn_type. Otherwise nothing is
        /// written: for example, SsnType -1 or an empty Ssn both skip.
        /// </summary>
        private static void saveID(
            PatientStructure p,
            ImportFromMPSystemDBHelper imp,
            MigrationFromMpsystemToEmp migration,
            GabinetDB.institute ins,
            GabinetDB.patients patient,
            GabinetDB.gabonetEntities entity)
        {
            GabinetDB.patient_ids id;
            if (p.SsnType > 0 && !string.IsNullOrEmpty(p.Ssn))
            {
                var ssn = GabinetDAO.PatientDataManagers.SsnTypeManager.GetByIDFromMPSystem(
                    p.SsnType,
                    entity);
                // An unmapped SSN type drops the ID silently instead of storing it with no type.
                if (ssn != null)
                {
                    id = GabinetDB.patient_ids.Createpatient_ids(
                        -1,
                        string.Empty,
                        ContextManager.EmptyTimeStamp);
                    id.ssn_type = ssn;
                    id.value = ContextManager.EncryptString(p.Ssn);
                    id.patients = patient;
                    entity.AddTopatient_ids(id);
                }
            }
        }

        /// <summary>
        /// Adds one patient_labs row per entry in p.Labs. Each row has its lab looked up again in
        /// this context, and its result text, unit and staff name are encrypted. resultfloat is
        /// copied as it is.
        /// </summary>
        private static void savePatientsLabs(
           PatientStructure p,
           ImportFromMPSystemDBHelper imp,
           MigrationFromMpsystemToEmp migration,
           GabinetDB.institute ins,
           GabinetDB.patients patient,
           GabinetDB.gabonetEntities entity)
        {
            // The patient row must exist because every lab row is attached to it.
            if (patient == null)
            { throw new ArgumentNullException("patient object can't be null"); }
            GabinetDB.patient_labs labs;
            foreach (var l in p.Labs)
            {
                labs = GabinetDB.patient_labs.Createpatient_labs(
                    -1, string.Empty, true, ContextManager.EmptyTimeStamp);
                // Looks the lab up again by LabID so the row links to the instance in this
                // context, not to the one loaded in GetPatient.
                labs.labs = l.Lab == null ? null :
                    DataManagers.DictionaresDataManagers.LabsManager.GetByID(
                    l.Lab.LabID, entity);
                labs.patients = patient;
                labs.result = ContextManager.EncryptString(l.Result);
                labs.resultfloat = l.ResultFloat;
                // resultnorm takes ResultNormMin. That is the lower bound when the source norm
                // split into two parts, and the whole norm text otherwise.
                labs.resultnorm = ContextManager.EncryptString(l.ResultNormMin);
                labs.resultunit = ContextManager.EncryptString(l.ResultUnit);
                labs.staff_name = ContextManager.EncryptString(l.StaffName);
                entity.AddTopatient_labs(labs);
            }
        }

        /// <summary>
        /// Adds one declarations row per entry in p.Declarations. The type is looked up again in
        /// this context, the number is parsed, the end date is copied, and the staff name is built
        /// and encrypted from the source declaration's staff.
        /// </summary>
        private static void savePatientsDeclarations(
            PatientStructure p,
            ImportFromMPSystemDBHelper imp,
            MigrationFromMpsystemToEmp migration,
            GabinetDB.institute ins,
            GabinetDB.patients patient,
            GabinetDB.gabonetEntities entity)
        {
            GabinetDB.declarations dec;
            int no;
            foreach (var d in p.Declarations)
            {
                // The start date and whether an end date exists are passed in at creation; the end
                // date itself is set a few steps below.
                dec = GabinetDB.declarations.Createdeclarations(
                      -1, d.StartDate, -1, true, string.Empty, false, -1, d.EndDate.HasValue,
                      string.Empty, ContextManager.EmptyTimeStamp, false, false);
                dec.declarationtypes = d.DeclarationType == null ? null :
                    GabinetDAO.DataManagers.DictionaresDataManagers.DeclarationTypesManager.
                    GetByID(
                    d.DeclarationType.DeclarationTypeID, entity);
                dec.end = d.EndDate;
                no = 1;
                // A numeric string is stored as its value and anything else becomes 1. For
                // example, "12" stores 12, while "12/A", an empty string or null store 1.
                if (int.TryParse(d.No, out no))
                {
                    dec.no = no;
                }
                else
                {
                    dec.no = 1;
                }
                dec.patients = patient;
                // The staff name is rebuilt from the source declaration object as "Surname Name",
                // not taken from DoctorName.
                dec.staff_name = ContextManager.EncryptString(string.Format(
                    "{0} {1}",
                    d.MPDeclaration.Staff.SurnameDecode,
                    d.MPDeclaration.Staff.NameDecode));
                entity.AddTodeclarations(dec);
                imp.PatientDeclarations.Add(dec);
            }
        }

        /// <summary>
        /// Adds one patients_diseases row per entry in p.Diseases, with the disease looked up again
        /// by DiseaseID in this context.
        /// </summary>
        private static void savePatientsDiseases(
            PatientStructure p,
            ImportFromMPSystemDBHelper imp,
            MigrationFromMpsystemToEmp migration,
            GabinetDB.institute ins,
            GabinetDB.patients patient,
            GabinetDB.gabonetEntities entity)
        {
            GabinetDB.patients_diseases disease;
            foreach (var d in p.Diseases)
            {
                disease = GabinetDB.patients_diseases.Createpatients_diseases(-1, true, ContextManager.EmptyTimeStamp);
                // A null entry would leave the disease link empty. setPatientDiseases only adds
                // non-null diseases.
                disease.diseases = d == null ? null : DiseasesManager.GetById(d.DiseaseID, entity);
                disease.patients = patient;
                entity.AddTopatients_diseases(disease);
                imp.PatientDiseases.Add(disease);
            }
        }

        /// <summary>
        /// Adds one patient_allergy row per allergy name, storing the name encrypted as the
        /// description.
        /// </summary>
        private static void savePatientsAllergies(
            PatientStructure p,
            ImportFromMPSystemDBHelper imp,
            MigrationFromMpsystemToEmp migration,
            GabinetDB.institute ins,
            GabinetDB.patients patient,
            GabinetDB.gabonetEntities entity)
        {
            GabinetDB.patient_allergy allergy;
            foreach (var a in p.Allergies)
            {
                allergy = GabinetDB.patient_allergy.Createpatient_allergy(-1, string.Empty, true, ContextManager.EmptyTimeStamp);
                allergy.description = ContextManager.EncryptString(a);
                allergy.patients = patient;
                entity.AddTopatient_allergy(allergy);
                imp.PatientsAllergies.Add(allergy);
            }
        }

        /// <summary>
        /// Adds one patient_hospitalization row per entry in p.Hospitalizations, with the dates
        /// copied and the ward and recognition text encrypted.
        /// </summary>
        private static void savePatientsHospitalizations(
            PatientStructure p,
            ImportFromMPSystemDBHelper imp,
            MigrationFromMpsystemToEmp migration,
            GabinetDB.institute ins,
            GabinetDB.patients patient,
            GabinetDB.gabonetEntities entity)
        {
            GabinetDB.patient_hospitalization hospitalization;

            foreach (PatientStructure.PatientHospitalization h in p.Hospitalizations)
            {
                hospitalization = GabinetDB.patient_hospitalization.Createpatient_hospitalization(-1, h.StartDate,
                    h.EndDate, string.Empty, string.Empty, string.Empty, true, true, ContextManager.EmptyTimeStamp);
                hospitalization.recognition = ContextManager.EncryptString(h.Recognition);
                hospitalization.ward = ContextManager.EncryptString(h.Ward);
                hospitalization.patients = patient;
                // Every migrated hospitalization is stored with is_spa set to false.
                hospitalization.is_spa = false;
                entity.AddTopatient_hospitalization(hospitalization);
                imp.PatientsHospitalizations.Add(hospitalization);
            }
        }

        /// <summary>
        /// Adds one patient_consults row per entry in p.Consultations, with the date copied and the
        /// description and speciality encrypted.
        /// </summary>
        private static void savePatientsConsultations(
            PatientStructure p,
            ImportFromMPSystemDBHelper imp,
            MigrationFromMpsystemToEmp migration,
            GabinetDB.institute ins,
            GabinetDB.patients patient,
            GabinetDB.gabonetEntities entity)
        {
            GabinetDB.patient_consults consult;
            foreach (PatientStructure.PatientConsult c in p.Consultations)
            {
                consult = GabinetDB.patient_consults.Createpatient_consults(-1, c.Date, true, ContextManager.EmptyTimeStamp);
                consult.description = ContextManager.EncryptString(c.Description);
                consult.patients = patient;
                consult.speciality = ContextManager.EncryptString(c.Speciality);
                entity.AddTopatient_consults(consult);
                imp.PatientsConsultations.Add(consult);
            }
        }

        /// <summary>
        /// Adds one patients_icd10 row per entry in p.PatientsIcd10. Code and kind are looked up
        /// again in this context. Each row is marked as not a suspicion and linked to the patient
        /// and the current staff member.
        /// </summary>
        private static void savePatientsIcd(
            PatientStructure p,
            ImportFromMPSystemDBHelper imp,
            MigrationFromMpsystemToEmp migration,
            GabinetDB.institute ins,
            GabinetDB.patients patient,
            GabinetDB.gabonetEntities entity)
        {
            GabinetDB.patients_icd10 icd;
            foreach (PatientStructure.PatientIcd10Structure remp in p.PatientsIcd10)
            {
                icd = GabinetDB.patients_icd10.Createpatients_icd10(-1, true, false);
                // A code that did not resolve in GetPatient leaves Icd10 null, and the row is then
                // stored without a code link.
                icd.icd10 = remp.Icd10 == null ? null : Icd10Manager.GetByCode(
                    remp.Icd10.Code,
                    entity);
                icd.icd10_kind = remp.Icd10Kind == null ? null : ICD10KindsManager.GetByCode(remp.Icd10Kind.Code, entity);
                icd.is_suspicion = false;
                icd.notes = ContextManager.EncryptString(remp.Notes);
                icd.patients = patient;
                // Every migrated ICD-10 row is attributed to the staff member in
                // GabinetCurrent.CurrentStaffID, not to anyone from the source data.
                icd.staff = StaffManager.GetStaffByID(GabinetCurrent.CurrentStaffID, entity);
                entity.AddTopatients_icd10(icd);
                imp.PatientsIcd10.Add(icd);
            }
        }
        #endregion
    }
}
