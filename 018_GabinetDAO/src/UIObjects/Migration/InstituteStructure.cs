/*
 * Describes one institute offered for migration: its header data (names, code, Nip, Regon, phone,
 * email, account number, organization form), an address, a unit, the source-system Units object,
 * links to the target Institute and the GabinetDB institute row, and a list of priced services.
 * UnitHeader turns the name, address, phone and Regon into a multi-line text block and leaves out
 * empty parts. Address, Unit and Services start as empty non-null instances. The other fields keep
 * their type defaults until set.
 */
using System.Collections.Generic;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.UIObjects.UnitData;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.InvoiceAssociation;
using GabinetDB;
using System.Text;

namespace GabinetDAO.UIObjects.Migration {
    public class InstituteStructure {
        #region Constructors

        public InstituteStructure() {
        }

        #endregion

        #region Properties

        public string NameShort {
            get { return _nameShort; }
            set { _nameShort = value; }
        }

        public string NameFull {
            get { return _nameFull; }
            set { _nameFull = value; }
        }

        public string Code {
            get { return _code; }
            set { _code = value; }
        }

        public string Nip {
            get { return _nip; }
            set { _nip = value; }
        }

        public string Phone1 {
            get { return _phone1; }
            set { _phone1 = value; }
        }

        public string Regon {
            get { return _regon; }
            set { _regon = value; }
        }

        public bool IsInvoicing {
            get { return _isInvoicing; }
            set { _isInvoicing = value; }
        }

        public string OrgForm {
            get { return _orgForm; }
            set { _orgForm = value; }
        }

        public AddressStructure Address {
            get { return _address; }
            set { _address = value; }
        }

        public UnitStructure Unit {
            get { return _unit; }
            set { _unit = value; }
        }

        /// <summary>
        /// Keeps a reference to the source-system Units object alongside the converted data.
        /// </summary>
        public MigrationTool.Systems.Model.ObsoleteSystem.Domain.Units UnitMPObject {
            get { return _unitMPObject; }
            set { _unitMPObject = value; }
        }

        public int InstituteID {
            get { return _instituteID; }
            set { _instituteID = value; }
        }

        /// <summary>
        /// The target-side Institute object. InstituteDB holds the GabinetDB row separately.
        /// </summary>
        public GabinetDAO.UIObjects.UnitData.Institute Institute {
            get { return _institute; }
            set { _institute = value; }
        }

        public GabinetDAO.UIObjects.Dictionaries.OrganizationForm OrganizationForm {
            get { return _organizationForm; }
            set { _organizationForm = value; }
        }

        public List<ServiceStructure> Services {
            get { return _services; }
            set { _services = value; }
        }

