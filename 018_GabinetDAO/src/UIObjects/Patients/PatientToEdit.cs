/*
 * Two data classes for patient records. PatientDataToBook extends a search result with address,
 * NIP and phone fields. PatientEntitlement describes one entitlement of a patient: its payer,
 * payer kind, commune, country and competent institution, a validity range and certifying
 * documents. Its int *Setter properties resolve positive IDs through dictionary managers and store
 * null for zero or negative IDs. Its *Encrypted setters store ContextManager.DecryptString
 * results, and display properties then read these resolved objects.
 */
#region

using System.Data.Entity;
using AlneLin.Data;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.UIObjects.Patients.Documents;
using System;

#endregion

namespace GabinetDAO.UIObjects.Patients
{
    public class PatientDataToBook : PatientSearchResult
    {
        private string _city;
        private string _flatNumber;
        private string _house_number;
        private string _nip;
        private string _phone;
        private string _street;
        private string _transCode;
        private string _cellPhone;

        public string Street
        {
            get { return _street; }
            set { _street = value; }
        }

        public string HouseNumber
        {
            get { return _house_number; }
            set { _house_number = value; }
        }

        public string FlatNumber
        {
            get { return _flatNumber; }
            set { _flatNumber = value; }
        }

        public string TransCode
        {
            get { return _transCode; }
            set { _transCode = value; }
        }

        public string City
        {
            get { return _city; }
            set { _city = value; }
        }

        public string Nip
        {
            get { return _nip; }
            set { _nip = value; }
        }

        /// <summary>
        /// This Phone hides the inherited PatientSearchResult.Phone and uses its own field, so code
        /// that holds the object as PatientSearchResult reads and writes the other value.
        /// </summary>
        public string Phone
        {
            get { return _phone; }
            set { _phone = value; }
        }

        public string CellPhone
        {
            get { return _cellPhone; }
            set { _cellPhone = value; }
        }


    }

    /// <summary>
    ///     Uprawnienia - do wyboru przez lekarzy
    /// </summary>
    public class PatientEntitlement : BaseDataChanged
    {
        private AddRemoveList<PatientCertifyingDocument> _certyfyingDocuments;
        private Commons _commune;
        private CompetentInstitution _competentInstitution;
        private string _competentInstitutionAcronym;
        private string _competentInstitutionCode;
        private string _competentInstitutionCwuCode;
        private Country _country;
        private Entitlement _entitlement;
        private int _iD;
        private string _issuingAuthority;
        private string _name;
        private string _number;
        private Payer _payer;
        private PayerKind _payerKind;
        private DateTime? _validEntitlementTitleDate;
        private DateTime? _validFrom;
        private DateTime? _validTo;

        private Commons _communeOrg;
        private string _competentInstitutionAcronymOrg;
        private string _competentInstitutionCodeOrg;
        private string _competentInstitutionCwuCodeOrg;
        private CompetentInstitution _competentInstitutionOrg;
        private Country _countryOrg;
        private Entitlement _entitlementOrg;
        private string _issuingAuthorityOrg;
        private string _nameOrg;
        private string _numberOrg;
        private PayerKind _payerKindOrg;
        private Payer _payerOrg;
        private DateTime? _validFromOrg;
        private DateTime? _validToOrg;

        public int ID
        {
            get { return _iD; }
            set { _iD = value; }
        }

        /// <summary>
        /// Read-only; it is filled only by EntitlementSetter, and only when the entitlement comes
        /// from the historic lookup.
        /// </summary>
        public DateTime? ValidEntitlementTitleDate
        {
            get { return _validEntitlementTitleDate; }
        }

        /// <summary>
        /// Picks the first available label: the payer's NameAbbShName, then the commune name, then
        /// the institution acronym (as "acronym - country" when Country is set), then Name,
        /// otherwise an empty string.
        /// </summary>
        public string EntityName
        {
            get
            {
                if (_payer != null)
                {
                    return _payer.NameAbbShName;
                }
                else if (_commune != null)
                {
                    return _commune.Name;
                }
                else if (!string.IsNullOrEmpty(_competentInstitutionAcronym))
                {
                    if (_country != null)
                    {
                        return string.Format("{0} - {1}", _competentInstitutionAcronym, _country.Name);
                    }
                    else
                    {
                        return _competentInstitutionAcronym;
                    }
                }
                else if (!string.IsNullOrEmpty(_name))
                {
                    return _name;
                }
                return string.Empty;
            }
        }

