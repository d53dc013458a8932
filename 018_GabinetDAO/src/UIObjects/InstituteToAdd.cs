/*
 * Holds the data of an institute being set up: identifiers, the organization form, the enterprise
 * address and contact fields, child lists of units, cells, specialities and prescription series,
 * and an RTF template for visit recommendations. Many values have two entry points. One is a
 * readable property. The other is a write-only companion that decrypts text through
 * ContextManager.DecryptString, or turns a numeric id into a dictionary object through a manager's
 * GetByID. The organization form type decides SimplyHcpKind, and that kind decides which registry
 * link HtmlLink builds.
 */
using System;
using System.Collections.Generic;
using GabinetDAO.PatientDataManagers;
using AlneLin.Data;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.Prescriptions;
using GabinetDAO.UIObjects.Dictionaries;

namespace GabinetDAO.UIObjects
{
    /// <summary>
    /// Write-only companions such as the Encrypted and Setter properties let a raw encrypted string
    /// or id be assigned and then read back through the paired property in resolved form.
    /// </summary>
    public class InstituteToAdd : StructureBaseClass
    {
        private BaseAddressStructure _enterpriseAddress;
        /// <summary>
        /// New instances start with automatic patient ids unless a caller sets this to false.
        /// </summary>
        private bool _autoGeneratePatientsID = true;
        /// <summary>
        /// Cells, specialities and units start as empty AddRemoveList wrappers, so they are
        /// non-null until a caller assigns null through the property setter.
        /// </summary>
        private AddRemoveList<CellToAdd> _cellsList = new AddRemoveList<CellToAdd>(new List<CellToAdd>());
        private AddRemoveList<StaffSpecs> _specsList = new AddRemoveList<StaffSpecs>(new List<StaffSpecs>());
        private string _code;
        private int? _defaultPayerIDX;
        private GabinetDAO.UIObjects.Dictionaries.DepartmentCode _depCode;
        private GabinetDAO.UIObjects.Dictionaries.FinanceForm _financeForm;
        private bool _firstRun;
        private GabinetDB.institute _instituteDB;
        private int _instituteID;
        private bool _invoiceDouble;
        private bool _isVat;
        private List<String> _onlineAdmins;
        private String _login;
        private String _medNumber;
        private String _medRecNumber;
        private bool _newLogin;
        private GabinetDAO.UIObjects.Dictionaries.Payer _nfz;
        private String _nip;
        private String _orgForm;
        private GabinetDAO.UIObjects.Dictionaries.OrganizationForm _organizationFormObject;
        private String _password;
        private AddRemoveList<UnitToAdd> _unitsList = new AddRemoveList<UnitToAdd>(new List<UnitToAdd>());
        private bool _company;
        private bool _nonProfit;
        private string _recomendationHeader;
        private string _registerNumber;
        private String _regon;
        private String _resCode1;
        /// <summary>
        /// Unlike the other child lists, this one has no initializer and stays null until
        /// SeriesList is assigned.
        /// </summary>
        private AddRemoveList<PrescriptionSerie> _seriesList;
        private String _terit;
        private File _logo;
        private string _enterpriseName;
        private string _enterpriseNip;
        private string _enterpriseRegon;
        private string _enterpriseStreet;
        private string _enterpriseHouse;
        private string _enterpriseFlat;
        private string _enterpriseCity;
        private string _enterpriseTransCode;
        private GabinetDAO.UIObjects.Dictionaries.Commons _enterpriseCommune;
        private GabinetDAO.UIObjects.Dictionaries.Country _enterpriseCountry;
        private GabinetDAO.UIObjects.Dictionaries.County _enterpriseCounty;
        private GabinetDAO.UIObjects.Dictionaries.States _enterpriseState;
        private string _enterprisePhone;
        private string _enterpriseBankAccount;
        private UnitKind _unitType;
        private string _krs;
        private RegistryOffice _registryOffice;