        /// <summary>
        /// Builds the header line by line, each line ending in "\n". For example, NameFull
        /// "Clinic", Street "Main", HouseNumber "5", City "Town", Phone1 "123" and an empty Regon
        /// give "Clinic\nMain 5, Town\ntel. 123\n". A null NameFull still produces an empty first
        /// line, because string.Format writes null as empty.
        /// </summary>
        public string UnitHeader {
            get {
                var sb = new StringBuilder();

                sb.Append(string.Format("{0}\n", NameFull));
                var formattedAddress = GetFormattedAddress();
                if (!string.IsNullOrEmpty(formattedAddress)) {
                    sb.Append(formattedAddress);
                }
                if (!string.IsNullOrEmpty(Phone1)) {
                    sb.Append(string.Format("tel. {0}\n", Phone1));
                }
                if (!string.IsNullOrEmpty(Regon)) {
                    sb.Append(string.Format("Regon: {0}\n", Regon));
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can read or attach the database entity.
        /// </summary>
        internal institute InstituteDB {
            get { return _institutedB; }
            set { _institutedB = value; }
        }

        public int DrPriradorID {
            get { return _drPriradorID; }
            set { _drPriradorID = value; }
        }

        public string AccountNumber {
            get { return _accountNumber; }
            set { _accountNumber = value; }
        }

        public string Email {
            get { return _email; }
            set { _email = value; }
        }

        public bool Import {
            get { return _import; }
            set { _import = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns an empty string only when Address is null. Otherwise the result always ends in
        /// "\n", even when every part is empty. HouseNumber is appended whenever Street is set, and
        /// a flat number follows as "/ 3". The ", " separator is written whenever TransCode or City
        /// is present, so an address with only City "Town" yields ", Town\n".
        /// </summary>
        private string GetFormattedAddress() {
            if (Address == null) {
                return string.Empty;
            }
            var adressBuilder = new StringBuilder();

            if (!string.IsNullOrEmpty(Address.Street)) {
                adressBuilder.Append(string.Format("{0} {1}", Address.Street, Address.HouseNumber));
                if (!string.IsNullOrEmpty(Address.FlatNumber)) {
                    adressBuilder.Append(string.Format("/ {0}", Address.FlatNumber));
                }
            }
            if (!string.IsNullOrEmpty(Address.TransCode) || !string.IsNullOrEmpty(Address.City)) {
                adressBuilder.Append(", ");
                if (!string.IsNullOrEmpty(Address.TransCode)) {
                    adressBuilder.Append(string.Format("{0} ", Address.TransCode));
                }
                if (!string.IsNullOrEmpty(Address.City)) {
                    adressBuilder.Append(string.Format("{0}", Address.City));
                }
            }
            adressBuilder.Append("\n");

            return adressBuilder.ToString();
        }

        #endregion

        #region Fields

        private string _accountNumber;
        private string _code;
        private int _drPriradorID;
        private string _email;
        private bool _import;
        private GabinetDAO.UIObjects.UnitData.Institute _institute;
        private int _instituteID;
        private institute _institutedB;
        private bool _isInvoicing;
        private string _nameFull;
        private string _nameShort;
        private string _nip;
        private string _orgForm;
        private GabinetDAO.UIObjects.Dictionaries.OrganizationForm _organizationForm;
        private string _phone1;
        private string _regon;
        private MigrationTool.Systems.Model.ObsoleteSystem.Domain.Units _unitMPObject;
        /// <summary>
        /// Address, Unit and Services are created up front, so UnitHeader and callers can use them
        /// without a null check unless a setter assigns null.
        /// </summary>
        private AddressStructure _address = new AddressStructure();
        private List<ServiceStructure> _services = new List<ServiceStructure>();
        private UnitStructure _unit = new UnitStructure();

        #endregion

        #region Nested type: ServiceStructure

        /// <summary>
        /// One service priced for the institute: name, code, decimal price, integer amount and Vat,
        /// Sww, and the source-system Services object it refers to.
        /// </summary>
        public class ServiceStructure {
            #region Constructors

            public ServiceStructure() {
            }

            #endregion

            #region Properties

            public string Name {
                get { return _name; }
                set { _name = value; }
            }

            public string Code {
                get { return _code; }
                set { _code = value; }
            }

            public decimal Price {
                get { return _price; }
                set { _price = value; }
            }

            public int Amount {
                get { return _amount; }
                set { _amount = value; }
            }

            public int Vat {
                get { return _vat; }
                set { _vat = value; }
            }

            public string Sww {
                get { return _sww; }
                set { _sww = value; }
            }

            /// <summary>
            /// Holds the source-system service object next to the copied values.
            /// </summary>
            public MigrationTool.Systems.Model.ObsoleteSystem.Domain.InvoiceAssociation.Services MPService {
                get { return _mPService; }
                set { _mPService = value; }
            }

            #endregion

            #region Fields

            private int _amount;
            private string _code;
            private MigrationTool.Systems.Model.ObsoleteSystem.Domain.InvoiceAssociation.Services _mPService;
            private string _name;
            private decimal _price;
            private string _sww;
            private int _vat;

            #endregion
        }

        #endregion
    }
}
