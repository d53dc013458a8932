/*
 * Holds the data of a sanitary infection report print. Each editable field comes as a pair: a
 * current value and an "Original" value. Every *Original setter writes both fields at once.
 * Loading data through the Original setters therefore leaves the object reporting no change, and
 * later edits through the plain setters make the pair differ. The IsChanged override recomputes
 * this on each call by comparing all 22 pairs, and a negative SanInfectId counts as changed
 * regardless.
 */
using System;

namespace GabinetDAO.UIObjects.Visits
{
    public class PrintSanInfect : GabinetCustomPrints.PrintBase
    {
        private string _instituteRegisterNumber;
        private int _printVersion;
        private bool? _vaccinated;
        private bool? _vaccinatedOriginal;
        private string _vaccinatedText;
        private string _vaccinatedTextOriginal;
        private bool? _hospitalInfected;
        private bool? _hospitalInfectedOriginal;
        private bool? _foreignCountryInfected;
        private bool? _foreignCountryInfectedOriginal;
        private string _foreignCountryInfectedText;
        private string _foreignCountryInfectedTextOriginal;

        /// <summary>
        /// Delegates to the private isChanged property, so the answer reflects the field values at
        /// the moment of the call.
        /// </summary>
        public override bool IsChanged()
        {
            return isChanged;
        }
             
        /// <summary>
        /// Has no original counterpart; it takes part in the change check only through the
        /// negative-id test.
        /// </summary>
        public int SanInfectId
        {
            get { return _sanInfectId; }
            set { _sanInfectId = value; }
        }
        public Boolean Suspicion
        {
            get { return _suspicion; }
            set { _suspicion = value; }
        }

        /// <summary>
        /// Setting the original also resets the current value. Calling it after an edit through
        /// Suspicion discards that edit, so originals must be loaded before edits are made.
        /// </summary>
        public Boolean SuspicionOriginal
        {
            get { return _suspicionOriginal; }
            set
            {
                _suspicionOriginal = value;
                _suspicion = value;
            }
        }

        public String SanitAddress
        {
            get { return _sanitAddress; }
            set { _sanitAddress = value; }
        }

        /// <summary>
        /// Same both-fields write as every other *Original setter in this class.
        /// </summary>
        public String SanitAddressOriginal
        {
            get { return _sanitAddressOriginal; }
            set
            {
                _sanitAddressOriginal = value;
                _sanitAddress = value;
            }
        }

        public String Icd
        {
            get { return _icd; }
            set { _icd = value; }
        }

        public String IcdOriginal
        {
            get { return _icdOriginal; }
            set
            {
                _icdOriginal = value;
                _icd = value;
            }
        }

        public String IcdCode
        {
            get { return _icdCode; }
            set { _icdCode = value; }
        }
        public String IcdCodeOriginal
        {
            get { return _icdCodeOriginal; }
            set
            {
                _icdCodeOriginal = value;
                _icdCode = value;
            }
        }
        public DateTime IcdDate
        {
            get { return _icdDate; }
            set { _icdDate = value; }
        }
        /// <summary>
        /// DateTime equality compares the stored tick values. A date set here and then reassigned
        /// to the same instant through IcdDate still counts as unchanged.
        /// </summary>
        public DateTime IcdDateOriginal
        {
            get { return _icdDateOriginal; }
            set
            {
                _icdDateOriginal = value;
                _icdDate = value;
            }
        }
        public String Base
        {
            get { return _base; }
            set { _base = value; }
        }

        public String BaseOriginal
        {
            get { return _baseOriginal; }
            set
            {
                _baseOriginal = value;
                _base = value;
            }
        }
        public String OtherBase
        {
            get { return _otherBase; }
            set { _otherBase = value; }
        }
        public String OtherBaseOriginal
        {
            get { return _otherBaseOriginal; }
            set
            {
                _otherBaseOriginal = value;
                _otherBase = value;
            }
        }
        public String PatientOtherDoc
        {
            get { return _patientOtherDoc; }
            set { _patientOtherDoc = value; }
        }
        public String PatientOtherDocOriginal
        {
            get { return _patientOtherDocOriginal; }
            set
            {
                _patientOtherDocOriginal = value;
                _patientOtherDoc = value;
            }
        }
        public String PatientNationality
        {
            get { return _patientNationality; }
            set { _patientNationality = value; }
        }
        public String PatientNationalityOriginal
        {
            get { return _patientNationalityOriginal; }
            set
            {
                _patientNationalityOriginal = value;
                _patientNationality = value;
            }
        }
        public DateTime SymptomDate
        {
            get { return _symptomDate; }
            set { _symptomDate = value; }
        }
        public DateTime SymptomDateOriginal
        {
            get { return _symptomDateOriginal; }
            set
            {
                _symptomDateOriginal = value;
                _symptomDate = value;
            }
        }