        /// <summary>
        /// Seeds RecomendationHeader with a default RTF template; the placeholders in double angle
        /// brackets are left as they are here.
        /// </summary>
        public InstituteToAdd()
        {
            // A verbatim string, so the RTF backslashes are kept as written and the line breaks
            // inside the literal become part of the value.
            _recomendationHeader = @"{\rtf1\ansi\ansicpg1250\deff0\deflang1045{\fonttbl{\f0\fnil\fcharset238 Segoe UI;}}
{\colortbl ;\red0\green0\blue0;}
\viewkind4\uc1\pard\qr\cf1\f0\fs24 <<WIZYTA_DATA>>, <<SWIADCZENIODAWCA_MIASTO>>\fs20\par
\pard <<SWIADCZENIODAWCA_NAZWA>>\fs24\par
\fs20 ul. <<SWIADCZENIODAWCA_ULICA>> <<SWIADCZENIODAWCA_NUMER>>, <<SWIADCZENIODAWCA_KOD>> <<SWIADCZENIODAWCA_MIASTO>>\par
tel. <<SWIADCZENIODAWCA_TELEFON>>\par
NIP: <<SWIADCZENIODAWCA_NIP>> REGON:<<SWIADCZENIODAWCA_REGON>>\fs28\par
\par
\par
\par
\pard\qc\b ZALECENIA Z WIZYTY \par
z dnia  <<WIZYTA_DATA>>\par
\pard\b0\par
Pacjent: \i <<PACJENT_IMIE>> <<PACJENT_NAZWISKO>>, PESEL: <<PACJENT_PESEL>>\par
\i0 adres: ul. \i <<PACJENT_ULICA>> <<PACJENT_NUMER>>, <<PACJENT_KOD>> <<PACJENT_MIASTO>>\i0\par
Poradnia: \i <<KOMORKA_NAZWA>>\i0\par
lekarz: \i <<LEKARZ_IMIE>> <<LEKARZ_NAZWISKO>>\i0\par
\par
\b ZALECENIA:\b0\par
\par
\par
\par
\par
}
";
        }

