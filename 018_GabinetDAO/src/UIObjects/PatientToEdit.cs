/*
 * Holds one patient's editable record on top of BasePerson: personal and contact data, habits,
 * consent data, and lists of diseases, medications, ICD entries, visits, exams, documents and
 * entitlements. Many text fields come in pairs, where a write-only ...Encrypted property passes
 * its value through ContextManager.DecryptString into the same backing field that the plain
 * property reads and writes. Most numeric ...Setter properties turn an id into a dictionary object
 * through a manager and treat zero or below as null. GetNewPatient creates an active patient and
 * calls initializeSets, which installs fresh collections, one identifier per SSN type and an
 * optional default entitlement. Derived getters such as Age, FormattedAddress, HabbitsArray and
 * the ICD filters recompute their values from the stored fields on every read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GabinetDAO.PatientDataManagers;
using SelteTix;
using System.Drawing;
using GabinetDB;
using AlneLin.Data;
using GabinetDAO.UIObjects.Migration;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.DataManagers.Dictionaries;
using GabinetDAO.UnitDataManagers;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using AlneLin.Dates;
using Validators_MP;
using renneMex.Resources.Properties;
using NfzeWUS;
using GabinetDAO.UIObjects.Visits;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.Patients.Documents;

namespace GabinetDAO.UIObjects
{
    public class PatientToEdit : BasePerson
    {
        #region Private variables
        private DateTime? _birthDate;
        private string _birthPlace; //Scrambled
        private DateTime? _deathDate;
        private string _fatherName; //Scrambled
        private string _fileID; //Scrambled
        private bool _isActive;
        private string _motherName; //Scrambled
        private string _motherSurname; //Scrambled
        private bool _isInfant;
        private Patients.Sexes _sex;
        private string _assuranceNumber; //Scrambled
        private PatientBloodGroup _bloodGroup;
        private int? _carerIDX;
        private byte _childrenCount;
        private EducationLevel _educationLevel;
        private string _ekd; //Scrambled
        private MaritalStatus _maritalStatus;
        private string _nip; //Scrambled
        private string _ssnNumber; //Scrambled
        private SsnType _ssnType;
        private string _cellPhone; //Scrambled
        private string _email; //Scrambled
        private string _phone; //Scrambled
        private string _teryt; //Scrambled
        private string _nfzCode;
        /// <summary>
        /// Starts null, because neither a field initializer nor initializeSets creates this list,
        /// so Invoices returns null until something assigns it.
        /// </summary>
        private AddRemoveList<InvoiceObject> _invoices;
        /// <summary>
        /// These lists start empty at construction, so an object made with new PatientToEdit() has
        /// usable collections before initializeSets runs; initializeSets then swaps each one for a
        /// fresh empty instance.
        /// </summary>
        private AddRemoveList<Declaration> _patientDeclarations = new AddRemoveList<Declaration>(new List<Declaration>());
        private AddRemoveList<PatientDisease> _patientDiseasesList = new AddRemoveList<PatientDisease>(new List<PatientDisease>());
        private AddRemoveList<PatientAllergy> _patientAllergies = new AddRemoveList<PatientAllergy>(new List<PatientAllergy>());
        private AddRemoveList<PatientConsultation> _patientConsultation = new AddRemoveList<PatientConsultation>(new List<PatientConsultation>());
        private AddRemoveList<PatientHospitalisation> _patientHospitalizations = new AddRemoveList<PatientHospitalisation>(new List<PatientHospitalisation>());
        private AddRemoveList<PatientIcd10Preview> _patientIcds = new AddRemoveList<PatientIcd10Preview>(new List<PatientIcd10Preview>());
        private AddRemoveList<PatientMed> _patientMeds = new AddRemoveList<PatientMed>(new List<PatientMed>());
        private AddRemoveList<VisitImgExam> _imgExaminations = new AddRemoveList<VisitImgExam>(new List<VisitImgExam>());
        private AddRemoveList<VisitLabExam> _labExaminations = new AddRemoveList<VisitLabExam>(new List<VisitLabExam>());
        private string _conditionalLife; //Scrambled
        private string _workAddress; //Scrambled
        private string _workNIP; //Scrambled
        private string _workPlace; //Scrambled
        private PatientRight _patientRight;
        private string _familyNote; //Scrambled
        private string _habitAlcohol; //Scrambled
        private bool _habitAlhocolEnabled;
        private string _habitDrugs; //Scrambled
        private bool _habitDrugsEnabled;
        private string _habitMeds; //Scrambled
        private bool _habitMedsEnabled;
        private string _habitOther; //Scrambled
        private string _habitSmoking; //Scrambled
        private short _habitSmokingDaily;
        private bool _habitSmokingEnabled;
        private short _habitSmokingYears;
        private int _notSmokingFrom;
        /// <summary>
        /// initializeSets fills this with one PatientIdentifier per SSN type, and
        /// DocumentNumberToZusZla searches it by SsnType.Code.
        /// </summary>
        private List<PatientIdentifier> _idientifiers;
        private AddRemoveList<GabinetDAO.UIObjects.Patients.PatientEntitlement> _patientEntitlements;
        /// <summary>
        /// Has no initial value and is set only through EwusChecks; GetEwusByDate reads it, so that
        /// property must be assigned before GetEwusByDate is called.
        /// </summary>
        private List<PatientCheckEwusResult> _ewusChecks;
        /// <summary>
        /// Stored through EwusResult and read by both EwusResultImage and EwusResultText.
        /// </summary>
        private NfzEwusResponse.Results _ewusResult;
        private DateTime? _ewusCheck;
        /// <summary>
        /// Has no field initializer, unlike the AddRemoveList fields above, so it stays null until
        /// initializeSets or the PatientVisits setter assigns an AdvancedList.
        /// </summary>
        private AdvancedList<PatientVisitPreview> _patientVisits;
        private List<VisitStructure> _visitsStructure;
        private string _additionalInformations;
        private AddRemoveList<PatientDocument> _files;
        private AddRemoveList<ReferralVisit> _referrals;
        private bool _allowSchedule;
        private bool _allowMails;
        private bool _allowSms;
        /// <summary>
        /// Database row object, reachable only inside the assembly through the internal DBPatient
        /// property.
        /// </summary>
        private patients _dBPatient; 
        #endregion

        /// <summary>
        /// Backing field for PatientD; no other member of this class reads or writes it.
        /// </summary>
        private int _patientID; 

        #region Other variables
        /// <summary>
        /// Null until initializeSets or the WorkPlaces setter assigns a list.
        /// </summary>
        private AddRemoveList<PatientWorkPlace> _workPlaces;
        
        #region rodo
        /// <summary>
        /// Three parallel groups, Dead, Doc and Inf, each pair a nullable flag with name, surname,
        /// PESEL and address strings. The flag has a third state, null, next to true and false.
        /// Each string can be filled through its plain setter or through its ...Encrypted setter.
        /// </summary>
        private bool? _authDead;

        private string _authDeadAddress;
        private string _authDeadName;
        private string _authDeadPesel;
        private string _authDeadSurname;
        private bool? _authDoc;
        private string _authDocAddress;
        private string _authDocName;
        private string _authDocPesel;
        private string _authDocSurname;
        private bool? _authInf;
        private string _authInfAddress;
        private string _authInfName;
        private string _authInfPesel;
        private string _authInfSurname; 
        #endregion

        /// <summary>
        /// Set either directly or from a numeric id through CountryIssuingDocumentSetter.
        /// </summary>
        private Country _countryIssuingDocument;

        /// <summary>
        /// Written only through the PayerNip property, which PayerNipEncrypted also calls.
        /// </summary>
        private string _payerNip; //Scrambled
        #endregion

        #region Methods
        /// <summary>
        /// Plain get and set over _patientID; assigning it does not touch DBPatient or any
        /// collection.
        /// </summary>
        public int PatientD
        {
            get
            {
                return _patientID;
            }
            set
            {
                _patientID = value;
            }
        }

        /// <summary>
        /// Replaces every edit collection with a new empty instance, so calling this on a patient
        /// that already holds data drops that data from those lists. Invoices, EwusChecks and
        /// VisitsStructure are left as they are. instituteId is used only to look up the default
        /// payer for the starting entitlement.
        /// </summary>
        public void initializeSets(int instituteId)
        {
            _patientDiseasesList = new AddRemoveList<PatientDisease>(new List<PatientDisease>());
            _patientDeclarations = new AddRemoveList<Declaration>(new List<Declaration>());
            _patientMeds = new AddRemoveList<PatientMed>(new List<PatientMed>());
            _patientAllergies = new AddRemoveList<PatientAllergy>(new List<PatientAllergy>());
            _patientVisits = new AdvancedList<PatientVisitPreview>();
            _patientHospitalizations = new AddRemoveList<PatientHospitalisation>(new List<PatientHospitalisation>());
            _patientConsultation = new AddRemoveList<PatientConsultation>(new List<PatientConsultation>());
            _patientIcds = new AddRemoveList<PatientIcd10Preview>(new List<PatientIcd10Preview>());
            _imgExaminations = new AddRemoveList<VisitImgExam>(new List<VisitImgExam>());
            _labExaminations = new AddRemoveList<VisitLabExam>(new List<VisitLabExam>());
            _files = new AddRemoveList<PatientDocument>(new List<PatientDocument>());
            _workPlaces = new AddRemoveList<PatientWorkPlace>(new List<PatientWorkPlace>());
            // Creates one row per SSN type returned by SsnTypeManager and sets only SsnType. Later
            // lookups by code therefore find a row whose Value this code leaves unset.
            _idientifiers = SsnTypeManager.GetAllSSnTypes().Select(st => new PatientIdentifier() { SsnType = st }).ToList();
            _referrals = new AddRemoveList<ReferralVisit>(new List<ReferralVisit>());
            // Recreated before the payer lookup, so the default entitlement added below is the
            // list's only entry.
            _patientEntitlements = new AddRemoveList<GabinetDAO.UIObjects.Patients.PatientEntitlement>(new List<GabinetDAO.UIObjects.Patients.PatientEntitlement>());
            // When the institute has no default payer, the entitlement list stays empty. When a
            // payer exists, one entitlement is added with the payer kind looked up by code "NFZ",
            // the entitlement looked up by code "U" and an empty certifying-document list.
            var payer = InstituteManager.GetDefaultPayer(instituteId);
            if (payer != null)
                _patientEntitlements.AddObject(new GabinetDAO.UIObjects.Patients.PatientEntitlement() { Payer = payer,
                                                                      PayerKind = PayerKindsManager.GetByCode("NFZ"),
                                                                      Entitlement = EntitlementsManager.GetByCode("U"),
                                                                      CertyfyingDocuments = new AddRemoveList<GabinetDAO.UIObjects.Patients.Documents.PatientCertifyingDocument>(new List<GabinetDAO.UIObjects.Patients.Documents.PatientCertifyingDocument>())});
        }

        /// <summary>
        /// Compares only the calendar date of RequestDate with startVisit and ignores time of day.
        /// Sorting by ID descending before FirstOrDefault makes the highest ID win among checks on
        /// the same day: if checks with ID 4 and ID 9 both fall on the visit day, check 9's
        /// EwusImage is returned. With no check on that day the generic help icon is returned.
        /// </summary>
        public Image GetEwusByDate(DateTime startVisit)
        {
            var ewus = _ewusChecks.OrderByDescending(c => c.ID).FirstOrDefault(c => c.RequestDate.Date == startVisit.Date);

            if (ewus != null)
                return ewus.EwusImage;
            return renneMex.Icons.MPIcons.Symbol_Help16_16;
        }

        /// <summary>
        /// Auto-property with no default; nothing in this class fills or reads it.
        /// </summary>
        public List<VisitEdit> VisitsToEdit { get; set; }

        #region Extended information
        /// <summary>
        /// Nullable auto-property, so it starts null rather than false.
        /// </summary>
        public bool? IsRefugee { get; set; }
        #endregion

        #region Carer propertie

        /// <summary>
        /// Holds another PatientToEdit as carer data; no code here links it to CarerIDX.
        /// </summary>
        public PatientToEdit CarerImport { get; set; }

        #endregion

        /// <summary>
        /// Builds display lines in a fixed order: alcohol, smoking, drugs, meds, then other. Each
        /// of the first four lines is included only when its Enabled flag is true, even if its text
        /// is empty. The "Inne" line has no flag and depends only on HabitOther having text. Each
        /// read builds a new list.
        /// </summary>
        public List<string> HabbitsArray
        {
            get
            {
                var habbits = new List<string>();
                if (HabitAlhocolEnabled)
                {
                    habbits.Add(string.Format("Alkohol: {0}", HabitAlcohol));
                }
                if (HabitSmokingEnabled)
                {
                    // The daily count and years print only when above zero and are left blank
                    // otherwise. Smoking text "X", daily 10 and years 0 give "Papierosy: X; Sztuk
                    // dziennie: 10; Czas nałogu(lat): ".
                    habbits.Add(string.Format("Papierosy: {0}; Sztuk dziennie: {1}; Czas nałogu(lat): {2}",
                                          HabitSmoking, HabitSmokingDaily > 0 ? HabitSmokingDaily.ToString() : string.Empty, HabitSmokingYears > 0 ? HabitSmokingYears.ToString() : string.Empty));
                }
                if (HabitDrugsEnabled)
                {
                    habbits.Add(string.Format("Narkotyki: {0}", HabitDrugs));
                }
                if (HabitMedsEnabled)
                {
                    habbits.Add(string.Format("Leki: {0}", HabitMeds));
                }
                if (!string.IsNullOrEmpty(HabitOther))
                {
                    habbits.Add(string.Format("Inne: {0}", HabitOther));
                }
                return habbits;
            }
        }

        /// <summary>
        /// Numer dokumentu do ZUS ZLA - NIP / Paszport (D) / dowód tożsamości (T)
        /// </summary>
        public string DocumentNumberToZusZla
        {
            // Tries the sources in order and returns the first non-empty one: Nip, then the first
            // identifier with SsnType code D, then the first with code T, else an empty string,
            // never null. A D row with an empty Value does not end the search. A patient with an
            // empty NIP and D but a filled T therefore gets the T value.
            get
            {
                if (!String.IsNullOrEmpty(Nip))
                {
                    return _nip;
                }


                // Idientifiers must be non-null by this point, which initializeSets ensures; a
                // non-empty NIP returns before this lookup runs.
                var value = Idientifiers.Where(i => i.SsnType.Code == "D").FirstOrDefault();

                if (value != null)
                {
                    if (!String.IsNullOrEmpty(value.Value))
                        return value.Value;
                }
                value = Idientifiers.Where(i => i.SsnType.Code == "T").FirstOrDefault();

                if (value != null)
                {
                    if (!String.IsNullOrEmpty(value.Value))
                        return value.Value;
                }
                return string.Empty;
            }
        }

        public bool IsActive
        {
            set { _isActive = value; }
            get { return _isActive; }
        }

        /// <summary>
        /// Sformatowane numery telefonów (stacjonarny i komórkowy)
        /// </summary>
        public string PhoneNumbersFormatted
        {
            get
            {
                // When both numbers are non-empty the result is "Phone, CellPhone". Otherwise it
                // is CellPhone if that has text, else Phone as stored, which can be null or empty.
                // For example, an empty Phone and a CellPhone of "600" return "600".
                return !string.IsNullOrEmpty(Phone) && !string.IsNullOrEmpty(CellPhone) ? Phone + ", " + CellPhone :
                (!string.IsNullOrEmpty(CellPhone) ? CellPhone : Phone);
            }
        }

        /// <summary>
        /// Sformatowany adres pacjenta
        /// </summary>
        public string FormattedAddress
        {
            get
            {
                // The street part appears only when Street has text. It is written as "Street
                // HouseNumber", with "/ FlatNumber" appended directly. The postal code and city
                // part starts with ", " even when no street came first. Street "Long", HouseNumber
                // "5", FlatNumber "2", an empty TransCode and City "Town" give "Long 5/ 2,
                // Town\n".
                var formattedAddress = new StringBuilder();
                if (!string.IsNullOrEmpty(Street))
                {
                    formattedAddress.Append(string.Format("{0} {1}", Street, HouseNumber));
                    if (!string.IsNullOrEmpty(FlatNumber))
                    {
                        formattedAddress.Append(string.Format("/ {0}", FlatNumber));
                    }
                }
                if (!string.IsNullOrEmpty(TransCode) || !string.IsNullOrEmpty(City))
                {
                    formattedAddress.Append(", ");
                    if (!string.IsNullOrEmpty(TransCode))
                    {
                        formattedAddress.Append(string.Format("{0} ", TransCode));
                    }
                    if (!string.IsNullOrEmpty(City))
                    {
                        formattedAddress.Append(string.Format("{0}", City));
                    }
                }
                // The newline is added unconditionally, so a patient with no address fields yields
                // "\n" rather than an empty string.
                formattedAddress.Append("\n");
                return formattedAddress.ToString();
            }
        }
        /// <summary>
        /// Nazwa dokumentu i jego numer
        /// </summary>
        public string DocumentNameSerie
        {
            get
            {
                // Empty when no SsnType is set. Otherwise it is the type name, a space, then the
                // number, so a type without a number ends in a trailing space.
                return (SsnType == null ? string.Empty : string.Format("{0} {1}", SsnType.Name, _ssnNumber ?? string.Empty));
            }
        }

        /// <summary>
        /// Płeć pacjenta
        /// </summary>
        public Patients.Sexes Sex
        {
            get { return _sex; }
            set { _sex = value; }
        }

        /// <summary>
        /// Płeć pacjenta z wartości inta
        /// </summary>
        public int SexSetter
        {
            // Unlike the other id setters there is no zero check: every value, zero or negative
            // included, is passed to SexesManager.GetByID.
            set { _sex = SexesManager.GetByID(value); }
        }

        /// <summary>
        /// Data urodzenia
        /// </summary>
        public DateTime? BirthDate
        {
            get { return _birthDate; }
            set { _birthDate = value; }
        }

        public DateTime? DeathDate
        {
            get { return _deathDate; }
            set { _deathDate = value; }
        }

        /// <summary>
        /// Odszyfrowuje miejsce urodzenia
        /// </summary>
        public string BirthPlaceEncrypted
        {
            // Has no getter, so the stored value can be read back only through BirthPlace.
            set { _birthPlace = ContextManager.DecryptString(value); }
        }

        /// <summary>
        /// Miejsce urodzenia
        /// </summary>
        public string BirthPlace
        {
            get { return _birthPlace; }
            set { _birthPlace = value; }
        }

        /// <summary>
        /// Odszyfrowuje imię matki
        /// </summary>
        public string MotherNameEncrypted
        {
            set { _motherName = ContextManager.DecryptString(value); }
        }

        /// <summary>
        /// Odszyfrowuje imię ojca
        /// </summary>
        public string FatherNameEncrypted
        {
            set { _fatherName = ContextManager.DecryptString(value); }
        }

        /// <summary>
        /// Imię matki
        /// </summary> 
        public string MotherName
        {
            get { return _motherName; }
            set { _motherName = value; }
        }

        /// <summary>
        /// Imię ojca
        /// </summary>
        public string FatherName
        {
            get { return _fatherName; }
            set { _fatherName = value; }
        }

        /// <summary>
        /// Odszyfrowuje nazwisko panieńskie matki
        /// </summary>
        public string MotherSurnameEncrypted
        {
            set { _motherSurname = ContextManager.DecryptString(value); }
        }

        /// <summary>
        /// Nazwisko panieńskie matki
        /// </summary>
        public string MotherSurname
        {
            get { return _motherSurname; }
            set { _motherSurname = value; }
        }

        /// <summary>
        /// Odszyfrowuje identyfikator pliku
        /// </summary>
        public string FileIDEncrypted
        {
            set { _fileID = ContextManager.DecryptString(value); }
        }

        /// <summary>
        /// Identyfikator pliku
        /// </summary>
        public string FileID
        {
            get { return _fileID; }
            set { _fileID = value; }
        }

        /// <summary>
        /// Odszyfrowuje numer ubezpieczenia
        /// </summary>
        public string AssuranceNumberEncrypted
        {
            set { _assuranceNumber = ContextManager.DecryptString(value); }
        }

        /// <summary>
        /// Odszyfrowany numer ubezpieczenia
        /// </summary>
        public string AssuranceNumber
        {
            get { return _assuranceNumber; }
            set { _assuranceNumber = value; }
        }

        public short PatientBloodGroupSetter
        {
            // An id of zero or below sets the group to null without a lookup. A positive id, such
            // as 3, is passed to BloodGroupManager.GetByID.
            set { _bloodGroup = value > 0 ? BloodGroupManager.GetByID(value) : null; }
        }

        /// <summary>
        /// Patient Blood group - GRUPA KRWI DO PACJENTA 
        /// </summary>
        public PatientBloodGroup BloodGroup
        {
            get { return _bloodGroup; }
            set { _bloodGroup = value; }
        }

        /// <summary>
        /// Odszyfrowuje EKD pacjenta
        /// </summary>
        public string EkdEncrypted
        {
            set { _ekd = ContextManager.DecryptString(value); }
        }

        /// <summary>
        /// EKD pacjenta
        /// </summary>
        public string Ekd
        {
            get { return _ekd; }
            set { _ekd = value; }
        }

        /// <summary>
        /// Wykształcenie pacjenta
        /// </summary>
        public short EducationLevelSetter
        {
            // Follows the same zero-or-below rule as the blood group setter, here resolved through
            // EducationLevelManager.
            set { _educationLevel = value > 0 ? EducationLevelManager.GetByID(value) : null; }
        }

        /// <summary>
        /// Wykształcenie pacjenta
        /// </summary>
        public EducationLevel EducationLevel
        {
            get { return _educationLevel; }
            set { _educationLevel = value; }
        }

        /// <summary>
        /// Stan cywilny
        /// </summary>
        public short MaritalStatusSetter
        {
            // Zero or below gives null; positive ids go through MaritalStatusManager.GetByID.
            set { _maritalStatus = value > 0 ? MaritalStatusManager.GetByID(value) : null; }
        }

        /// <summary>
        /// Stan cywilny
        /// </summary>
        public MaritalStatus MaritalStatus
        {
            get
            {
                return _maritalStatus;
            }
            set
            {
                _maritalStatus = value;
            }
        }

        /// <summary>
        /// Id opiekuna pacjenta
        /// </summary>
        public int? CarerIDX
        {
            set
            {
                _carerIDX = value;
            }

            get
            {
                return _carerIDX;
            }
        }

        /// <summary>
        /// Ilość dzieci
        /// </summary>
        public byte ChildrenCount
        {
            set { _childrenCount = value; }
            get { return _childrenCount; }
        }

        /// <summary>
        /// Metoda do ustalania parametru SSN
        /// </summary>
        public short SsnTypeSetter
        {
            set
            {
                // A zero or negative id clears the type, and DocumentNameSerie then returns an
                // empty string.
                if (value > 0)
                    _ssnType = SsnTypeManager.GetByID(value);
                else
                    _ssnType = null;
            }
        }

        /// <summary>
        /// Normalny dostęp do parametru _ssnType
        /// </summary>
        public SsnType SsnType
        {
            set { _ssnType = value; }
            get { return _ssnType; }
        }

        /// <summary>
        /// Kod TERYT
        /// </summary>
        public string Teryt
        {
            get { return _teryt; }
            set { _teryt = value; }
        }

        /// <summary>
        /// Teryt odszyfrowany
        /// </summary>
        public string TerytEncrypted
        {
            set { _teryt = ContextManager.DecryptString(value); }
        }


        public string SsnNumberEncrypted
        {
            set
            {
                // The decrypted number is what DocumentNameSerie prints after the type name.
                _ssnNumber = ContextManager.DecryptString(value);
            }
        }

        /// <summary>
        /// Numer seria dokumentu, metoda get i set
        /// </summary>
        public string SsnNumber
        {
            get { return _ssnNumber; }
            set { _ssnNumber = value; }
        }

        public string NipEncrypted
        {
            set
            {
                // Fills the field that DocumentNumberToZusZla checks first, so a non-empty
                // decrypted NIP outranks every identifier.
                _nip = ContextManager.DecryptString(value);
            }
        }

        /// <summary>
        /// NIP pacjenta
        /// </summary>
        public string Nip
        {
            get { return _nip; }
            set { _nip = value; }
        }

        /// <summary>
        /// Miejsca pracy pacjenta
        /// </summary>
        public AddRemoveList<PatientWorkPlace> WorkPlaces
        {
            get { return _workPlaces; }
            set { _workPlaces = value; }
        }

        /// <summary>
        /// Odszyfrowuje numer telefonu pacjenta
        /// </summary>
        public string PhoneEncrypted
        {
            set { _phone = ContextManager.DecryptString(value); }
        }

        /// <summary>
        /// Acesor/Mutator numeru telefonu pacjenta
        /// </summary>
        public string Phone
        {
            set { _phone = value; }
            get { return _phone; }
        }

        /// <summary>
        /// Odszyfrowuje numer telefonu komórkowego
        /// </summary>
        public string CellPhoneEncrypted
        {
            set { _cellPhone = ContextManager.DecryptString(value); }
        }

        /// <summary>
        /// Acesor/Mutator numeru telefonu komórkowego
        /// </summary>
        public string CellPhone
        {
            set { _cellPhone = value; }
            get { return _cellPhone; }
        }

        /// <summary>
        /// Odszyfrowuje adres poczty pacjenta
        /// </summary>
        public string EmailEncrypted
        {
            set { _email = ContextManager.DecryptString(value); }
        }

        /// <summary>
        /// Acesor/Mutator adresu poczty pacjenta
        /// </summary>
        public string Email
        {
            set { _email = value; }
            get { return _email; }
        }

        /// <summary>
        /// Odszyfrowuje miejsce pracy pacjenta
        /// </summary>
        public string WorkPlaceEncrypted
        {
            set { _workPlace = ContextManager.DecryptString(value); }
        }

        /// <summary>
        /// Acesor/Mutator miejsca pracy pacjenta
        /// </summary>
        public string WorkPlace
        {
            get { return _workPlace; }
            set { _workPlace = value; }
        }

        /// <summary>
        /// Odszyfrowuje adres miejsca pracy pacjenta
        /// </summary>
        public string WorkAddressEncrypted
        {
            set { _workAddress = ContextManager.DecryptString(value); }
        }

        /// <summary>
        /// Mutator/Acesor adresu miejsca pracy pacjenta
        /// </summary>
        public string WorkAddress
        {
            get { return _workAddress; }
            set { _workAddress = value; }
        }
        /// <summary>
        /// Odszyfrowuje NIP miejsca pracy pacjenta
        /// </summary>
        public string WorkNipEncrypted
        {
            set { _workNIP = ContextManager.DecryptString(value); }
        }

        /// <summary>
        /// Mutator/Acesor NIP-u pacjenta w pracy
        /// </summary>
        public string WorkNIP
        {
            get { return _workNIP; }
            set { _workNIP = value; }
        }

        public string ConditionalLifeEncrypted
        {
            set
            {
                _conditionalLife = ContextManager.DecryptString(value);
            }
        }

        public string ConditionalLife
        {
            set { _conditionalLife = value; }
            get { return _conditionalLife; }
        }

        /// <summary>
        /// Choroby pacjenta
        /// </summary>
        public AddRemoveList<PatientDisease> PatientDiseasesList
        {
            get { return _patientDiseasesList; }
            set { _patientDiseasesList = value; }
        }

        public bool PatientDiseasesListIsLoaded
        {
            // True while the list reference is non-null. The field starts with an empty list and
            // initializeSets installs another, so this reads false only after PatientDiseasesList
            // is set to null.
            get { return _patientDiseasesList != null; }
        }

        public int PatientRightSetter
        {
            set
            {
                // Zero or below gives null; positive ids are resolved through
                // RightsManager.GetByID.
                _patientRight = value > 0 ? RightsManager.GetByID(value) : null;
            }
        }

        public PatientRight PatientRight
        {
            set { _patientRight = value; }
            get { return _patientRight; }
        }

        public AddRemoveList<Declaration> PatientDeclarations
        {
            get { return _patientDeclarations; }
            set { _patientDeclarations = value; }
        }

        public AddRemoveList<PatientHospitalisation> PatientHospitalisations
        {
            get { return _patientHospitalizations; }
            set { _patientHospitalizations = value; }
        }

        public AddRemoveList<PatientConsultation> PatientConsultations
        {
            get { return _patientConsultation; }
            set { _patientConsultation = value; }
        }

        public AddRemoveList<PatientMed> PatientMeds
        {
            get { return _patientMeds; }
            set { _patientMeds = value; }
        }

        public AddRemoveList<PatientAllergy> PatientAllergies
        {
            get { return _patientAllergies; }
            set { _patientAllergies = value; }
        }

        public AddRemoveList<PatientIcd10Preview> PatientIcd10
        {
            get { return _patientIcds; }
            set { _patientIcds = value; }
        }

        public AdvancedList<PatientIcd10Preview> PatientClosedIcds
        {
            get
            {
                // Rebuilt on every read from the current items of PatientIcd10, keeping kind codes
                // "2" and "3". Adding to or removing from the returned list does not change
                // PatientIcd10.
                return new AdvancedList<PatientIcd10Preview>(_patientIcds.CurrentList.Where(p => p.Icd10KindCode == "2" || p.Icd10KindCode == "3").ToList());
            }
        }

        public AdvancedList<PatientIcd10Preview> PatientChronicIcds
        {
            get
            {
                // Works like PatientClosedIcds but keeps kind codes "0" and "1"; the three
                // filtered lists use disjoint codes and never overlap.
                return new AdvancedList<PatientIcd10Preview>(_patientIcds.CurrentList.Where(p => p.Icd10KindCode == "0" || p.Icd10KindCode == "1").ToList());
            }
        }

        public AdvancedList<PatientIcd10Preview> PatientFamilyIcds
        {
            get
            {
                // Keeps kind codes "4" through "7". An entry with any code outside "0" to "7"
                // appears in none of the three filtered lists.
                return new AdvancedList<PatientIcd10Preview>(_patientIcds.CurrentList.Where(p => p.Icd10KindCode == "4" || p.Icd10KindCode == "5" || p.Icd10KindCode == "6" || p.Icd10KindCode == "7").ToList());
            }
        }

        public string FamilyNoteEncrypted
        {
            set
            {
                _familyNote = ContextManager.DecryptString(value);
            }
        }

        /// <summary>
        /// Notatka rodzinna pacjenta
        /// </summary>
        public string FamilyNote
        {
            set { _familyNote = value; }
            get { return _familyNote; }
        }

        /// <summary>
        /// Czy nawyk alkoholowy jest zaznaczony
        /// </summary>
        public bool HabitAlhocolEnabled
        {
            get { return _habitAlhocolEnabled; }
            set { _habitAlhocolEnabled = value; }
        }

        public string HabitAlcoholEncrypted
        {
            set
            {
                _habitAlcohol = ContextManager.DecryptString(value);
            }
        }

        /// <summary>
        /// Opis nawyku alkoholowego
        /// </summary>
        public string HabitAlcohol
        {
            get { return _habitAlcohol; }
            set { _habitAlcohol = value; }
        }

        public string HabitSmokingEncrypted
        {
            set
            {
                _habitSmoking = ContextManager.DecryptString(value);
            }
        }

        /// <summary>
        /// Sprawdź, czy nawyk palenia jest włączony
        /// </summary>
        public bool HabitSmokingEnabled
        {
            get { return _habitSmokingEnabled; }
            set { _habitSmokingEnabled = value; }
        }

        /// <summary>
        /// Nawyki palenia
        /// </summary>
        public string HabitSmoking
        {
            get { return _habitSmoking; }
            set { _habitSmoking = value; }
        }

        /// <summary>
        /// Liczba papierosów dziennie
        /// </summary>
        public short HabitSmokingDaily
        {
            get { return _habitSmokingDaily; }
            set { _habitSmokingDaily = value; }
        }

        /// <summary>
        /// Ile lat palił
        /// </summary>
        public short HabitSmokingYears
        {
            get { return _habitSmokingYears; }
            set { _habitSmokingYears = value; }
        }

        /// <summary>
        /// Nie palił od
        /// </summary>
        public int NotSmokingFrom
        {
            get { return _notSmokingFrom; }
            set { _notSmokingFrom = value; }
        }

        /// <summary>
        /// Czy nawyk narkotykowy jest zaznaczony
        /// </summary>
        public bool HabitDrugsEnabled
        {
            get { return _habitDrugsEnabled; }
            set { _habitDrugsEnabled = value; }
        }

        /// <summary>
        /// Odszyfrowuje przyzwyczajenia pacjenta względem narkotyków
        /// </summary>
        public string HabitDrugsEncrypted
        {
            set
            {
                _habitDrugs = ContextManager.DecryptString(value);
            }
        }

        /// <summary>
        /// Przyzwyczajenia względem narkotyków pacjenta
        /// </summary>
        public string HabitDrugs
        {
            get { return _habitDrugs; }
            set { _habitDrugs = value; }
        }

        /// <summary>
        /// Enabled meds
        /// </summary>
        public bool HabitMedsEnabled
        {
            get { return _habitMedsEnabled; }
            set { _habitMedsEnabled = value; }
        }

        /// <summary>
        /// Odszyfrowuje stosowane leki
        /// </summary>
        public string HabitMedsEncrypted
        {
            set
            {
                _habitMeds = ContextManager.DecryptString(value);
            }
        }

        /// <summary>
        /// Stosowane meds
        /// </summary>
        public string HabitMeds
        {
            get { return _habitMeds; }
            set { _habitMeds = value; }
        }

        /// <summary>
        /// Odszyfrowuje inne przyzwyczajenia pacjenta
        /// </summary>
        public string HabitOtherEncrypted
        {
            set
            {
                _habitOther = ContextManager.DecryptString(value);
            }
        }

        /// <summary>
        /// Przyzwyczajenia pacjenta
        /// </summary>
        public string HabitOther
        {
            get
            {
                return _habitOther;
            }
            set { _habitOther = value; }
        }

        /// <summary>
        /// Wiek pacjenta
        /// </summary>
        public int Age
        {
            get
            {
                // BirthDate is used first when it is set. Otherwise the PESEL is used only if
                // IsCorrectPeselNumber accepts it and GetDateFromPesel returns a date;
                // GetDateFromPesel is then called a second time to get that date. With neither
                // source the result is 0 instead of an exception.
                if (BirthDate != null)
                    return DateTimeDifferenceManager.CalculateAge(BirthDate.Value);
                else if (PeselValidator.IsCorrectPeselNumber(Pesel, false) && PeselValidator.GetDateFromPesel(Pesel) != null)
                    return DateTimeDifferenceManager.CalculateAge(PeselValidator.GetDateFromPesel(Pesel).Value);

                return 0;
            }
        }

        /// <summary>
        /// Allow schedule
        /// </summary>
        public bool AllowSchedule
        {
            get { return _allowSchedule; }
            set { _allowSchedule = value; }
        }

        /// <summary>
        /// Allow mails
        /// </summary>
        public bool AllowMails
        {
            get { return _allowMails; }
            set { _allowMails = value; }
        }

        /// <summary>
        /// Allow SMS
        /// </summary>
        public bool AllowSms
        {
            get { return _allowSms; }
            set { _allowSms = value; }
        }

        /// <summary>
        /// Description: Patient visits
        /// </summary>
        public AdvancedList<PatientVisitPreview> PatientVisits
        {
            get { return _patientVisits; }
            set { _patientVisits = value; }
        }

        /// <summary>
        /// Not touched by initializeSets, so it stays null until assigned.
        /// </summary>
        public List<VisitStructure> VisitsStructure
        {
            get { return _visitsStructure; }
            set { _visitsStructure = value; }
        }

        #region RODO

        /// <summary>
        /// Flag of the Dead group; this class sets no default, so it starts null.
        /// </summary>
        public bool? AuthDead
        {
            set { _authDead = value; }
            get { return _authDead; }
        }

        public string AuthDeadNameEncrypted
        {
            set
            {
                _authDeadName = ContextManager.DecryptString(value);
            }
        }

        /// <summary>
        /// Mutator and accessor
        /// </summary>
        public string AuthDeadName
        {
            set { _authDeadName = value; }
            get { return _authDeadName; }
        }

        public string AuthDeadSurnameEncrypted
        {
            set
            {
                _authDeadSurname = ContextManager.DecryptString(value);
            }
        }

        /// <summary>
        /// Mutator and accessor
        /// </summary>
        public string AuthDeadSurname
        {
            set { _authDeadSurname = value; }
            get { return _authDeadSurname; }
        }

        public string AuthDeadPeselEncrypted
        {
            set
            {
                _authDeadPesel = ContextManager.DecryptString(value);
            }
        }

        /// <summary>
        /// Mutator and accessor
        /// </summary>
        public string AuthDeadPesel
        {
            set { _authDeadPesel = value; }
            get { return _authDeadPesel; }
        }

        public string AuthDeadAddressEncrypted
        {
            set
            {
                _authDeadAddress = ContextManager.DecryptString(value);
            }
        }

        /// <summary>
        /// Mutator and accessor
        /// </summary>
        public string AuthDeadAddress
        {
            set { _authDeadAddress = value; }
            get { return _authDeadAddress; }
        }

        /// <summary>
        /// Modyfikator/akcesor
        /// </summary>
        public bool? AuthDoc
        {
            // Flag of the Doc group, also nullable and null on a new patient.
            set { _authDoc = value; }
            get { return _authDoc; }
        }

        public string AuthDocNameEncrypted
        {
            set
            {
                _authDocName = ContextManager.DecryptString(value);
            }
        }

        /// <summary>
        /// Modyfikator/akcesor , name
        /// </summary>
        public string AuthDocName
        {
            set { _authDocName = value; }
            get { return _authDocName; }
        }

        public string AuthDocSurnameEncrypted
        {
            set
            {
                _authDocSurname = ContextManager.DecryptString(value);
            }
        }

        /// <summary>
        /// Modyfikator/akcesor , Surname
        /// </summary>
        public string AuthDocSurname
        {
            set { _authDocSurname = value; }
            get { return _authDocSurname; }
        }

        public string AuthDocPeselEncrypted
        {
            set
            {
                _authDocPesel = ContextManager.DecryptString(value);
            }
        }

        /// <summary>
        /// Modyfikator/akcesor, PESEL osoby
        /// </summary>
        public string AuthDocPesel
        {
            set { _authDocPesel = value; }
            get { return _authDocPesel; }
        }

        public string AuthDocAddressEncrypted
        {
            set
            {
                _authDocAddress = ContextManager.DecryptString(value);
            }
        }

        /// <summary>
        /// Modyfikator/akcesor, Adres
        /// </summary>
        public string AuthDocAddress
        {
            set { _authDocAddress = value; }
            get { return _authDocAddress; }
        }

        /// <summary>
        /// Modyfikator/akcesor dla AuthInf
        /// </summary>
        public bool? AuthInf
        {
            // Flag of the Inf group; like the other two flags it starts null.
            set { _authInf = value; }
            get { return _authInf; }
        }

        public string AuthInfNameEncrypted
        {
            set
            {
                _authInfName = ContextManager.DecryptString(value);
            }
        }

        /// <summary>
        /// Modyfikator/akcesor dla Authinfname
        /// </summary>
        public string AuthInfName
        {
            set { _authInfName = value; }
            get { return _authInfName; }
        }

        public string AuthInfSurnameEncrypted
        {
            set
            {
                _authInfSurname = ContextManager.DecryptString(value);
            }
        }

        /// <summary>
        /// Modyfikator/akcesor dla AuthInfSurname
        /// </summary>
        public string AuthInfSurname
        {
            set { _authInfSurname = value; }
            get { return _authInfSurname; }
        }

        public string AuthInfPeselEncrypted
        {
            set
            {
                _authInfPesel = ContextManager.DecryptString(value);
            }
        }

        /// <summary>
        /// Modyfikator/akcesor dla AuthInfPesel
        /// </summary>
        public string AuthInfPesel
        {
            set { _authInfPesel = value; }
            get { return _authInfPesel; }
        }

        public string AuthInfAddressEncrypted
        {
            set
            {
                _authInfAddress = ContextManager.DecryptString(value);
            }
        }

        /// <summary>
        /// Modyfikator/akcesor dla AuthInfAddress
        /// </summary>
        public string AuthInfAddress
        {
            set { _authInfAddress = value; }
            get { return _authInfAddress; }
        }

        public int? CountryIssuingDocumentSetter
        {
            set
            {
                // A null id clears the country. Any other value, zero included, is looked up
                // through CountriesManager.GetByID and stored through the CountryIssuingDocument
                // property.
                CountryIssuingDocument = value == null ? 
                    null : CountriesManager.GetByID(value.Value);
            }
        }

        public Country CountryIssuingDocument
        {
            set
            {
                _countryIssuingDocument = value;
            }
            get
            {
                return _countryIssuingDocument;
            }
        }

        #endregion

        /// <summary>
        /// Indeksy pacjenta
        /// </summary>
        public List<PatientIdentifier> Idientifiers
        {
            // Replacing the list drops the rows that initializeSets created. If the new list has
            // no D or T rows, DocumentNumberToZusZla falls back to the NIP or an empty string.
            set { _idientifiers = value; }
            get { return _idientifiers; }
        }

        /// <summary>
        /// initializeSets replaces this list and, when the institute has a default payer, seeds it
        /// with one entitlement.
        /// </summary>
        public AddRemoveList<GabinetDAO.UIObjects.Patients.PatientEntitlement> PatientEntitlements
        {
            set
            {
                _patientEntitlements = value;
            }

            get
            {
                return _patientEntitlements;
            }
        }

        public string AdditionalInformationsEncrypted
        {
            set
            {
                _additionalInformations = ContextManager.DecryptString(value);
            }
        }

        /// <summary>
        ///  Additional informations about patient
        /// </summary>
        public string AdditionalInformations
        {
            set { _additionalInformations = value; }
            get { return _additionalInformations; }
        }

        /// <summary>
        /// initializeSets replaces this list with an empty one, so exams assigned earlier are
        /// discarded by that call.
        /// </summary>
        public AddRemoveList<VisitLabExam> LabExaminations
        {
            set { _labExaminations = value; }
            get { return _labExaminations; }
        }

        public AddRemoveList<VisitImgExam> ImgExaminations
        {
            set
            {
                _imgExaminations = value;
            }

            get
            {
                return _imgExaminations;
            }
        }

        /// <summary>
        /// initializeSets creates this list; there is no field initializer, so it is null before
        /// that call or an assignment.
        /// </summary>
        public AddRemoveList<PatientDocument> Files
        {
            set { _files = value; }
            get { return _files; }
        }

        #region Static methods

        /// <summary>
        /// Tworzy nowego, aktywnego pacjenta z zainicjalizowanymi kolekcjami
        /// </summary>
        /// <returns></returns>
        public static PatientToEdit GetNewPatient()
        {

            try
            {
                // OneAddress is inherited from BasePerson. initializeSets runs with
                // Common.GabinetCurrent.CurrentInstituteID, so the default entitlement depends on
                // the institute that is current when this is called.
                var newPatient = new PatientToEdit { OneAddress = true, IsActive = true };
                newPatient.initializeSets(Common.GabinetCurrent.CurrentInstituteID);
                return newPatient;

            }
            catch (Exception e)
            {
                // Any exception from construction or initializeSets is logged and not rethrown,
                // and the method falls through to return null, so callers must handle a null
                // patient.
                SelteTix.SelteTix.LogError(e, "Error in PatientToEdit.GetNewPatient()");
            }

            return null;
        }



        #endregion

        #region my methods

        #region DB patient

        /// <summary>
        /// Exposed only inside the assembly; nothing in this class reads it or keeps it in step
        /// with the other fields.
        /// </summary>
        internal patients DBPatient
        {
            get
            {
                return _dBPatient;
            }
            set
            {
                _dBPatient = value;
            }
        }

        #endregion

        #region Skierowania
        /// <summary>
        /// initializeSets creates this list; with no field initializer it is null before that call
        /// or an assignment.
        /// </summary>
        public AddRemoveList<ReferralVisit> Referrals
        {
            set { _referrals = value; }
            get { return _referrals; }
        }
        #endregion

        #region Infant

        /// <summary>
        /// Patient is infant => dziecko
        /// </summary>
        public bool IsInfant
        {
            set { _isInfant = value; }
            get { return _isInfant; }
        }
        #endregion

        /// <summary>
        /// NFZ code (dane o ubiezpieczeniu)
        /// </summary>
        public string NfzCode
        {
            set { _nfzCode = value; }
            get { return _nfzCode; }
        }

        /// <summary>
        /// Faktury pacjenta
        /// </summary>
        public AddRemoveList<InvoiceObject> Invoices
        {
            // Has no default list and returns null until assigned.
            get
            {
                return _invoices;
            }
            set
            {
                _invoices = value;
            }
        }


        /// <summary>
        /// GetEwusByDate reads this list to find a check by date.
        /// </summary>
        public List<PatientCheckEwusResult> EwusChecks
        {
            set { _ewusChecks = value; }
            get { return _ewusChecks; }
        }
        public NfzEwusResponse.Results EwusResult
        {
            set
            {
                _ewusResult = value;

            }
            get { return _ewusResult; }
        }

        /// <summary>
        /// Stored only; no member of this class reads it.
        /// </summary>
        public DateTime? EwusCheck
        {
            set { _ewusCheck = value; }
            get { return _ewusCheck; }
        }

        public Image EwusResultImage
        {
            get
            {
                // A result image is shown only when the PESEL passes IsCorrectPeselNumber.
                // Otherwise the empty resource image is returned, whatever _ewusResult holds.
                if (PeselValidator.IsCorrectPeselNumber(Pesel, false))
                    return NfzEwusResponse.GetImageByResult(_ewusResult);
                else
                    return renneMex.Resources.Properties.Resources.empty;
            }
        }

        public string EwusResultText
        {
            get
            {
                // Unlike EwusResultImage, this does no PESEL check, so text is produced for
                // whatever result is stored, even when the image is the empty one.
                return NfzEwusResponse.GetResultText(_ewusResult);
            }
        }
        #endregion

        public string PayerNipEncrypted
        {
            set
            {
                // Goes through the PayerNip property rather than writing the field directly; both
                // paths end in _payerNip.
                PayerNip = ContextManager.DecryptString(value);
            }
        }
        /// <summary>
        ///  NIP płatnika
        /// </summary>
        public string PayerNip
        {
            set
            {
                _payerNip = value;
            }
            get
            {
                return _payerNip;
            }
        }
        #endregion
    }
}