        public Boolean ChemPoison
        {
            get { return _chemPoison; }
            set { _chemPoison = value; }
        }

        public Boolean ChemPoisonOriginal
        {
            get { return _chemPoisonOriginal; }
            set
            {
                _chemPoisonOriginal = value;
                _chemPoison = value;
            }
        }
        public String ChemSubs
        {
            get { return _chemSubs; }
            set { _chemSubs = value; }
        }
        public String ChemSubsOriginal
        {
            get { return _chemSubsOriginal; }
            set
            {
                _chemSubsOriginal = value;
                _chemSubs = value;
            }
        }
        public String PatientWorkAddress
        {
            get { return _patientWorkAddress; }
            set { _patientWorkAddress = value; }
        }
        public String PatientWorkAddressOriginal
        {
            get { return _patientWorkAddressOriginal; }
            set
            {
                _patientWorkAddressOriginal = value;
                _patientWorkAddress = value;
            }
        }

        public Boolean AmbulTreat
        {
            get { return _ambulTreat; }
            set { _ambulTreat = value; }
        }

        public Boolean AmbulTreatOriginal
        {
            get { return _ambulTreatOriginal; }
            set
            {
                _ambulTreatOriginal = value;
                _ambulTreat = value;
            }
        }

        public Boolean HospitalDires
        {
            get { return _hospitalDires; }
            set { _hospitalDires = value; }
        }
        public Boolean HospitalDiresOriginal
        {
            get { return _hospitalDiresOriginal; }
            set
            {
                _hospitalDiresOriginal = value;
                _hospitalDires = value;
            }
        }

        public String HospitalAddress
        {
            get { return _hospitalAddress; }
            set { _hospitalAddress = value; }
        }

        public String HospitalAddressOriginal
        {
            get { return _hospitalAddressOriginal; }
            set
            {
                _hospitalAddressOriginal = value;
                _hospitalAddress = value;
            }
        }

        public Boolean SanBorder
        {
            get { return _sanBorder; }
            set { _sanBorder = value; }
        }

        public Boolean SanBorderOriginal
        {
            get { return _sanBorderOriginal; }
            set
            {
                _sanBorderOriginal = value;
                _sanBorder = value;
            }
        }

        /// <summary>
        /// Not paired with an original and not compared in isChanged. Editing only this field, or
        /// PrintVersion, leaves IsChanged false when the id is not negative.
        /// </summary>
        public string InstituteRegisterNumber
        {
            get { return _instituteRegisterNumber; }
            set { _instituteRegisterNumber = value; }
        }

        public int PrintVersion
        {
            get { return _printVersion; }
            set { _printVersion = value; }
        }

        public bool? Vaccinated
        {
            get { return _vaccinated; }
            set { _vaccinated = value; }
        }
        /// <summary>
        /// Nullable bools compare with lifted equality: null equals null, but null against true or
        /// false counts as a difference.
        /// </summary>
        public bool? VaccinatedOriginal
        {
            get
            {
                return _vaccinatedOriginal;
            }
            set
            {
                _vaccinatedOriginal = value;
                _vaccinated = value;
            }
        }

        public string VaccinatedText
        {
            get { return _vaccinatedText; }
            set { _vaccinatedText = value; }
        }

        /// <summary>
        /// Strings compare by value with ==, so equal text in different instances counts as
        /// unchanged. Null against an empty string counts as a difference.
        /// </summary>
        public string VaccinatedTextOriginal
        {
            get
            {
                return _vaccinatedTextOriginal;
            }
            set
            {
                _vaccinatedTextOriginal = value;
                _vaccinatedText = value;
            }
        }