        #region Wlasciwosci
        /// <summary>
        /// Decrypts the incoming text into the same field that ResCode1 reads. Code, Terit, Nip,
        /// Regon, OrgForm and RecomendationHeader follow the same pattern with their own fields.
        /// </summary>
        public String ResCode1Encrypted { set { _resCode1 = GabinetDAO.ContextManager.DecryptString(value); } }
        public String ResCode1 { get { return _resCode1; } set { _resCode1 = value; } }
        public String CodeEncrypted { set { _code = ContextManager.DecryptString(value); } }
        public String Code { get { return _code; } set { _code = value; } }
        public String TeritEncrypted { set { _terit = ContextManager.DecryptString(value); } }
        /// <summary>
        /// Only null clears the value here, so 0 or a negative id is still passed to
        /// UnitKindsManager.GetByID. The short and Nfz setters below treat such ids as null
        /// instead.
        /// </summary>
        public int? UnitKindSetter { set { _unitType = value == null ? null : GabinetDAO.DataManagers.DictionaresDataManagers.UnitKindsManager.GetByID(value.Value); } }
        public UnitKind UnitKind { get { return _unitType; } set { _unitType = value; } }
        public RegistryOffice RegistryOffice { get { return _registryOffice; } set { _registryOffice = value; } }
        /// <summary>
        /// Same rule as UnitKindSetter: only null clears the value, and any other id, zero
        /// included, goes to RegistryOfficeManager.GetByID.
        /// </summary>
        public int? RegistryOfficeSetter { set { _registryOffice = value == null ? null : GabinetDAO.DataManagers.DictionaresDataManagers.RegistryOfficeManager.GetByID(value.Value); } }
        public String Terit { get { return _terit; } set { _terit = value; } }
        public String Krs { get { return _krs; } set { _krs = value; } }
        /// <summary>
        /// Null or any id of 0 or below clears the department code without a lookup. For example, 0
        /// gives null and 7 gives whatever DepartmentCodesManager.GetByID returns for 7.
        /// </summary>
        public short? DepartmentCodeSetter { set { _depCode = (value==null || value.Value <= 0) ? null : GabinetDAO.UnitDataManagers.DepartmentCodesManager.GetByID(value.Value); } }
        public GabinetDAO.UIObjects.Dictionaries.DepartmentCode DepCode { get { return _depCode; } set { _depCode = value; } }
        /// <summary>
        /// Uses the same null-or-nonpositive rule as DepartmentCodeSetter, resolving through
        /// FinanceFormManager.
        /// </summary>
        public short? FinanceFormSetter { set { _financeForm = (value==null || value.Value <= 0) ? null : GabinetDAO.DictionaresDataManagers.FinanceFormManager.GetByID(value.Value); } }
        public GabinetDAO.UIObjects.Dictionaries.FinanceForm FinanceForm { get { return _financeForm; } set { _financeForm = value; } }
        /// <summary>
        /// Resolves the payer through PayersManager with the same null-or-nonpositive rule; the
        /// result is read back through Nfz.
        /// </summary>
        public int? NfzSetter { set { _nfz = (value == null || value.Value <= 0) ? null : GabinetDAO.PatientDataManagers.PayersManager.GetByID(value.Value); } }
        public GabinetDAO.UIObjects.Dictionaries.Payer Nfz { get { return _nfz; } set { _nfz = value; } }
        public String NipEncrypted { set { _nip = ContextManager.DecryptString(value); } }
        public String Nip { get { return _nip; } set { _nip = value; } }
        public String RegonEncrypted { set { _regon = ContextManager.DecryptString(value); } }
        public String Regon { get { return _regon; } set { _regon = value; } }
        public bool IsVat { get { return _isVat; } set { _isVat = value; } }
        /// <summary>
        /// The setter can replace the list with any instance, including null, so readers cannot
        /// assume the initial empty list is still there.
        /// </summary>
        public AddRemoveList<UnitToAdd> UnitsList { get { return _unitsList; } set { _unitsList = value; } }
        public AddRemoveList<CellToAdd> CellsList { get { return _cellsList; } set { _cellsList = value; } }
        public AddRemoveList<StaffSpecs> SpecsList { get { return _specsList; } set { _specsList = value; } }
        public AddRemoveList<PrescriptionSerie> SeriesList { get { return _seriesList; } set { _seriesList = value; } }
        public String MedRecNumber { get { return _medRecNumber; } set { _medRecNumber = value; } }
        public String MedNumberEncrypted { set { _resCode1 = ContextManager.DecryptString(value); } }
        public String MedNumber { get { return _medNumber; } set { _medNumber = value; } }
        /// <summary>
        /// No default value, so this is null until assigned.
        /// </summary>
        public List<String> OnlineAdmins { set { _onlineAdmins = value; } get { return _onlineAdmins; } }
        public String OrgFormEncrypted { set { _orgForm = ContextManager.DecryptString(value); } }
        public String OrgForm { get { return _orgForm; } set { _orgForm = value; } }
        public bool NewLogin { get { return _newLogin; } set { _newLogin = value; } }
        public String Login { get { return _login; } set { _login = value; } }
        public String Password { get { return _password; } set { _password = value; } }
        public bool FirstRun { get { return _firstRun; } set { _firstRun = value; } }
        /// <summary>
        /// Replaces the constructor's default template with the decrypted text.
        /// </summary>
        public String RecomendationHeaderEncrypted { set { _recomendationHeader = ContextManager.DecryptString(value); } }
        public string RecomendationHeader { get { return _recomendationHeader; } set { _recomendationHeader = value; } }
        public int InstituteID { get { return _instituteID; } set { _instituteID = value; } }
        public bool AutoGeneratePatientsID { get { return _autoGeneratePatientsID; } set { _autoGeneratePatientsID = value; } }
        /// <summary>
        /// Its result feeds SimplyHcpKind, so assigning here also changes what HtmlLink returns.
        /// </summary>
        public short? OrganizationFormSetter {
            set { _organizationFormObject = (value==null || value.Value <= 0) ? null : GabinetDAO.DictionaresDataManagers.OrganizationFormsManager.GetByID(value.Value); }
        }
        public OrganizationForm OrganizationFormObject { 
            get { return _organizationFormObject; } 
            set 
            {
                _organizationFormObject = value;
            } 
        }
        /// <summary>
        /// Internal, so only code inside this assembly can attach or read the database entity.
        /// </summary>
        internal GabinetDB.institute InstituteDB { get { return _instituteDB; } set { _instituteDB = value; } }

