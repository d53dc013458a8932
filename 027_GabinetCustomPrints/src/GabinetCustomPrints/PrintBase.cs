/*
 * Holds the field values of a standard print: patient identity and address (with a second set of
 * Forw address fields), doctor and institute details, document metadata, and print, visit and
 * staff ids. Several values are tracked against a loaded baseline. Each Original setter writes
 * both the baseline and the current field, later edits go through the plain setter, and IsChanged
 * compares the pairs. Two getters build text instead of returning a field as stored: Unit appends
 * the NFZ contract number, and CityDateText formats the place-and-date line. Clone gives a shallow
 * copy of the whole object.
 */
using System;
using System.Linq;

namespace GabinetCustomPrints
{
    /// <summary>
    /// ICloneable is met by Clone below, which returns object, so callers cast the copy back to the
    /// type they need.
    /// </summary>
    public class PrintBase : ICloneable
    {
        //Dane ze zwyklego wydruku
        #region Data

        #region Var
        private string _nfzContractNumber;
        private string _nfzPayerCode;
        private string _patientParents;
        private string _patientDeclarationDoctor;
        private string _city;
        private DateTime _date;
        private string _doctorId;
        /// <summary>
        /// Fields named X and XOriginal are the current and baseline values of one item; IsChanged
        /// compares each such pair.
        /// </summary>
        private string _doctorIdOriginal;
        private string _doctorName;
        private string _doctorNameOriginal;
        private string _doctorSurname;
        /// <summary>
        /// No property in this class writes _doctorSurnameOriginal, so it stays null here, and the
        /// null-coalescing in IsChanged then treats the surname as unchanged.
        /// </summary>
        private string _doctorSurnameOriginal;
        private DateTime _documentDate;
        /// <summary>
        /// DateTime defaults to DateTime.MinValue, so if only DocumentDate is set (say to today)
        /// the pair differs and IsChanged returns true.
        /// </summary>
        private DateTime _documentDateOriginal;
        private string _documentSerie;
        private string _documentSerieOriginal;
        private string _instituteNip;
        private string _instituteNipOriginal;
        private string _patientAddress;
        private string _patientAddressForw;
        private string _patientAge;
        private string _patientBirth;
        /// <summary>
        /// Nullable, so an unknown birth date is allowed; null compared with null counts as equal
        /// in IsChanged.
        /// </summary>
        private DateTime? _patientBirthDate;
        private DateTime? _patientBirthDateOriginal;
        private string _patientCity;
        private string _patientFirstName;
        private string _patientFirstNameOriginal;
        private string _patientFlatNumber;
        private string _patientHouseNumber;
        private int _patientID;
        private string _patientName;
        private string _patientPesel;
        private string _patientPhone;
        private string _patientStreet;
        private string _patientSurname;
        private string _patientSurnameOriginal;
        private string _patientTranscode;
        private int _printID;
        private string _printName;
        private int _staffID;
        private string _unit;
        private string _unitForZus;
        private int _visitID;
        private string _doctorStamp; //opis i pieczatka
        private string _doctorStreet;
        private string _doctorHouse;
        private string _doctorFlat;
        private string _doctorTransCode;
        private string _doctorCity;
        private string _doctorPhone;
        private string _patientCommune;
        private string _patientSex;
        private string _instituteRegon;
        private string _instituteTeryt;
        private string _instituteSpecjal;
        private string _instituteSubject;
        private string _patientStreetForw;
        private string _patientHouseForw;
        private string _patientFlatForw;
        private string _patientTranscodeForw;
        private string _patientCityForw;
        private string _patientCommuneForw;
        private string _documentType;
        private string _documentNumber;
        private string _patientTeryt;
        private string _nfzIntituteCode;
        private string _doctorFirstName;
        #endregion

