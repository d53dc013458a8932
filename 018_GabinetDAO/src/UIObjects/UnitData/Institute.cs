/*
 * Holds one institute's registration codes, contact details, bank account, two addresses, payer,
 * organization and finance forms, unit type and logo, on top of the names and flags in
 * InstituteBase. Most string values come in pairs: a read-write property and a write-only
 * ...Encrypted property. The ...Encrypted setter passes its value through
 * ContextManager.DecryptString and stores the result in the same backing field. The PayerID and
 * OrganizationFormID setters turn an ID into a full object, using PayersManager and
 * OrganizationFormsManager, at the moment they are assigned.
 */
using System;
using GabinetDAO.DictionaresDataManagers;
using GabinetDAO.PatientDataManagers;
using GabinetDAO.UIObjects.Dictionaries;

namespace GabinetDAO.UIObjects.UnitData
{
    public class Institute : InstituteBase
    {
        private string _account;
        private string _accountName;
        private Address _address;
        private string _code;
        private DepartmentCode _departmentCode;
        private bool _doubleInvoice;
        private string _email;
        private string _fax;
        private FinanceForm _financeForm;
        private Address _forwAddress;
        private string _nameFull;
        private string _nip;
        private bool _oneAddress;
        private OrganizationForm _organizationForm;
        private Payer _payer;
        private string _phone;
        private string _phone2;
        private string _recomendationHeader;
        private string _regon;
        private string _resCodePart1;
        private string _territotialCode;
        private Byte[] _timestamp;
        private string _www;
        private File _logo;
        private UnitType _unitType;
        private string _krs;

        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }
        /// <summary>
        /// Write-only: there is no getter, so the decrypted value can only be read back through
        /// Code. Code and CodeEncrypted both write _code, so whichever is assigned last wins.
        /// </summary>
        public string CodeEncrypted
        {
            set { _code = ContextManager.DecryptString(value); }
        }

        public bool DoubleInvoice
        {
            get { return _doubleInvoice; }
            set { _doubleInvoice = value; }
        }
        public string ResCodePart1
        {
            get { return _resCodePart1; }
            set { _resCodePart1 = value; }
        }
        /// <summary>
        /// Shares _resCodePart1 with ResCodePart1, so assigning either one replaces the value set
        /// through the other.
        /// </summary>
        public string ResCodePart1Encrypted
        {
            set { _resCodePart1 = ContextManager.DecryptString(value); }
        }
        public DepartmentCode DepartmentCode
        {
            get { return _departmentCode; }
            set { _departmentCode = value; }
        }
        public FinanceForm FinanceForm
        {
            get { return _financeForm; }
            set { _financeForm = value; }
        }
        public string Nip
        {
            get { return _nip; }
            set { _nip = value; }
        }
        public string NipEncrypted
        {
            set { _nip = ContextManager.DecryptString(value); }
        }
        public string Regon
        {
            get { return _regon; }
            set { _regon = value; }
        }
        public string RegonEncrypted
        {
            set { _regon = ContextManager.DecryptString(value); }
        }
        public string TerritotialCode
        {
            get { return _territotialCode; }
            set { _territotialCode = value; }
        }
        /// <summary>
        /// Spelled differently from TerritotialCode but writes the same _territotialCode field.
        /// </summary>
        public string TerritorialCodeEncrypted
        {
            set { _territotialCode = ContextManager.DecryptString(value); }
        }

        public string Phone
        {
            get { return _phone; }
            set { _phone = value; }
        }
        public string PhoneEncrypted
        {
            set { _phone = ContextManager.DecryptString(value); }
        }
        public string Phone2
        {
            get { return _phone2; }
            set { _phone2 = value; }
        }
        public string Phone2Encrypted
        {
            set { _phone2 = ContextManager.DecryptString(value); }
        }
        public string Fax
        {
            get { return _fax; }
            set { _fax = value; }
        }
        public string FaxEncrypted
        {
            set { _fax = ContextManager.DecryptString(value); }
        }
        public string Email
        {
            get { return _email; }
            set { _email = value; }
        }
        public string EmailEncrypted
        {
            set { _email = ContextManager.DecryptString(value); }
        }

        public string Www
        {
            get { return _www; }
            set { _www = value; }
        }
        public string WwwEncrypted
        {
            set { _www = ContextManager.DecryptString(value); }
        }

        public string Account
        {
            get { return _account; }
            set { _account = value; }
        }
        /// <summary>
        /// Named AcoountEncrypted as it stands, and anything that binds to it by name must use that
        /// spelling. It writes the same _account field that Account reads.
        /// </summary>
        public string AcoountEncrypted
        {
            set { _account = ContextManager.DecryptString(value); }
        }
        public string AccountName
        {
            get { return _accountName; }
            set { _accountName = value; }
        }
        public string AccountNameEncrypted
        {
            set { _accountName = ContextManager.DecryptString(value); }
        }
        public Address Address
        {
            get { return _address; }
            set { _address = value; }
        }
        /// <summary>
        /// Kept separately from Address. Nothing in this class copies one address into the other or
        /// looks at OneAddress when either address is read.
        /// </summary>
        public Address ForwAddress
        {
            get { return _forwAddress; }
            set { _forwAddress = value; }
        }

        public bool OneAddress
        {
            get { return _oneAddress; }
            set { _oneAddress = value; }
        }
        public Payer Payer
        {
            get { return _payer; }
            set { _payer = value; }
        }

        /// <summary>
        /// Write-only lookup: a positive ID is replaced by whatever PayersManager.GetByID returns,
        /// so PayerID = 5 loads payer 5 at the moment of assignment. Zero or a negative ID leaves
        /// the current Payer as it is rather than clearing it.
        /// </summary>
        public int PayerID
        {
            set
            {
                if (value > 0)
                {
                    _payer = GabinetDAO.PatientDataManagers.PayersManager.GetByID(value);
                }
            }
        }
        public OrganizationForm OrganizationForm
        {
            get { return _organizationForm; }
            set { _organizationForm = value; }
        }

        public UnitType UnitType
        {
            get { return _unitType; }
            set { _unitType = value; }
        }

        public string Krs
        {
            get { return _krs; }
            set { _krs = value; }
        }
        public string KrsEncrypted
        {
            set { _krs = ContextManager.DecryptString(value); }
        }

        /// <summary>
        /// Follows the same pattern as PayerID for a short ID. Only values above zero call
        /// OrganizationFormsManager.GetByID; 0, the default of a short, keeps the existing
        /// OrganizationForm.
        /// </summary>
        public short OrganizationFormID
        {
            set
            {
                if (value > 0)
                {
                    _organizationForm = GabinetDAO.DictionaresDataManagers.OrganizationFormsManager.GetByID(value);
                }
            }
        }
        public string RecomendationHeader
        {
            get { return _recomendationHeader; }
            set { _recomendationHeader = value; }
        }
        public string RecomendationHeaderEncrypted
        {
            set { _recomendationHeader = ContextManager.DecryptString(value); }
        }
        /// <summary>
        /// The byte array is held by reference, so later changes made to the array are visible
        /// through this property.
        /// </summary>
        public Byte[] Timestamp
        {
            get { return _timestamp; }
            set { _timestamp = value; }
        }


        public File Logo
        {
            get { return _logo; }
            set { _logo = value; }
        }

    }
}