        /// <summary>
        ///     Właściwość instytucji właściwej kraju
        /// </summary>
        public CompetentInstitution CompetentInstitution
        {
            get { return _competentInstitution; }
            set { _competentInstitution = value; }
        }

        /// <summary>
        ///     Set var. Country
        /// </summary>
        public int CountrySetter
        {
            // Positive IDs are looked up through CountriesManager; zero or a negative value clears
            // Country.
            set { _country = value > 0 ? CountriesManager.GetByID(value) : null; }
        }

        public string CountryName
        {
            // Reads _country directly, so Country must be set before this is read; PayerKindName
            // below has the same requirement for PayerKind.
            get { return _country.Name; }
        }

        /// <summary>
        ///     Get Var. Country
        /// </summary>
        public Country Country
        {
            get { return _country; }
            set { _country = value; }
        }

        /// <summary>
        ///     Set var. EntitlementID
        /// </summary>
        public int EntitlementSetter
        {
            set
            {
                // Current entitlements are tried first for positive IDs. If none is found, or the
                // ID is not positive, the historic list is searched with the same value.
                _entitlement = value > 0 ? EntitlementsManager.GetByID(value) : null;
                if (_entitlement == null)
                {
                    _entitlement = EntitlementsManager.GetHistoricEntitlementById(value);
                    // ValidEntitlementTitleDate is set only on this historic path: to the historic
                    // entitlement's ToDate, or to null when nothing was found or it has no end
                    // date. A hit among current entitlements leaves the date as it was.
                    if (_entitlement != null && _entitlement.ToDate != null)
                    {
                        _validEntitlementTitleDate = _entitlement.ToDate;
                    }
                    else
                    {
                        _validEntitlementTitleDate = null;
                    }
                }
            }
        }

        public string EntitlementTitle
        {
            // Title, code and info all read _entitlement directly and expect Entitlement to be
            // set.
            get { return _entitlement.Name; }
        }

        public string EntitlementCode
        {
            get { return _entitlement.Code; }
        }

        public string EntitlementInfo
        {
            get { return _entitlement.Info; }
        }

        /// <summary>
        ///     Get Var. Entitlement
        /// </summary>
        public Entitlement Entitlement
        {
            get { return _entitlement; }
            set { _entitlement = value; }
        }

        /// <summary>
        ///     Set var. PayerKindID
        /// </summary>
        public int PayerKindSetter
        {
            set { _payerKind = value > 0 ? PayerKindsManager.GetByID(value) : null; }
        }

        public string PayerKindName
        {
            get { return _payerKind.Name; }
        }

        /// <summary>
        ///     Get Var. PayerKind
        /// </summary>
        public PayerKind PayerKind
        {
            get { return _payerKind; }
            set { _payerKind = value; }
        }

        /// <summary>
        ///     Set var. CommuneId
        /// </summary>
        public int CommuneSetter
        {
            // Positive IDs resolve through CommonsManager and any other value clears Commune;
            // EntityName checks the commune right after the payer.
            set { _commune = value > 0 ? CommonsManager.GetByID(value) : null; }
        }

        /// <summary>
        ///     Get Var. Commune
        /// </summary>
        public Commons Commune
        {
            get { return _commune; }
            set { _commune = value; }
        }

        /// <summary>
        ///     Set var. IssuingAuthority
        /// </summary>
        public string IssuingAuthorityEncrypted
        {
            // Stores ContextManager.DecryptString(value); the other *Encrypted setters of this
            // class follow the same pattern for their own fields.
            set { _issuingAuthority = ContextManager.DecryptString(value); }
        }

        /// <summary>
        ///     Get Var. IssuingAuthority
        /// </summary>
        public string IssuingAuthority
        {
            get { return _issuingAuthority; }
            set { _issuingAuthority = value; }
        }

        /// <summary>
        ///     Set var. CompetentInstitutionCode
        /// </summary>
        public string CompetentInstitutionCodeEncrypted
        {
            set { _competentInstitutionCode = ContextManager.DecryptString(value); }
        }