        /// <summary>
        /// The getter can change state. When the stored text lacks the "Numer umowy NFZ" marker and
        /// a contract number is present, it appends a new line with the number and stores the
        /// result, so later reads find the marker and do not append it twice. Example: unit
        /// "Poradnia" with contract "123" becomes "Poradnia", a line break, then "Numer umowy NFZ:
        /// 123". A contract number changed after the first read shows up only once Unit is set
        /// again.
        /// </summary>
        public string Unit
        {
            get
            {
                // A null unit yields an empty string even when a contract number exists; nothing
                // is appended or stored in that case.
                if (_unit == null)
                {
                    return "";
                }
                // String.Contains is an ordinal, case-sensitive match, so the phrase written in
                // another letter case does not count as the marker and the line would be appended
                // again.
                if ((!_unit.Contains("Numer umowy NFZ")) && !String.IsNullOrEmpty(NfzContractNumber))
                {
                    _unit = NfzContractNumber != null ? ((_unit ?? "") + "\nNumer umowy NFZ: " + NfzContractNumber) : "";
                }
                return _unit;
            }
            set { _unit = value; }
        }

        
        /// <summary>
        /// Read by the Unit getter; a null or empty value means no contract line is added.
        /// </summary>
        public string NfzContractNumber
        {
            get { return _nfzContractNumber; }
            set { _nfzContractNumber = value; }
        }

        public string NfzPayerCode
        {
            get { return _nfzPayerCode; }
            set { _nfzPayerCode = value; }
        }

        public string NfzIntituteCode
        {
            get { return _nfzIntituteCode; }
            set { _nfzIntituteCode = value; }
        }

        /// <summary>
        /// Date is formatted with the pl-PL culture's month-day pattern ("m"), the four-digit year
        /// is added, and the result follows City and the word "dnia". A null City leaves nothing
        /// before the comma, and an unset Date gives the year 0001.
        /// </summary>
        public string CityDateText
        {
            get
            {
                var dateText = Date.ToString("m",  System.Globalization.CultureInfo.CreateSpecificCulture("pl-PL")) + " " + Date.ToString("yyyy");

                return String.Format("{0}, dnia {1}", City, dateText);
            }
        }

        /// <summary>
        /// Feeds both CityDateText and DateText; it is a separate value from DocumentDate, and
        /// CopyData copies this one but not DocumentDate.
        /// </summary>
        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }

        /// <summary>
        /// Unlike CityDateText, this uses the current thread culture's short date pattern, so the
        /// text depends on the machine's settings.
        /// </summary>
        public string DateText
        {
            get { return _date.ToShortDateString(); }
        }

        public int VisitID
        {
            get { return _visitID; }
            set { _visitID = value; }
        }

        public int PrintID
        {
            get { return _printID; }
            set { _printID = value; }
        }

        public int StaffID
        {
            get { return _staffID; }
            set { _staffID = value; }
        }

        public string PatientFirstName
        {
            get { return _patientFirstName; }
            set { _patientFirstName = value; } //imie obcokrajowca, w sensie w odcinanych pesel-ach jest to pole inicjaly, a w obcokrajowcach imie 
        }

        public string PatientSurname
        {
            get { return _patientSurname; }
            set { _patientSurname = value; }
        }

        public DateTime? PatientBirthDate
        {
            get { return _patientBirthDate; }
            set { _patientBirthDate = value; } 
        }

        public string PatientTranscode
        {
            get { return _patientTranscode; }
            set { _patientTranscode = value; }
        }

        public string PatientParents
        {
            get { return _patientParents; }
            set { _patientParents = value; }
        }

       

        /// <summary>
        /// Sets the baseline and also resets DocumentDate to it, as every Original setter in this
        /// class does for its pair. Originals must therefore be assigned before any user edit;
        /// assigning one later overwrites the edit and makes the pair equal again.
        /// </summary>
        public DateTime DocumentDateOriginal
        {
            get { return _documentDateOriginal; }
            set
            {
                _documentDateOriginal = value;
                _documentDate = _documentDateOriginal;
            }
        }

        public string InstituteNipOriginal
        {
            get { return _instituteNipOriginal; }
            set
            {
                _instituteNipOriginal = value;
                _instituteNip = _instituteNipOriginal;
            }
        }

        
        public string PatientCity
        {
            get { return _patientCity; }
            set { _patientCity = value; }
        }


        public string PatientStreet
        {
            get { return _patientStreet; }
            set { _patientStreet = value; }
        }


        public string PatientHouseNumber
        {
            get { return _patientHouseNumber; }
            set { _patientHouseNumber = value; }
        }


        public string PatientFlatNumber
        {
            get { return _patientFlatNumber; }
            set { _patientFlatNumber = value; }
        }

