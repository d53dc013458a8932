namespace GabinetDB {
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_unit_of_account")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class nfz_unit_of_account : EntityObject {
        /// <summary>
        /// Create a new nfz_unit_of_account object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="code">Initial value of the code property.</param>
        /// <param name="name">Initial value of the name property.</param>
        /// <param name="is_active">Initial value of the is_active property.</param>
        /// <param name="calculation_required">Initial value of the calculation_required property.</param>
        public static nfz_unit_of_account Createnfz_unit_of_account(int id, string code, string name, bool is_active, bool calculation_required) {
            nfz_unit_of_account nfz_unit_of_account = new nfz_unit_of_account();
            nfz_unit_of_account.id = id;
            nfz_unit_of_account.code = code;
            nfz_unit_of_account.name = name;
            nfz_unit_of_account.is_active = is_active;
            nfz_unit_of_account.calculation_required = calculation_required;
            return nfz_unit_of_account;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int id {
            get {
                return _id;
            }
            set {
                if (_id == value) return;
                this.OnidChanging(value);
                this.ReportPropertyChanging("id");
                _id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id");
                this.OnidChanged();
            }
        }
        private int _id;
        partial void OnidChanging(int value);
        partial void OnidChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public string code {
            get {
                return _code;
            }
            set {
                this.OncodeChanging(value);
                this.ReportPropertyChanging("code");
                _code = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("code");
                this.OncodeChanged();
            }
        }
        private string _code;
        partial void OncodeChanging(string value);
        partial void OncodeChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public string name {
            get {
                return _name;
            }
            set {
                this.OnnameChanging(value);
                this.ReportPropertyChanging("name");
                _name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("name");
                this.OnnameChanged();
            }
        }
        private string _name;
        partial void OnnameChanging(string value);
        partial void OnnameChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public bool is_active {
            get {
                return _is_active;
            }
            set {
                this.Onis_activeChanging(value);
                this.ReportPropertyChanging("is_active");
                _is_active = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("is_active");
                this.Onis_activeChanged();
            }
        }
        private bool _is_active;
        partial void Onis_activeChanging(bool value);
        partial void Onis_activeChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public bool calculation_required {
            get {
                return _calculation_required;
            }
            set {
                this.Oncalculation_requiredChanging(value);
                this.ReportPropertyChanging("calculation_required");
                _calculation_required = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("calculation_required");
                this.Oncalculation_requiredChanged();
            }
        }
        private bool _calculation_required;
        partial void Oncalculation_requiredChanging(bool value);
        partial void Oncalculation_requiredChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_unit_of_account_nfz_contract_input", "nfz_contract_input")]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public nfz_contract_input nfz_contract_input {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_input>("gabonetModel.FK_nfz_unit_of_account_nfz_contract_input", "nfz_contract_input").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_input>("gabonetModel.FK_nfz_unit_of_account_nfz_contract_input", "nfz_contract_input").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<nfz_contract_input> nfz_contract_inputReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_input>("gabonetModel.FK_nfz_unit_of_account_nfz_contract_input", "nfz_contract_input");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_contract_input>("gabonetModel.FK_nfz_unit_of_account_nfz_contract_input", "nfz_contract_input", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_settlement_set_nfz_unit_of_account", "nfz_settlement_set")]
        public EntityCollection<nfz_settlement_set> nfz_settlement_set {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_settlement_set>("gabonetModel.FK_nfz_settlement_set_nfz_unit_of_account", "nfz_settlement_set");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_settlement_set>("gabonetModel.FK_nfz_settlement_set_nfz_unit_of_account", "nfz_settlement_set", value);
                }
            }
        }
    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_product_unit_month")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class nfz_product_unit_month : EntityObject {
        /// <summary>
        /// Create a new nfz_product_unit_month object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="month">Initial value of the month property.</param>
        /// <param name="catalog_code">Initial value of the catalog_code property.</param>
        public static nfz_product_unit_month Createnfz_product_unit_month(int id, decimal month, string catalog_code) {
            nfz_product_unit_month nfz_product_unit_month = new nfz_product_unit_month();
            nfz_product_unit_month.id = id;
            nfz_product_unit_month.month = month;
            nfz_product_unit_month.catalog_code = catalog_code;
            return nfz_product_unit_month;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int id {
            get {
                return _id;
            }
            set {
                if (_id == value) return;
                this.OnidChanging(value);
                this.ReportPropertyChanging("id");
                _id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id");
                this.OnidChanged();
            }
        }
        private int _id;
        partial void OnidChanging(int value);
        partial void OnidChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public decimal month {
            get {
                return _month;
            }
            set {
                this.OnmonthChanging(value);
                this.ReportPropertyChanging("month");
                _month = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("month");
                this.OnmonthChanged();
            }
        }
        private decimal _month;
        partial void OnmonthChanging(decimal value);
        partial void OnmonthChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public string catalog_code {
            get {
                return _catalog_code;
            }
            set {
                this.Oncatalog_codeChanging(value);
                this.ReportPropertyChanging("catalog_code");
                _catalog_code = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("catalog_code");
                this.Oncatalog_codeChanged();
            }
        }
        private string _catalog_code;
        partial void Oncatalog_codeChanging(string value);
        partial void Oncatalog_codeChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_product_unit_month_nfz_product_unit", "nfz_product_unit")]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public nfz_product_unit nfz_product_unit {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_product_unit>("gabonetModel.FK_nfz_product_unit_month_nfz_product_unit", "nfz_product_unit").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_product_unit>("gabonetModel.FK_nfz_product_unit_month_nfz_product_unit", "nfz_product_unit").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<nfz_product_unit> nfz_product_unitReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_product_unit>("gabonetModel.FK_nfz_product_unit_month_nfz_product_unit", "nfz_product_unit");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_product_unit>("gabonetModel.FK_nfz_product_unit_month_nfz_product_unit", "nfz_product_unit", value);
                }
            }
        }
    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_contract_month_param")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class nfz_contract_month_param : EntityObject {
        /// <summary>
        /// Create a new nfz_contract_month_param object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="month">Initial value of the month property.</param>
        public static nfz_contract_month_param Createnfz_contract_month_param(int id, decimal month) {
            nfz_contract_month_param nfz_contract_month_param = new nfz_contract_month_param();
            nfz_contract_month_param.id = id;
            nfz_contract_month_param.month = month;
            return nfz_contract_month_param;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int id {
            get {
                return _id;
            }
            set {
                if (_id == value) return;
                this.OnidChanging(value);
                this.ReportPropertyChanging("id");
                _id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id");
                this.OnidChanged();
            }
        }
        private int _id;
        partial void OnidChanging(int value);
        partial void OnidChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public decimal month {
            get {
                return _month;
            }
            set {
                this.OnmonthChanging(value);
                this.ReportPropertyChanging("month");
                _month = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("month");
                this.OnmonthChanged();
            }
        }
        private decimal _month;
        partial void OnmonthChanging(decimal value);
        partial void OnmonthChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string grouper_version {
            get {
                return _grouper_version;
            }
            set {
                this.Ongrouper_versionChanging(value);
                this.ReportPropertyChanging("grouper_version");
                _grouper_version = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("grouper_version");
                this.Ongrouper_versionChanged();
            }
        }
        private string _grouper_version;
        partial void Ongrouper_versionChanging(string value);
        partial void Ongrouper_versionChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_contract_month_param_nfz_contract_data", "nfz_contract_data")]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public nfz_contract_data nfz_contract_data {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_data>("gabonetModel.FK_nfz_contract_month_param_nfz_contract_data", "nfz_contract_data").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_data>("gabonetModel.FK_nfz_contract_month_param_nfz_contract_data", "nfz_contract_data").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<nfz_contract_data> nfz_contract_dataReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_data>("gabonetModel.FK_nfz_contract_month_param_nfz_contract_data", "nfz_contract_data");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_contract_data>("gabonetModel.FK_nfz_contract_month_param_nfz_contract_data", "nfz_contract_data", value);
                }
            }
        }
    }
}
