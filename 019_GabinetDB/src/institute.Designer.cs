#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace GabinetDB
{
    #region Entities
    
    /// <summary>
    /// Jednostastki
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="institute")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class institute : EntityObject
    {
        /// <summary>
        /// Create a new institute object.
        /// </summary>
        /// <param name="institute_id">Initial value of the institute_id property.</param>
        /// <param name="code">Initial value of the code property.</param>
        /// <param name="name">Initial value of the name property.</param>
        /// <param name="name_full">Initial value of the name_full property.</param>
        /// <param name="nip">Initial value of the nip property.</param>
        /// <param name="regon">Initial value of the regon property.</param>
        /// <param name="territorial_code">Initial value of the territorial_code property.</param>
        /// <param name="phone">Initial value of the phone property.</param>
        /// <param name="phone2">Initial value of the phone2 property.</param>
        /// <param name="fax">Initial value of the fax property.</param>
        /// <param name="email">Initial value of the email property.</param>
        /// <param name="www">Initial value of the www property.</param>
        /// <param name="one_address">Initial value of the one_address property.</param>
        /// <param name="isInvoicing">Initial value of the isInvoicing property.</param>
        /// <param name="active">Initial value of the active property.</param>
        /// <param name="recomendation_header">Initial value of the recomendation_header property.</param>
        /// <param name="auto_generate_patients_id">Initial value of the auto_generate_patients_id property.</param>
        /// <param name="timestamp">Initial value of the timestamp property.</param>
        /// <param name="invoiceDouble">Initial value of the invoiceDouble property.</param>
        /// <param name="company">Initial value of the company property.</param>
        /// <param name="non_profit">Initial value of the non_profit property.</param>
        public static institute Createinstitute(global::System.Int16 institute_id, global::System.String code, global::System.String name, global::System.String name_full, global::System.String nip, global::System.String regon, global::System.String territorial_code, global::System.String phone, global::System.String phone2, global::System.String fax, global::System.String email, global::System.String www, global::System.Boolean one_address, global::System.Boolean isInvoicing, global::System.Boolean active, global::System.String recomendation_header, global::System.Boolean auto_generate_patients_id, global::System.Byte[] timestamp, global::System.Boolean invoiceDouble, global::System.Boolean company, global::System.Boolean non_profit)
        {
            institute institute = new institute();
            institute.institute_id = institute_id;
            institute.code = code;
            institute.name = name;
            institute.name_full = name_full;
            institute.nip = nip;
            institute.regon = regon;
            institute.territorial_code = territorial_code;
            institute.phone = phone;
            institute.phone2 = phone2;
            institute.fax = fax;
            institute.email = email;
            institute.www = www;
            institute.one_address = one_address;
            institute.isInvoicing = isInvoicing;
            institute.active = active;
            institute.recomendation_header = recomendation_header;
            institute.auto_generate_patients_id = auto_generate_patients_id;
            institute.timestamp = timestamp;
            institute.invoiceDouble = invoiceDouble;
            institute.company = company;
            institute.non_profit = non_profit;
            return institute;
        }
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 institute_id
        {
            get
            {
                return _institute_id;
            }
            set
            {
                if (_institute_id == value) return;
                this.Oninstitute_idChanging(value);
                this.ReportPropertyChanging("institute_id");
                _institute_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("institute_id");
                this.Oninstitute_idChanged();
            }
        }
        private global::System.Int16 _institute_id;
        partial void Oninstitute_idChanging(global::System.Int16 value);
        partial void Oninstitute_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String code
        {
            get
            {
                return _code;
            }
            set
            {
                this.OncodeChanging(value);
                this.ReportPropertyChanging("code");
                _code = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("code");
                this.OncodeChanged();
            }
        }
        private global::System.String _code;
        partial void OncodeChanging(global::System.String value);
        partial void OncodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String name
        {
            get
            {
                return _name;
            }
            set
            {
                this.OnnameChanging(value);
                this.ReportPropertyChanging("name");
                _name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("name");
                this.OnnameChanged();
            }
        }
        private global::System.String _name;
        partial void OnnameChanging(global::System.String value);
        partial void OnnameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String res_code_part1
        {
            get
            {
                return _res_code_part1;
            }
            set
            {
                this.Onres_code_part1Changing(value);
                this.ReportPropertyChanging("res_code_part1");
                _res_code_part1 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("res_code_part1");
                this.Onres_code_part1Changed();
            }
        }
        private global::System.String _res_code_part1;
        partial void Onres_code_part1Changing(global::System.String value);
        partial void Onres_code_part1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String name_full
        {
            get
            {
                return _name_full;
            }
            set
            {
                this.Onname_fullChanging(value);
                this.ReportPropertyChanging("name_full");
                _name_full = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("name_full");
                this.Onname_fullChanged();
            }
        }
        private global::System.String _name_full;
        partial void Onname_fullChanging(global::System.String value);
        partial void Onname_fullChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String nip
        {
            get
            {
                return _nip;
            }
            set
            {
                this.OnnipChanging(value);
                this.ReportPropertyChanging("nip");
                _nip = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("nip");
                this.OnnipChanged();
            }
        }
        private global::System.String _nip;
        partial void OnnipChanging(global::System.String value);
        partial void OnnipChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String regon
        {
            get
            {
                return _regon;
            }
            set
            {
                this.OnregonChanging(value);
                this.ReportPropertyChanging("regon");
                _regon = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("regon");
                this.OnregonChanged();
            }
        }
        private global::System.String _regon;
        partial void OnregonChanging(global::System.String value);
        partial void OnregonChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String territorial_code
        {
            get
            {
                return _territorial_code;
            }
            set
            {
                this.Onterritorial_codeChanging(value);
                this.ReportPropertyChanging("territorial_code");
                _territorial_code = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("territorial_code");
                this.Onterritorial_codeChanged();
            }
        }
        private global::System.String _territorial_code;
        partial void Onterritorial_codeChanging(global::System.String value);
        partial void Onterritorial_codeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String phone
        {
            get
            {
                return _phone;
            }
            set
            {
                this.OnphoneChanging(value);
                this.ReportPropertyChanging("phone");
                _phone = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("phone");
                this.OnphoneChanged();
            }
        }
        private global::System.String _phone;
        partial void OnphoneChanging(global::System.String value);
        partial void OnphoneChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String phone2
        {
            get
            {
                return _phone2;
            }
            set
            {
                this.Onphone2Changing(value);
                this.ReportPropertyChanging("phone2");
                _phone2 = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("phone2");
                this.Onphone2Changed();
            }
        }
        private global::System.String _phone2;
        partial void Onphone2Changing(global::System.String value);
        partial void Onphone2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String fax
        {
            get
            {
                return _fax;
            }
            set
            {
                this.OnfaxChanging(value);
                this.ReportPropertyChanging("fax");
                _fax = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("fax");
                this.OnfaxChanged();
            }
        }
        private global::System.String _fax;
        partial void OnfaxChanging(global::System.String value);
        partial void OnfaxChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String email
        {
            get
            {
                return _email;
            }
            set
            {
                this.OnemailChanging(value);
                this.ReportPropertyChanging("email");
                _email = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("email");
                this.OnemailChanged();
            }
        }
        private global::System.String _email;
        partial void OnemailChanging(global::System.String value);
        partial void OnemailChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String www
        {
            get
            {
                return _www;
            }
            set
            {
                this.OnwwwChanging(value);
                this.ReportPropertyChanging("www");
                _www = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("www");
                this.OnwwwChanged();
            }
        }
        private global::System.String _www;
        partial void OnwwwChanging(global::System.String value);
        partial void OnwwwChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String account
        {
            get
            {
                return _account;
            }
            set
            {
                this.OnaccountChanging(value);
                this.ReportPropertyChanging("account");
                _account = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("account");
                this.OnaccountChanged();
            }
        }
        private global::System.String _account;
        partial void OnaccountChanging(global::System.String value);
        partial void OnaccountChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String account_name
        {
            get
            {
                return _account_name;
            }
            set
            {
                this.Onaccount_nameChanging(value);
                this.ReportPropertyChanging("account_name");
                _account_name = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("account_name");
                this.Onaccount_nameChanged();
            }
        }
        private global::System.String _account_name;
        partial void Onaccount_nameChanging(global::System.String value);
        partial void Onaccount_nameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean one_address
        {
            get
            {
                return _one_address;
            }
            set
            {
                this.Onone_addressChanging(value);
                this.ReportPropertyChanging("one_address");
                _one_address = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("one_address");
                this.Onone_addressChanged();
            }
        }
        private global::System.Boolean _one_address;
        partial void Onone_addressChanging(global::System.Boolean value);
        partial void Onone_addressChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean isInvoicing
        {
            get
            {
                return _isInvoicing;
            }
            set
            {
                this.OnisInvoicingChanging(value);
                this.ReportPropertyChanging("isInvoicing");
                _isInvoicing = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("isInvoicing");
                this.OnisInvoicingChanged();
            }
        }
        private global::System.Boolean _isInvoicing;
        partial void OnisInvoicingChanging(global::System.Boolean value);
        partial void OnisInvoicingChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean active
        {
            get
            {
                return _active;
            }
            set
            {
                this.OnactiveChanging(value);
                this.ReportPropertyChanging("active");
                _active = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("active");
                this.OnactiveChanged();
            }
        }
        private global::System.Boolean _active;
        partial void OnactiveChanging(global::System.Boolean value);
        partial void OnactiveChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String recomendation_header
        {
            get
            {
                return _recomendation_header;
            }
            set
            {
                this.Onrecomendation_headerChanging(value);
                this.ReportPropertyChanging("recomendation_header");
                _recomendation_header = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("recomendation_header");
                this.Onrecomendation_headerChanged();
            }
        }
        private global::System.String _recomendation_header;
        partial void Onrecomendation_headerChanging(global::System.String value);
        partial void Onrecomendation_headerChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean auto_generate_patients_id
        {
            get
            {
                return _auto_generate_patients_id;
            }
            set
            {
                this.Onauto_generate_patients_idChanging(value);
                this.ReportPropertyChanging("auto_generate_patients_id");
                _auto_generate_patients_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("auto_generate_patients_id");
                this.Onauto_generate_patients_idChanged();
            }
        }
        private global::System.Boolean _auto_generate_patients_id;
        partial void Onauto_generate_patients_idChanging(global::System.Boolean value);
        partial void Onauto_generate_patients_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte[] timestamp
        {
            get
            {
                return StructuralObject.GetValidValue(_timestamp);
            }
            set
            {
                this.OntimestampChanging(value);
                this.ReportPropertyChanging("timestamp");
                _timestamp = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("timestamp");
                this.OntimestampChanged();
            }
        }
        private global::System.Byte[] _timestamp;
        partial void OntimestampChanging(global::System.Byte[] value);
        partial void OntimestampChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean invoiceDouble
        {
            get
            {
                return _invoiceDouble;
            }
            set
            {
                this.OninvoiceDoubleChanging(value);
                this.ReportPropertyChanging("invoiceDouble");
                _invoiceDouble = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("invoiceDouble");
                this.OninvoiceDoubleChanged();
            }
        }
        private global::System.Boolean _invoiceDouble;
        partial void OninvoiceDoubleChanging(global::System.Boolean value);
        partial void OninvoiceDoubleChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String config
        {
            get
            {
                return _config;
            }
            set
            {
                this.OnconfigChanging(value);
                this.ReportPropertyChanging("config");
                _config = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("config");
                this.OnconfigChanged();
            }
        }
        private global::System.String _config;
        partial void OnconfigChanging(global::System.String value);
        partial void OnconfigChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String register_number
        {
            get
            {
                return _register_number;
            }
            set
            {
                this.Onregister_numberChanging(value);
                this.ReportPropertyChanging("register_number");
                _register_number = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("register_number");
                this.Onregister_numberChanged();
            }
        }
        private global::System.String _register_number;
        partial void Onregister_numberChanging(global::System.String value);
        partial void Onregister_numberChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String online_name
        {
            get
            {
                return _online_name;
            }
            set
            {
                this.Ononline_nameChanging(value);
                this.ReportPropertyChanging("online_name");
                _online_name = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("online_name");
                this.Ononline_nameChanged();
            }
        }
        private global::System.String _online_name;
        partial void Ononline_nameChanging(global::System.String value);
        partial void Ononline_nameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> online_last_synchronization
        {
            get
            {
                return _online_last_synchronization;
            }
            set
            {
                this.Ononline_last_synchronizationChanging(value);
                this.ReportPropertyChanging("online_last_synchronization");
                _online_last_synchronization = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("online_last_synchronization");
                this.Ononline_last_synchronizationChanged();
            }
        }
        private Nullable<global::System.DateTime> _online_last_synchronization;
        partial void Ononline_last_synchronizationChanging(Nullable<global::System.DateTime> value);
        partial void Ononline_last_synchronizationChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean company
        {
            get
            {
                return _company;
            }
            set
            {
                this.OncompanyChanging(value);
                this.ReportPropertyChanging("company");
                _company = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("company");
                this.OncompanyChanged();
            }
        }
        private global::System.Boolean _company;
        partial void OncompanyChanging(global::System.Boolean value);
        partial void OncompanyChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean non_profit
        {
            get
            {
                return _non_profit;
            }
            set
            {
                this.Onnon_profitChanging(value);
                this.ReportPropertyChanging("non_profit");
                _non_profit = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("non_profit");
                this.Onnon_profitChanged();
            }
        }
        private global::System.Boolean _non_profit;
        partial void Onnon_profitChanging(global::System.Boolean value);
        partial void Onnon_profitChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String invoice_default_serie
        {
            get
            {
                return _invoice_default_serie;
            }
            set
            {
                this.Oninvoice_default_serieChanging(value);
                this.ReportPropertyChanging("invoice_default_serie");
                _invoice_default_serie = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("invoice_default_serie");
                this.Oninvoice_default_serieChanged();
            }
        }
        private global::System.String _invoice_default_serie;
        partial void Oninvoice_default_serieChanging(global::System.String value);
        partial void Oninvoice_default_serieChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String enterprise_name
        {
            get
            {
                return _enterprise_name;
            }
            set
            {
                this.Onenterprise_nameChanging(value);
                this.ReportPropertyChanging("enterprise_name");
                _enterprise_name = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("enterprise_name");
                this.Onenterprise_nameChanged();
            }
        }
        private global::System.String _enterprise_name;
        partial void Onenterprise_nameChanging(global::System.String value);
        partial void Onenterprise_nameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String enterprise_regon
        {
            get
            {
                return _enterprise_regon;
            }
            set
            {
                this.Onenterprise_regonChanging(value);
                this.ReportPropertyChanging("enterprise_regon");
                _enterprise_regon = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("enterprise_regon");
                this.Onenterprise_regonChanged();
            }
        }
        private global::System.String _enterprise_regon;
        partial void Onenterprise_regonChanging(global::System.String value);
        partial void Onenterprise_regonChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String enterprise_nip
        {
            get
            {
                return _enterprise_nip;
            }
            set
            {
                this.Onenterprise_nipChanging(value);
                this.ReportPropertyChanging("enterprise_nip");
                _enterprise_nip = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("enterprise_nip");
                this.Onenterprise_nipChanged();
            }
        }
        private global::System.String _enterprise_nip;
        partial void Onenterprise_nipChanging(global::System.String value);
        partial void Onenterprise_nipChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String enterprise_account
        {
            get
            {
                return _enterprise_account;
            }
            set
            {
                this.Onenterprise_accountChanging(value);
                this.ReportPropertyChanging("enterprise_account");
                _enterprise_account = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("enterprise_account");
                this.Onenterprise_accountChanged();
            }
        }
        private global::System.String _enterprise_account;
        partial void Onenterprise_accountChanging(global::System.String value);
        partial void Onenterprise_accountChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String enterprise_phone
        {
            get
            {
                return _enterprise_phone;
            }
            set
            {
                this.Onenterprise_phoneChanging(value);
                this.ReportPropertyChanging("enterprise_phone");
                _enterprise_phone = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("enterprise_phone");
                this.Onenterprise_phoneChanged();
            }
        }
        private global::System.String _enterprise_phone;
        partial void Onenterprise_phoneChanging(global::System.String value);
        partial void Onenterprise_phoneChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String krs
        {
            get
            {
                return _krs;
            }
            set
            {
                this.OnkrsChanging(value);
                this.ReportPropertyChanging("krs");
                _krs = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("krs");
                this.OnkrsChanged();
            }
        }
        private global::System.String _krs;
        partial void OnkrsChanging(global::System.String value);
        partial void OnkrsChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_institute_Address", "Address")]
        public Address Address
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Address>("gabonetModel.FK_institute_Address", "Address").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Address>("gabonetModel.FK_institute_Address", "Address").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Address> AddressReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Address>("gabonetModel.FK_institute_Address", "Address");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Address>("gabonetModel.FK_institute_Address", "Address", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_institute_Address1", "Address")]
        public Address Address1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Address>("gabonetModel.FK_institute_Address1", "Address").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Address>("gabonetModel.FK_institute_Address1", "Address").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Address> Address1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Address>("gabonetModel.FK_institute_Address1", "Address");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Address>("gabonetModel.FK_institute_Address1", "Address", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_institute_Address2", "Address")]
        public Address Address2
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Address>("gabonetModel.FK_institute_Address2", "Address").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Address>("gabonetModel.FK_institute_Address2", "Address").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Address> Address2Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Address>("gabonetModel.FK_institute_Address2", "Address");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Address>("gabonetModel.FK_institute_Address2", "Address", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_institute_department_code", "department_code")]
        public department_code department_code
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<department_code>("gabonetModel.FK_institute_department_code", "department_code").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<department_code>("gabonetModel.FK_institute_department_code", "department_code").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<department_code> department_codeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<department_code>("gabonetModel.FK_institute_department_code", "department_code");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<department_code>("gabonetModel.FK_institute_department_code", "department_code", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_institute_file", "file")]
        public global::GabinetDB.file file
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::GabinetDB.file>("gabonetModel.FK_institute_file", "file").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::GabinetDB.file>("gabonetModel.FK_institute_file", "file").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<global::GabinetDB.file> fileReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::GabinetDB.file>("gabonetModel.FK_institute_file", "file");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::GabinetDB.file>("gabonetModel.FK_institute_file", "file", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_institute_finance_form", "finance_form")]
        public finance_form finance_form
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<finance_form>("gabonetModel.FK_institute_finance_form", "finance_form").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<finance_form>("gabonetModel.FK_institute_finance_form", "finance_form").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<finance_form> finance_formReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<finance_form>("gabonetModel.FK_institute_finance_form", "finance_form");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<finance_form>("gabonetModel.FK_institute_finance_form", "finance_form", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_institute_dpayer", "payers")]
        public payers payers
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<payers>("gabonetModel.fk_institute_dpayer", "payers").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<payers>("gabonetModel.fk_institute_dpayer", "payers").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<payers> payersReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<payers>("gabonetModel.fk_institute_dpayer", "payers");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<payers>("gabonetModel.fk_institute_dpayer", "payers", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_institute_online_synchronizations_institute", "institute_online_synchronizations")]
        public EntityCollection<institute_online_synchronizations> institute_online_synchronizations
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<institute_online_synchronizations>("gabonetModel.FK_institute_online_synchronizations_institute", "institute_online_synchronizations");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<institute_online_synchronizations>("gabonetModel.FK_institute_online_synchronizations_institute", "institute_online_synchronizations", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_institute_orders_data_institute_orders_data", "institute_orders_data")]
        public EntityCollection<institute_orders_data> institute_orders_data
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<institute_orders_data>("gabonetModel.FK_institute_orders_data_institute_orders_data", "institute_orders_data");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<institute_orders_data>("gabonetModel.FK_institute_orders_data_institute_orders_data", "institute_orders_data", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_institute_organization_form", "organization_form")]
        public organization_form organization_form
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<organization_form>("gabonetModel.FK_institute_organization_form", "organization_form").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<organization_form>("gabonetModel.FK_institute_organization_form", "organization_form").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<organization_form> organization_formReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<organization_form>("gabonetModel.FK_institute_organization_form", "organization_form");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<organization_form>("gabonetModel.FK_institute_organization_form", "organization_form", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_institute_pat_notifications_settings_institute", "institute_pat_notifications_settings")]
        public EntityCollection<institute_pat_notifications_settings> institute_pat_notifications_settings
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<institute_pat_notifications_settings>("gabonetModel.FK_institute_pat_notifications_settings_institute", "institute_pat_notifications_settings");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<institute_pat_notifications_settings>("gabonetModel.FK_institute_pat_notifications_settings_institute", "institute_pat_notifications_settings", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_institute_payers", "payers")]
        public payers payers1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<payers>("gabonetModel.FK_institute_payers", "payers").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<payers>("gabonetModel.FK_institute_payers", "payers").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<payers> payers1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<payers>("gabonetModel.FK_institute_payers", "payers");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<payers>("gabonetModel.FK_institute_payers", "payers", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_contract_institute", "nfz_contract")]
        public EntityCollection<nfz_contract> nfz_contract
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_contract>("gabonetModel.FK_nfz_contract_institute", "nfz_contract");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_contract>("gabonetModel.FK_nfz_contract_institute", "nfz_contract", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_institute_institute", "nfz_institute")]
        public EntityCollection<nfz_institute> nfz_institute
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_institute>("gabonetModel.FK_nfz_institute_institute", "nfz_institute");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_institute>("gabonetModel.FK_nfz_institute_institute", "nfz_institute", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_message_institute", "nfz_message")]
        public EntityCollection<nfz_message> nfz_message
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_message>("gabonetModel.FK_nfz_message_institute", "nfz_message");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_message>("gabonetModel.FK_nfz_message_institute", "nfz_message", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_online_admin_institute_institute", "online_admin_institute")]
        public EntityCollection<online_admin_institute> online_admin_institute
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<online_admin_institute>("gabonetModel.FK_online_admin_institute_institute", "online_admin_institute");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<online_admin_institute>("gabonetModel.FK_online_admin_institute_institute", "online_admin_institute", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_online_global_settings_institute", "online_global_settings")]
        public EntityCollection<online_global_settings> online_global_settings
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<online_global_settings>("gabonetModel.FK_online_global_settings_institute", "online_global_settings");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<online_global_settings>("gabonetModel.FK_online_global_settings_institute", "online_global_settings", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_online_plac_matching_institute", "online_plac_matching")]
        public EntityCollection<online_plac_matching> online_plac_matching
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<online_plac_matching>("gabonetModel.FK_online_plac_matching_institute", "online_plac_matching");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<online_plac_matching>("gabonetModel.FK_online_plac_matching_institute", "online_plac_matching", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patients_institute", "patients")]
        public EntityCollection<patients> patients
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<patients>("gabonetModel.FK_patients_institute", "patients");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<patients>("gabonetModel.FK_patients_institute", "patients", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_service_institute", "service")]
        public EntityCollection<service> service
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<service>("gabonetModel.FK_service_institute", "service");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<service>("gabonetModel.FK_service_institute", "service", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_staff_ewus_account_institute", "staff_ewus_account")]
        public EntityCollection<staff_ewus_account> staff_ewus_account
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<staff_ewus_account>("gabonetModel.FK_staff_ewus_account_institute", "staff_ewus_account");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<staff_ewus_account>("gabonetModel.FK_staff_ewus_account_institute", "staff_ewus_account", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_units_institute", "units")]
        public EntityCollection<units> units
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<units>("gabonetModel.FK_units_institute", "units");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<units>("gabonetModel.FK_units_institute", "units", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_unknown_patient_institute", "unknown_patient")]
        public EntityCollection<unknown_patient> unknown_patient
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<unknown_patient>("gabonetModel.FK_unknown_patient_institute", "unknown_patient");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<unknown_patient>("gabonetModel.FK_unknown_patient_institute", "unknown_patient", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_institute_registry_office", "registry_office")]
        public registry_office registry_office
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<registry_office>("gabonetModel.fk_institute_registry_office", "registry_office").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<registry_office>("gabonetModel.fk_institute_registry_office", "registry_office").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<registry_office> registry_officeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<registry_office>("gabonetModel.fk_institute_registry_office", "registry_office");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<registry_office>("gabonetModel.fk_institute_registry_office", "registry_office", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_institute_unit_kind", "unit_kind")]
        public unit_kind unit_kind
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<unit_kind>("gabonetModel.fk_institute_unit_kind", "unit_kind").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<unit_kind>("gabonetModel.fk_institute_unit_kind", "unit_kind").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<unit_kind> unit_kindReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<unit_kind>("gabonetModel.fk_institute_unit_kind", "unit_kind");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<unit_kind>("gabonetModel.fk_institute_unit_kind", "unit_kind", value);
                }
            }
        }

        #endregion

    }
    #endregion

    
}

#pragma warning restore 1591