        public string DoctorSurname
        {
            get { return _doctorSurname; }
            set { _doctorSurname = value; }
        }

        public string DoctorId
        {
            get { return _doctorId; }
            set { _doctorId = value; }
        }

        public string InstituteNip
        {
            get { return _instituteNip; }
            set { _instituteNip = value; }
        }

        public string PatientDeclarationDoctor
        {
            get { return _patientDeclarationDoctor; }
            set { _patientDeclarationDoctor = value; }
        }

        public string PatientName
        {
            get { return _patientName; }
            set { _patientName = value; }
        }

        public string PatientAge
        {
            get { return _patientAge; }
            set { _patientAge = value; }
        }

        public string PatientAddress
        {
            get { return _patientAddress; }
            set { _patientAddress = value; }
        }

        public string PatientAddressForw
        {
            get { return _patientAddressForw; }
            set { _patientAddressForw = value; }
        }

        public string PatientPesel
        {
            get { return _patientPesel; }
            set { _patientPesel = value; }
        }

        public string PatientPhone
        {
            get { return _patientPhone; }
            set { _patientPhone = value; }
        }

        public int PatientID
        {
            get { return _patientID; }
            set { _patientID = value; }
        }

        public string PrintName
        {
            get { return _printName; }
            set { _printName = value; }
        }

        /// <summary>
        /// Virtual so derived prints can show another name; in this class it reads and writes the
        /// same _printName field as PrintName, so setting either one changes both.
        /// </summary>
        public virtual string PrintNameToView
        {
            get { return _printName; }
            set { _printName = value; }
        }

        public string PatientBirth
        {
            get { return _patientBirth; }
            set { _patientBirth = value; }
        }

        public string DoctorName
        {
            get { return _doctorName; }
            set { _doctorName = value; }
        }

        /// <summary>
        /// Setting this replaces any DoctorName already assigned, so load the baseline first and
        /// apply edits through DoctorName afterwards.
        /// </summary>
        public string DoctorNameOriginal
        {
            get { return _doctorNameOriginal; }
            set
            {
                _doctorNameOriginal = value;
                _doctorName = _doctorNameOriginal;
            }
        }

        public string DoctorFirstName
        {
            get { return _doctorFirstName; }
            set { _doctorFirstName = value; }
        }

        public string PatientFirstNameOriginal
        {
            get { return _patientFirstNameOriginal; }
            set
            {
                _patientFirstNameOriginal = value;
                _patientFirstName = _patientFirstNameOriginal;
            }
        }

        public string PatientSurnameOriginal
        {
            get { return _patientSurnameOriginal; }
            set
            {
                _patientSurnameOriginal = value;
                _patientSurname = _patientSurnameOriginal;
            }
        }

        /// <summary>
        /// Both sides of this pair are nullable, so setting the baseline to null clears the current
        /// birth date as well.
        /// </summary>
        public DateTime? PatientBirthDateOriginal
        {
            get { return _patientBirthDateOriginal; }
            set
            {
                _patientBirthDateOriginal = value;
                _patientBirthDate = _patientBirthDateOriginal;
            }
        }

        public string DocumentSerieOriginal
        {
            get { return _documentSerieOriginal; }
            set
            {
                _documentSerieOriginal = value;
                _documentSerie = _documentSerieOriginal;
            }
        }

        public string City
        {
            get { return _city; }
            set { _city = value; }
        }

        public string DoctorIdOriginal
        {
            get { return _doctorIdOriginal; }
            set
            {
                _doctorIdOriginal = value;
                _doctorId = _doctorIdOriginal;
            }
        }

        public string DoctorStreet
        {
            get { return _doctorStreet; }
            set { _doctorStreet = value; }
        }

        public string DoctorHouse
        {
            get { return _doctorHouse; }
            set { _doctorHouse = value; }
        }

        public string DoctorFlat
        {
            get { return _doctorFlat; }
            set { _doctorFlat = value; }
        }

        public string DoctorTranscode
        {
            get { return _doctorTransCode; }
            set { _doctorTransCode = value; }
        }

        public string DoctorCity
        {
            get { return _doctorCity; }
            set { _doctorCity = value; }
        }


