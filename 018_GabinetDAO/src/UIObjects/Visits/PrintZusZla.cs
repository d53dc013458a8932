/*
 * Keeps the editable fields of a ZUS ZLA print together with a baseline copy of each, and reports
 * whether any field differs from its baseline. Loading code sets the *Original and *OriginalSetter
 * members, which store the baseline and copy it into the working field; the int and short setters
 * cast the number to the matching enum. SetPatient fills the patient, payer and identity-document
 * fields from a PatientToEdit. PrintNameText builds a one-line summary from the current dates, day
 * count, ICD-10 code and payer name, and IsChanged compares every baseline with its working value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects.SqlClient;
using System.Linq;
using GabinetCustomPrints;
using GabinetDB;
using GabinetDAO;
using GabinetDAO.UIObjects.Patients;

namespace GabinetDAO.UIObjects.Visits
{
    public class PrintZusZla : PrintBase
    {
        private List<string> _codes = new List<string>(); 

        private List<PatientWorkPlace> _workPlaces; 

        /// <summary>
        /// Each enum starts with NaN, so the numeric value 0 means no choice; the int and short
        /// setters below cast stored numbers straight onto this ordering.
        /// </summary>
        public enum AffinityLevels : int
        {
            NaN,Child,Parents,Other
        }


        public enum DoctorIndications : int
        {
            NaN, MustLie,CanWalk
        }

        public enum DocumentType: int
        {
            NaN,Nip,IdentityCard,Passport
        }

        public enum InsuranceIn : int
        {
            NaN,Zus,Krus,Other,OtherAbroad
        }

        private AffinityLevels _affinitiLevel;
        private AffinityLevels _affinitiLevelOriginal;
        private DateTime? _chargeBirth;
        private DateTime? _chargeBirthOriginal;
        private List<string> _codesOriginal;
        private short _days;
        private short _daysOriginal;
        private string _diseaseId;
        private string _diseaseIdOriginal;
        private DoctorIndications _doctorIndication;
        private DoctorIndications _doctorIndicationOriginal;
        private DocumentType _documentTypeOriginal;
        private DateTime _from;
        private DateTime _fromOriginal;
        private short _hospitalDays;
        private short _hospitalDaysOriginal;
        private InsuranceIn _patientInsuranceInOriginal;
        private DateTime _to;
        private DateTime _toOriginal;

        public PrintZusZla()
        {
           
        }

        /// <summary>
        /// Dates use the current culture's short date format, and Days is shown as stored, not
        /// derived from From and To: Days 5 gives "(5 dni)". The payer part is appended only when
        /// the company name is neither null nor empty.
        /// </summary>
        public string PrintNameText
        {
            get
            {
                if (string.IsNullOrEmpty(_companyName))
                    return string.Format("ZUS ZLA, od: {0} r. do: {1} r. ({2} dni), ICD-10: {3}", _from.ToShortDateString(), _to.ToShortDateString(), _days, _diseaseId);
                else
                    return string.Format("ZUS ZLA, od: {0} r. do: {1} r. ({2} dni), ICD-10: {3}, płatnik: {4}", _from.ToShortDateString(), _to.ToShortDateString(), _days, _diseaseId,_companyName);
            }
        }

        public DateTime From
        {
            get { return _from; }
            set { _from = value; }
        }

        public DateTime To
        {
            get { return _to; }
            set { _to = value; }
        }

        public short Days
        {
            get { return _days; }
            set { _days = value; }
        }

        public short HospitalDays
        {
            get { return _hospitalDays; }
            set { _hospitalDays = value; }
        }

        /// <summary>
        /// Write-only entry point taking a raw number. Negative values are ignored and leave the
        /// current indication as it was, while any other number is cast without a range check.
        /// </summary>
        public int DoctorIndicationsSetter{
            set { if (value >= 0) _doctorIndication = (DoctorIndications) value; }
        }

        public DoctorIndications DoctorIndication
        {
            get { return _doctorIndication; }
            set { _doctorIndication = value; }
        }

        public List<string> Codes
        {
            get { return _codes; }
            set { _codes = value; }
        }

        public string DiseaseId
        {
            get { return _diseaseId; }
            set { _diseaseId = value; }
        }

        public AffinityLevels AffinitiLevel
        {
            get { return _affinitiLevel; }
            set { _affinitiLevel = value; }
        }

        public DateTime? ChargeBirth
        {
            get { return _chargeBirth; }
            set { _chargeBirth = value; }
        }

        /// <summary>
        /// Setting a baseline also overwrites the working value, so each baseline must be set
        /// before the matching field is edited.
        /// </summary>
        public DateTime FromOriginal
        {
            get { return _fromOriginal; }
            set
            {
                _fromOriginal = value;
                _from = _fromOriginal;
            }
        }

        public DateTime ToOriginal
        {
            get { return _toOriginal; }
            set
            {
                _toOriginal = value;
                _to = _toOriginal;
            }
        }

        public short DaysOriginal
        {
            get { return _daysOriginal; }
            set
            {
                _daysOriginal = value;
                _days = _daysOriginal;
            }
        }

        public short HospitalDaysOriginal
        {
            get { return _hospitalDaysOriginal; }
            set
            {
                _hospitalDaysOriginal = value;
                _hospitalDays = _hospitalDaysOriginal;
            }
        }

        /// <summary>
        /// Unlike PatientInsuranceInSetter, this setter casts negative numbers as well instead of
        /// ignoring them.
        /// </summary>
        public int PatientInsuranceInOriginalSetter
        {
            set
            {
                _patientInsuranceInOriginal = (InsuranceIn) value;
                _patientInsuranceIn = _patientInsuranceInOriginal;
            }
        }

        public int DoctorIndicationOriginalSetter
        {
            set
            {
                _doctorIndicationOriginal = (DoctorIndications) value;
                _doctorIndication = _doctorIndicationOriginal;
            }
        }

        /// <summary>
        /// Treats the result of ContextManager.DecryptString as a run of one-character codes, so
        /// "A3" becomes the list ["A","3"]. A null or empty result gives an empty list.
        /// </summary>
        public string CodesOriginalSetter
        {
            set
            {
                _codesOriginal = new List<string>();
                if (!string.IsNullOrEmpty(ContextManager.DecryptString(value)))
                {
                    string decryptedValue = ContextManager.DecryptString(value);
                    foreach (var intChar in decryptedValue)
                    {
                        _codesOriginal.Add(intChar.ToString());
                    }
                }

                _codes = new List<string>();
                // The working list is a separate copy, so edits made in place through Codes leave
                // the baseline intact and IsChanged can detect them.
                foreach (string _code in _codesOriginal)
                {
                    _codes.Add(_code);
                }
            }
        }

        public string DiseaseIdOriginal
        {
            get { return _diseaseIdOriginal; }
            set
            {
                _diseaseIdOriginal = ContextManager.DecryptString(value);
                _diseaseId = _diseaseIdOriginal;
            }
        }

        public short AffinitiLevelOriginalSetter
        {
            set
            {
                _affinitiLevelOriginal = (AffinityLevels) value;
                _affinitiLevel = _affinitiLevelOriginal;
            }
        }

        public DateTime? ChargeBirthOriginal
        {
            get { return _chargeBirthOriginal; }
            set
            {
                _chargeBirthOriginal = value;
                _chargeBirth = _chargeBirthOriginal;
            }
        }

        /// <summary>
        /// Negative numbers are ignored, so the working value keeps its previous setting.
        /// </summary>
        public int PatientInsuranceInSetter { set { if (value >= 0) _patientInsuranceIn = (InsuranceIn) value; }}

        private InsuranceIn _patientInsuranceIn;
        public InsuranceIn PatientInsuranceIn
        {
            get { return _patientInsuranceIn; }
            set { _patientInsuranceIn = value; }
        }

        public int DocumentTypeSetter { set { if (value >= 0) _documentType = (DocumentType)value; } }

        private DocumentType _documentType;
        public DocumentType DocumentTyp
        {
            get { return _documentType; }
            set { _documentType = value; }
        }

        /// <summary>
        /// Internal and write-only: the payer's NIP and name are stored after
        /// ContextManager.DecryptString, whereas CompanyNip and CompanyName store values as given.
        /// </summary>
        internal string CompanyNipEncrypted
        {
            set { _companyNip = ContextManager.DecryptString(value); }
        }

        internal string CompanyNameEncrypted
        {
            set { _companyName = ContextManager.DecryptString(value); }
        }

        private string _companyName;
        private string _companyNip;

        public string CompanyNip
        {
            get { return _companyNip; }
            set { _companyNip = value; }
        }

        public string CompanyName
        {
            get { return _companyName; }
            set { _companyName = value; }
        }

        public List<PatientWorkPlace> WorkPlaces
        {
            get { return _workPlaces; }
            set { _workPlaces = value; }
        }

        /// <summary>
        /// Baseline setter for the document type. SetPatient later changes only the working value,
        /// so a saved print whose patient data yields another type counts as changed.
        /// </summary>
        public int DocumentTypeOriginalSetter { set { _documentTypeOriginal = (DocumentType)value; _documentType = _documentTypeOriginal; } }

        /// <summary>
        /// A print with no saved ID, zero or below, always counts as changed. Company fields are not
        /// part of this comparison, so editing only those does not mark the print as changed.
        /// </summary>
        public override bool IsChanged()
        {
            if (this.PrintID <= 0)
                return true;
            // Codes are compared in order, with null on either side treated as an empty list;
            // ["1","2"] against ["2","1"] counts as changed. Nullable ChargeBirth values compare
            // equal when both are null.
            if (base.IsChanged() ||
                _affinitiLevelOriginal != _affinitiLevel ||
                _chargeBirthOriginal != _chargeBirth ||
                _daysOriginal != _days ||
                _diseaseIdOriginal != _diseaseId ||
                _doctorIndicationOriginal != _doctorIndication ||
                _documentTypeOriginal != _documentType ||
                _fromOriginal != _from ||
                _hospitalDaysOriginal != _hospitalDays ||
                _patientInsuranceInOriginal != _patientInsuranceIn ||
                !(_codesOriginal ?? new List<string>()).SequenceEqual(_codes ?? new List<string>()) ||
                _toOriginal != _to)
                return true;
            return false;
        }

        /// <summary>
        /// A missing birth date is replaced by today's date, and the payer name and NIP are copied
        /// as given, without ContextManager.DecryptString. The identity document is picked in
        /// priority order: a non-empty NIP first, then an identifier of code "D" as IdentityCard,
        /// then code "T" as Passport, else NaN with an empty DocumentSerie.
        /// </summary>
        public void SetPatient(PatientToEdit patient)
        {
            if (patient.BirthDate != null)
                this.PatientBirthDate = new DateTime?(patient.BirthDate.Value);
            else
                this.PatientBirthDate = new DateTime?(DateTime.Today);

            this.PatientCity = patient.City;
            this.PatientFirstName = patient.Name;
            this.PatientFlatNumber = patient.FlatNumber;
            this.PatientHouseNumber = patient.HouseNumber;
            this.PatientStreet = patient.Street;
            this.PatientSurname = patient.Surname;
            this.PatientTranscode = patient.TransCode;
            this.PatientPesel = patient.Pesel;
            this._companyName = patient.WorkPlace;
            this._companyNip = patient.WorkNIP;
            
            if (!string.IsNullOrEmpty(patient.Nip))
            {
                _documentType = DocumentType.Nip;
                this.DocumentSerie= patient.Nip;
                return;
            }

            var identitiesItentities = patient.Idientifiers.Where(id => id.SsnType.Code == "D" || id.SsnType.Code == "T").ToList();
            // With no matching identifiers the method does not return here; both lookups below
            // find nothing, and the end of the method sets the same NaN result.
            if (identitiesItentities.Count == 0)
            {
                _documentType = DocumentType.NaN;
                this.DocumentSerie = string.Empty;
            }

            // Only the first identifier of each code is checked. If the first "D" entry has an
            // empty value, a passport is used even when a later "D" entry holds a value.
            var identifier = identitiesItentities.Where(id => id.SsnType.Code == "D").FirstOrDefault();
            if (identifier != null && !string.IsNullOrEmpty(identifier.Value))
            {
                _documentType = DocumentType.IdentityCard;
                this.DocumentSerie = identifier.Value;
                return;
            }
            identifier = identitiesItentities.Where(id => id.SsnType.Code == "T").FirstOrDefault();
            if (identifier != null && !string.IsNullOrEmpty(identifier.Value))
            {
                _documentType = DocumentType.Passport;
                this.DocumentSerie = identifier.Value; 
                return;
            }
            _documentType = DocumentType.NaN;
            this.DocumentSerie = string.Empty;

            

        }

        public void SetStaff(Staff.StaffCell sc)
        {
        }
    }
}