        public bool? HospitalInfected
        {
            get { return _hospitalInfected; }
            set { _hospitalInfected = value; }
        }

        public bool? HospitalInfectedOriginal
        {
            get
            {
                return _hospitalInfectedOriginal;
            }
            set
            {
                _hospitalInfectedOriginal = value;
                _hospitalInfected = value;
            }
        }

        public bool? ForeignCountryInfected
        {
            get { return _foreignCountryInfected; }
            set { _foreignCountryInfected = value; }
        }

        public bool? ForeignCountryInfectedOriginal
        {
            get
            {
                return _foreignCountryInfectedOriginal;
            }
            set
            {
                _foreignCountryInfectedOriginal = value;
                _foreignCountryInfected = value;
            }
        }

        public string ForeignCountryInfectedText
        {
            get { return _foreignCountryInfectedText; }
            set { _foreignCountryInfectedText = value; }
        }

        public string ForeignCountryInfectedTextOriginal
        {
            get
            {
                return _foreignCountryInfectedTextOriginal;
            }
            set
            {
                _foreignCountryInfectedTextOriginal = value;
                _foreignCountryInfectedText = value;
            }
        }

        /// <summary>
        /// Until set, these backing fields hold false, null or DateTime.MinValue. A fresh object
        /// with SanInfectId 0 therefore compares every pair equal and reports unchanged.
        /// </summary>
        private int _sanInfectId;
        private bool _suspicion;
        private bool _sanBorder;
        private bool _sanBorderOriginal;
        private bool _suspicionOriginal;
        private String _sanitAddress;
        private String _sanitAddressOriginal;
        private String _icd;
        private String _icdOriginal;
        private String _icdCode;
        private String _icdCodeOriginal;
        private DateTime _icdDate;
        private DateTime _icdDateOriginal;
        private String _base;
        private String _baseOriginal;
        private String _otherBase;
        private String _otherBaseOriginal;
        private String _patientOtherDoc;
        private String _patientOtherDocOriginal;
        private String _patientNationality;
        private String _patientNationalityOriginal;
        private DateTime _symptomDate;
        private DateTime _symptomDateOriginal;
        private bool _chemPoison;
        private bool _chemPoisonOriginal;
        private String _chemSubs;
        private String _chemSubsOriginal;
        private String _patientWorkAddress;
        private String _patientWorkAddressOriginal;
        private bool _ambulTreat;
        private bool _ambulTreatOriginal;
        private bool _hospitalDires;
        private bool _hospitalDiresOriginal;
        private String _hospitalAddress;
        private String _hospitalAddressOriginal;

        private Boolean isChanged
        {
            get
            {
                // A negative id forces true before any field is compared. For example, SanInfectId
                // = -1 reports changed even when every pair matches.
                if (SanInfectId < 0)
                {
                    return true;
                }
                // All 22 pairs must match for false. For example, with SanInfectId = 5, after
                // IcdOriginal = "A" and then Icd = "B", the Icd pair differs and the result is
                // true. Setting Icd back to "A" makes it false again.
                if (Suspicion == SuspicionOriginal && SanitAddress == SanitAddressOriginal &&
                    Icd == IcdOriginal && IcdCode == IcdCodeOriginal && IcdDate == IcdDateOriginal &&
                    Base == BaseOriginal && OtherBase == OtherBaseOriginal && PatientOtherDoc == PatientOtherDocOriginal &&
                    PatientNationality == PatientNationalityOriginal && SymptomDate == SymptomDateOriginal &&
                    ChemPoison == ChemPoisonOriginal && ChemSubs == ChemSubsOriginal &&
                    PatientWorkAddress == PatientWorkAddressOriginal && AmbulTreat == AmbulTreatOriginal &&
                    HospitalDires == HospitalDiresOriginal && HospitalAddress == HospitalAddressOriginal &&
                    SanBorder == SanBorderOriginal && Vaccinated == VaccinatedOriginal && VaccinatedText == VaccinatedTextOriginal &&
                    HospitalInfected == HospitalInfectedOriginal && ForeignCountryInfected == ForeignCountryInfectedOriginal && 
                    ForeignCountryInfectedText == ForeignCountryInfectedTextOriginal)
                {
                    return false;
                }
                return true;
            }
        }

    }
}