        public bool InvoiceDouble
        {
            get { return _invoiceDouble; }
            set { _invoiceDouble = value; }
        }

        /// <summary>
        /// Stored independently of Nfz; setting one does not change the other.
        /// </summary>
        public Int32? DefaultPayerIDX
        {
            get { return _defaultPayerIDX; }
            set { _defaultPayerIDX = value; }
        }

        public string RegisterNumber
        {
            get { return _registerNumber; }
            set { _registerNumber = value; }
        }

        public File Logo
        {
            get { return _logo; }
            set { _logo = value; }
        }

        /// <summary>
        /// <para>Ustawia na podstawie identyfikatora typu <see cref="Int64"/> obiektu pliku, tj. <see cref="File"/>, tworzonego przez konstruktor domyślny tego obiektu.</para>
        /// <para>W przypadku gdy podano <c>null</c> wyzerowuje wcześniej ustawiony obiekt pliku, tzn. pracę na takim obiekcie jest równoznaczna z pracą na <c>null</c>.</para>
        /// </summary>
        public long? LogoIdx
        {
            // Each assignment builds a fresh File carrying only FileID; for example, 42 gives a
            // File whose FileID is 42. Data held on a previously assigned Logo object is not
            // carried over.
            set
            {
                if (value.HasValue)
                    _logo = new File { FileID = value.Value };
                else
                    _logo = null;
            }
        }

        public bool Company
        {
            get { return _company; }
            set { _company = value; }
        }

        public bool NonProfit
        {
            get { return _nonProfit; }
            set { _nonProfit = value; }
        }

        /// <summary>
        /// Covers only the nine address parts; name, NIP, REGON, phone and bank account are kept in
        /// separate properties.
        /// </summary>
        public BaseAddressStructure EnterpriseAddress
        {
            get
            {
                // A new object is built on every read, so edits to the returned object do not
                // reach this instance unless it is assigned back.
                return new BaseAddressStructure
                {
                    City = EnterpriseCity,
                    HouseNumber = EnterpriseHouse,
                    FlatNumber = EnterpriseFlat,
                    TransCode = EnterpriseTransCode,
                    Commune = EnterpriseCommune,
                    County = EnterpriseCounty,
                    State = EnterpriseState,
                    Street = EnterpriseStreet,
                    Country = EnterpriseCountry
                };
            }
            // Copies each part into its own property; assigning null throws on the first member
            // access.
            set
            {
                EnterpriseCity = value.City;
                EnterpriseHouse = value.HouseNumber;
                EnterpriseFlat = value.FlatNumber;
                EnterpriseTransCode = value.TransCode;
                EnterpriseCommune = value.Commune;
                EnterpriseCounty = value.County;
                EnterpriseState = value.State;
                EnterpriseStreet = value.Street;
                EnterpriseCountry = value.Country;
            }
        }

        public string EnterpriseName
        {
            get { return _enterpriseName; }
            set { _enterpriseName = value; }
        }

        public string EnterpriseNip
        {
            get { return _enterpriseNip; }
            set { _enterpriseNip = value; }
        }

        public string EnterpriseRegon
        {
            get { return _enterpriseRegon; }
            set { _enterpriseRegon = value; }
        }

        public string EnterpriseStreet
        {
            get { return _enterpriseStreet; }
            set { _enterpriseStreet = value; }
        }