        public string DoctorPhone
        {
            get { return _doctorPhone; }
            set { _doctorPhone = value; }
        }
        
        public string PatientCommune
        {
            get { return _patientCommune; }
            set { _patientCommune = value; }
        }

        public string PatientSex
        {
            get { return _patientSex; }
            set { _patientSex = value; }
        }

        public string PatientStreetForw
        {
            get { return _patientStreetForw; }
            set { _patientStreetForw = value; }
        }

        public string PatientHouseForw
        {
            get { return _patientHouseForw; }
            set { _patientHouseForw = value; }
        }

        public string PatientFlatForw
        {
            get { return _patientFlatForw; }
            set { _patientFlatForw = value; }
        }

        public string PatientTranscodeForw
        {
            get { return _patientTranscodeForw; }
            set { _patientTranscodeForw = value; }
        }

        public string PatientCityForw
        {
            get { return _patientCityForw; }
            set { _patientCityForw = value; }
        }

        public string PatientCommuneForw
        {
            get { return _patientCommuneForw; }
            set { _patientCommuneForw = value; }
        }

        public string InstituteRegon
        {
            get { return _instituteRegon; }
            set { _instituteRegon = value; }
        }

        public string InstituteTeryt
        {
            get { return _instituteTeryt; }
            set { _instituteTeryt = value; }
        }

        public string InstituteSubject
        {
            get { return _instituteSubject; }
            set { _instituteSubject = value; }
        }

        public string InstituteSpecjal
        {
            get { return _instituteSpecjal; }
            set { _instituteSpecjal = value; }
        }

        /// <summary>
        /// Write-only: it stores the value as given straight into _documentSerie, the field
        /// DocumentSerie returns. It leaves _documentSerieOriginal untouched, so a value that
        /// differs from the baseline makes IsChanged report a change.
        /// </summary>
        public string DocumentSerieEncrypted
        {
            set { _documentSerie = value; }
        }

        public string DocumentSerie
        {
            get { return _documentSerie; }
            set { _documentSerie = value; }
        }

        public DateTime DocumentDate
        {
            get { return _documentDate; }
            set { _documentDate = value; }
        }

        public string DoctorStamp
        {
            get { return _doctorStamp; }
            set { _doctorStamp = value; }
        }

        public string DocumentType
        {
            get { return _documentType; }
            set { _documentType = value; }
        }

        public string DocumentNumber
        {
            get { return _documentNumber; }
            set { _documentNumber = value; }
        }

        public string PatientTeryt
        {
            get { return _patientTeryt; }
            set { _patientTeryt = value; }
        }
        #endregion Data
        #region Methods

        /// <summary>
        /// True when any tracked pair differs. Strings are compared by value and dates as nullable
        /// values, so a null original with an empty current string counts as changed. Fields that
        /// have no Original counterpart are never checked, and an unset doctor surname original is
        /// treated as equal to the current surname.
        /// </summary>
        public virtual bool IsChanged()
        {
            // CustomPrintBase overrides this with its own test and does not call this version, so
            // for custom prints these pairs do not affect the result.
            return
                (_doctorIdOriginal != _doctorId ||
                _doctorNameOriginal != DoctorName ||
                (_doctorSurnameOriginal ?? _doctorSurname) != _doctorSurname ||
                _documentDateOriginal != _documentDate ||
                _documentSerieOriginal != _documentSerie ||
                _instituteNipOriginal != _instituteNip ||
                _patientBirthDateOriginal != _patientBirthDate ||
                _patientFirstNameOriginal != _patientFirstName ||
                _patientSurnameOriginal != _patientSurname);
        }

        /// <summary>
        /// Kept apart from Unit: it is returned exactly as stored, with no NFZ contract line
        /// appended.
        /// </summary>
        public string UnitForZus
        {
            get { return _unitForZus; }
            set { _unitForZus = value; }
        }
        #endregion

        /// <summary>
        /// MemberwiseClone makes a new object of the same runtime type and copies every field
        /// value. Strings and DateTime values need no deeper copy, but in a CustomPrintBase the two
        /// dictionaries end up shared between the copy and the source, so editing one dictionary's
        /// entries shows through both.
        /// </summary>
        public object Clone()
        {
            return base.MemberwiseClone();
        }
    }
}
