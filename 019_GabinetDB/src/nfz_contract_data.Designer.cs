using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace GabinetDB
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_contract_data")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class nfz_contract_data : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new nfz_contract_data object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="date">Initial value of the date property.</param>
        /// <param name="date_from">Initial value of the date_from property.</param>
        /// <param name="date_to">Initial value of the date_to property.</param>
        /// <param name="account">Initial value of the account property.</param>
        public static nfz_contract_data Createnfz_contract_data(global::System.Int32 id, global::System.DateTime date, global::System.DateTime date_from, global::System.DateTime date_to, global::System.String account)
        {
            nfz_contract_data nfz_contract_data = new nfz_contract_data();
            nfz_contract_data.id = id;
            nfz_contract_data.date = date;
            nfz_contract_data.date_from = date_from;
            nfz_contract_data.date_to = date_to;
            nfz_contract_data.account = account;
            return nfz_contract_data;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id == value) return;
                OnidChanging(value);
                ReportPropertyChanging("id");
                _id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id");
                OnidChanged();
            }
        }
        private global::System.Int32 _id;
        partial void OnidChanging(global::System.Int32 value);
        partial void OnidChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime date
        {
            get
            {
                return _date;
            }
            set
            {
                OndateChanging(value);
                ReportPropertyChanging("date");
                _date = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("date");
                OndateChanged();
            }
        }
        private global::System.DateTime _date;
        partial void OndateChanging(global::System.DateTime value);
        partial void OndateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime date_from
        {
            get
            {
                return _date_from;
            }
            set
            {
                Ondate_fromChanging(value);
                ReportPropertyChanging("date_from");
                _date_from = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("date_from");
                Ondate_fromChanged();
            }
        }
        private global::System.DateTime _date_from;
        partial void Ondate_fromChanging(global::System.DateTime value);
        partial void Ondate_fromChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime date_to
        {
            get
            {
                return _date_to;
            }
            set
            {
                Ondate_toChanging(value);
                ReportPropertyChanging("date_to");
                _date_to = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("date_to");
                Ondate_toChanged();
            }
        }
        private global::System.DateTime _date_to;
        partial void Ondate_toChanging(global::System.DateTime value);
        partial void Ondate_toChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> amount_of_the_contract
        {
            get
            {
                return _amount_of_the_contract;
            }
            set
            {
                Onamount_of_the_contractChanging(value);
                ReportPropertyChanging("amount_of_the_contract");
                _amount_of_the_contract = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("amount_of_the_contract");
                Onamount_of_the_contractChanged();
            }
        }
        private Nullable<global::System.Decimal> _amount_of_the_contract;
        partial void Onamount_of_the_contractChanging(Nullable<global::System.Decimal> value);
        partial void Onamount_of_the_contractChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String contractor
        {
            get
            {
                return _contractor;
            }
            set
            {
                OncontractorChanging(value);
                ReportPropertyChanging("contractor");
                _contractor = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("contractor");
                OncontractorChanged();
            }
        }
        private global::System.String _contractor;
        partial void OncontractorChanging(global::System.String value);
        partial void OncontractorChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String account
        {
            get
            {
                return _account;
            }
            set
            {
                OnaccountChanging(value);
                ReportPropertyChanging("account");
                _account = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("account");
                OnaccountChanged();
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
        public global::System.String account_owner_name
        {
            get
            {
                return _account_owner_name;
            }
            set
            {
                Onaccount_owner_nameChanging(value);
                ReportPropertyChanging("account_owner_name");
                _account_owner_name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("account_owner_name");
                Onaccount_owner_nameChanged();
            }
        }
        private global::System.String _account_owner_name;
        partial void Onaccount_owner_nameChanging(global::System.String value);
        partial void Onaccount_owner_nameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String account_owner_street
        {
            get
            {
                return _account_owner_street;
            }
            set
            {
                Onaccount_owner_streetChanging(value);
                ReportPropertyChanging("account_owner_street");
                _account_owner_street = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("account_owner_street");
                Onaccount_owner_streetChanged();
            }
        }
        private global::System.String _account_owner_street;
        partial void Onaccount_owner_streetChanging(global::System.String value);
        partial void Onaccount_owner_streetChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String account_owner_zipcode
        {
            get
            {
                return _account_owner_zipcode;
            }
            set
            {
                Onaccount_owner_zipcodeChanging(value);
                ReportPropertyChanging("account_owner_zipcode");
                _account_owner_zipcode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("account_owner_zipcode");
                Onaccount_owner_zipcodeChanged();
            }
        }
        private global::System.String _account_owner_zipcode;
        partial void Onaccount_owner_zipcodeChanging(global::System.String value);
        partial void Onaccount_owner_zipcodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String account_owner_city
        {
            get
            {
                return _account_owner_city;
            }
            set
            {
                Onaccount_owner_cityChanging(value);
                ReportPropertyChanging("account_owner_city");
                _account_owner_city = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("account_owner_city");
                Onaccount_owner_cityChanged();
            }
        }
        private global::System.String _account_owner_city;
        partial void Onaccount_owner_cityChanging(global::System.String value);
        partial void Onaccount_owner_cityChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_contract_nfz_contract_data", "nfz_contract")]
        public EntityCollection<nfz_contract> nfz_contract
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_contract>("gabonetModel.FK_nfz_contract_nfz_contract_data", "nfz_contract");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_contract>("gabonetModel.FK_nfz_contract_nfz_contract_data", "nfz_contract", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_contract_annex_nfz_contract_data", "nfz_contract_annex")]
        public EntityCollection<nfz_contract_annex> nfz_contract_annex
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_contract_annex>("gabonetModel.FK_nfz_contract_annex_nfz_contract_data", "nfz_contract_annex");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_contract_annex>("gabonetModel.FK_nfz_contract_annex_nfz_contract_data", "nfz_contract_annex", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_contract_period_of_settlement_nfz_contract_data", "nfz_contract_period_of_settlement")]
        public EntityCollection<nfz_contract_period_of_settlement> nfz_contract_period_of_settlement
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_contract_period_of_settlement>("gabonetModel.FK_nfz_contract_period_of_settlement_nfz_contract_data", "nfz_contract_period_of_settlement");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_contract_period_of_settlement>("gabonetModel.FK_nfz_contract_period_of_settlement_nfz_contract_data", "nfz_contract_period_of_settlement", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_contract_plan_position_nfz_contract_data", "nfz_contract_plan_position")]
        public EntityCollection<nfz_contract_plan_position> nfz_contract_plan_position
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_contract_plan_position>("gabonetModel.FK_nfz_contract_plan_position_nfz_contract_data", "nfz_contract_plan_position");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_contract_plan_position>("gabonetModel.FK_nfz_contract_plan_position_nfz_contract_data", "nfz_contract_plan_position", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_contract_poz_group_nfz_contract_data", "nfz_contract_poz_group")]
        public EntityCollection<nfz_contract_poz_group> nfz_contract_poz_group
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_contract_poz_group>("gabonetModel.FK_nfz_contract_poz_group_nfz_contract_data", "nfz_contract_poz_group");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_contract_poz_group>("gabonetModel.FK_nfz_contract_poz_group_nfz_contract_data", "nfz_contract_poz_group", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_contract_month_param_nfz_contract_data", "nfz_contract_month_param")]
        public EntityCollection<nfz_contract_month_param> nfz_contract_month_param
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_contract_month_param>("gabonetModel.FK_nfz_contract_month_param_nfz_contract_data", "nfz_contract_month_param");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_contract_month_param>("gabonetModel.FK_nfz_contract_month_param_nfz_contract_data", "nfz_contract_month_param", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_contract_data_nfz_settlement_kind", "nfz_settlement_kind")]
        public nfz_settlement_kind nfz_settlement_kind
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_settlement_kind>("gabonetModel.FK_nfz_contract_data_nfz_settlement_kind", "nfz_settlement_kind").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_settlement_kind>("gabonetModel.FK_nfz_contract_data_nfz_settlement_kind", "nfz_settlement_kind").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<nfz_settlement_kind> nfz_settlement_kindReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_settlement_kind>("gabonetModel.FK_nfz_contract_data_nfz_settlement_kind", "nfz_settlement_kind");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_settlement_kind>("gabonetModel.FK_nfz_contract_data_nfz_settlement_kind", "nfz_settlement_kind", value);
                }
            }
        }

        #endregion
    }
}