        /// <summary>
        ///     Get Var. CompetentInstitutionCode
        /// </summary>
        public string CompetentInstitutionCode
        {
            get { return _competentInstitutionCode; }
            set { _competentInstitutionCode = value; }
        }

        public string CompetentInstitutionAcronymEncrypted
        {
            set { _competentInstitutionAcronym = ContextManager.DecryptString(value); }
        }

        public string CompetentInstitutionAcronym
        {
            get { return _competentInstitutionAcronym; }
            set { _competentInstitutionAcronym = value; }
        }

        public string CompetentInstitutionCwuCodeEncrypted
        {
            set { _competentInstitutionCwuCode = ContextManager.DecryptString(value); }
        }

        public string CompetentInstitutionCwuCode
        {
            get { return _competentInstitutionCwuCode; }
            set { _competentInstitutionCwuCode = value; }
        }

        /// <summary>
        ///     Set var. PayerID
        /// </summary>
        public int PayerSetter
        {
            // Follows the same convention as the other setters, resolving through PayersManager in
            // GabinetDAO.PatientDataManagers.
            set { _payer = value > 0 ? GabinetDAO.PatientDataManagers.PayersManager.GetByID(value) : null; }
        }

        /// <summary>
        ///     Get Var. Payer
        /// </summary>
        public Payer Payer
        {
            get { return _payer; }
            set { _payer = value; }
        }

        public string ValidFromText
        {
            get
            {
                // ToShortDateString formats with the current culture; a missing date gives an
                // empty string, as ValidToText does too.
                return _validFrom.HasValue ? _validFrom.Value.ToShortDateString() : string.Empty;
            }
        }

        /// <summary>
        ///     Get/set var. ValidFrom
        /// </summary>
        public DateTime? ValidFrom
        {
            get { return _validFrom; }
            set { _validFrom = value; }
        }

        public string ValidToText
        {
            get
            {
                return _validTo.HasValue ? _validTo.Value.ToShortDateString() : string.Empty;
            }
        }

        /// <summary>
        ///     Get/set var. ValidTo
        /// </summary>
        public DateTime? ValidTo
        {
            get { return _validTo; }
            set { _validTo = value; }
        }

        /// <summary>
        /// Both bounds are inclusive and a null bound is open. With ValidFrom null and ValidTo at
        /// midnight of some day, any earlier moment and that midnight pass, but a later time on the
        /// same day fails.
        /// </summary>
        public bool isValid(DateTime date)
        {
            if (ValidFrom != null && ValidFrom > date)
                return false;
            if (ValidTo != null && ValidTo < date)
                return false;
            return true;
        }

        public bool isValidToday()
        {
            // DateTime.Today is midnight, so a range whose ValidTo is today's midnight still
            // counts as valid all day.
            return isValid(DateTime.Today);
        }
        /// <summary>
        ///     Get/set var. PatientCertifyingDocuments
        /// </summary>
        public AddRemoveList<PatientCertifyingDocument> CertyfyingDocuments
        {
            get { return _certyfyingDocuments; }
            set { _certyfyingDocuments = value; }
        }

        /// <summary>
        ///     Set var. Number
        /// </summary>
        public string NumberEncrypted
        {
            set { _number = ContextManager.DecryptString(value); }
        }

        /// <summary>
        ///     Get Var. Number
        /// </summary>
        public string Number
        {
            get { return _number; }
            set { _number = value; }
        }

        /// <summary>
        ///     Set var. Name
        /// </summary>
        public string NameEncrypted
        {
            set { _name = ContextManager.DecryptString(value); }
        }

        /// <summary>
        ///     Get Var. Name
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Builds an entitlement for payer p with payer kind code "NFZ" and entitlement code "U".
        /// The properties are assigned directly, so no ID lookups run and ValidEntitlementTitleDate
        /// stays null.
        /// </summary>
        public static PatientEntitlement GetNfzEntitlement(Payer p)
        {
            return new PatientEntitlement
            {
                Payer = p,
                PayerKind = PayerKindsManager.GetByCode("NFZ"),
                Entitlement = EntitlementsManager.GetByCode("U")
            };
        }
    }
}