        public string EnterpriseHouse
        {
            get { return _enterpriseHouse; }
            set { _enterpriseHouse = value; }
        }

        public string EnterpriseFlat
        {
            get { return _enterpriseFlat; }
            set { _enterpriseFlat = value; }
        }

        public string EnterpriseCity
        {
            get { return _enterpriseCity; }
            set { _enterpriseCity = value; }
        }

        public string EnterpriseTransCode
        {
            get { return _enterpriseTransCode; }
            set { _enterpriseTransCode = value; }
        }

        public Commons EnterpriseCommune
        {
            get { return _enterpriseCommune; }
            set { _enterpriseCommune = value; }
        }

        public Country EnterpriseCountry
        {
            get { return _enterpriseCountry; }
            set { _enterpriseCountry = value; }
        }

        public County EnterpriseCounty
        {
            get { return _enterpriseCounty; }
            set { _enterpriseCounty = value; }
        }

        public States EnterpriseState
        {
            get { return _enterpriseState; }
            set { _enterpriseState = value; }
        }

        public string EnterprisePhone
        {
            get { return _enterprisePhone; }
            set { _enterprisePhone = value; }
        }

        public string EnterpriseBankAccount
        {
            get { return _enterpriseBankAccount; }
            set { _enterpriseBankAccount = value; }
        }
        #endregion
        #region metody     


        /// <summary>
        /// Inside this method the RegisterNumber parameter hides the property of the same name, so
        /// callers must pass the number explicitly. Unknown and BranoMex kinds produce null.
        /// </summary>
        public string HtmlLink(string RegisterNumber)
        {
            var kind = SimplyHcpKind;
            if (kind == GabinetDAO.UIObjects.SimplyHcpKind.Institute)
                return this.TryGenerateSubjectRpwdlLink(RegisterNumber);
            if (kind == GabinetDAO.UIObjects.SimplyHcpKind.Practice)
                return this.TryGeneratePracticeRpwdlLink(RegisterNumber);
            return null;
        }
        /// <summary>
        /// Computed on every read from OrganizationFormObject.Type rather than stored. For example,
        /// type "3" gives Institute, so HtmlLink uses the subject link builder.
        /// </summary>
        public SimplyHcpKind SimplyHcpKind
        {
            get
            {
                if (OrganizationFormObject == null)
                    return SimplyHcpKind.Unknown;
                // An exact string switch: "1", "2" and "4" give Practice and "3" gives Institute,
                // while a value such as " 3" or "03" does not match any case.
                switch (OrganizationFormObject.Type)
                {
                    case "1":
                        return SimplyHcpKind.Practice;
                    case "2":
                        return SimplyHcpKind.Practice;
                    case "3":
                        return SimplyHcpKind.Institute;
                    case "4":
                        return SimplyHcpKind.Practice;
                }
                // Any type code not listed above, including null or empty, falls through to
                // BranoMex. HtmlLink returns null for BranoMex.
                return SimplyHcpKind.BranoMex;
            }
        }

        /// <summary>
        /// A non-blank number gives the registry's details page for that number. Null, empty or
        /// whitespace falls back to a practice search page.
        /// </summary>
        private string TryGeneratePracticeRpwdlLink(string registerNumber)
        {
            if (!string.IsNullOrWhiteSpace(registerNumber))
                return "https://rpwdl.csioz.gov.pl/RPZ/DetailsConfirm?registryNumber=" + registerNumber;
            return "https://rpwdl.csioz.gov.pl/RPZ/Search?institutionType=L";
        }

        /// <summary>
        /// Builds the same details link as the practice variant; only the fallback search page
        /// differs.
        /// </summary>
        private string TryGenerateSubjectRpwdlLink(string registerNumber)
        {
            if (!string.IsNullOrWhiteSpace(registerNumber))
                return "https://rpwdl.csioz.gov.pl/RPZ/DetailsConfirm?registryNumber=" + registerNumber;
            return "https://rpwdl.csioz.gov.pl/RPM/Search";
        }

        #endregion
    }
}
