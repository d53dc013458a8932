using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Collections.Concurrent;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;


namespace GabinetDB
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="patient_entitlements")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class patient_entitlements : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new patient_entitlements object.
        /// </summary>
        /// <param name="patient_entitlement_id">Initial value of the patient_entitlement_id property.</param>
        /// <param name="active">Initial value of the active property.</param>
        /// <param name="timestamp">Initial value of the timestamp property.</param>
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public static patient_entitlements Createpatient_entitlements(global::System.Int32 patient_entitlement_id, global::System.Boolean active, global::System.Byte[] timestamp)
        {
            var patient_entitlements = new patient_entitlements();
            patient_entitlements.patient_entitlement_id = patient_entitlement_id;
            patient_entitlements.active = active;
            patient_entitlements.timestamp = timestamp;
            return patient_entitlements;
        }

        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.Int32 patient_entitlement_id
        {
            get
            {
                return _patient_entitlement_id;
            }
            set
            {
                if (_patient_entitlement_id == value) return;
                this.Onpatient_entitlement_idChanging(value);
                this.ReportPropertyChanging("patient_entitlement_id");
                _patient_entitlement_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("patient_entitlement_id");
                this.Onpatient_entitlement_idChanged();
            }
        }
        private global::System.Int32 _patient_entitlement_id;
        partial void Onpatient_entitlement_idChanging(global::System.Int32 value);
        partial void Onpatient_entitlement_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.String issuing_authority
        {
            get
            {
                return _issuing_authority;
            }
            set
            {
                this.Onissuing_authorityChanging(value);
                this.ReportPropertyChanging("issuing_authority");
                _issuing_authority = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("issuing_authority");
                this.Onissuing_authorityChanged();
            }
        }
        private global::System.String _issuing_authority;
        partial void Onissuing_authorityChanging(global::System.String value);
        partial void Onissuing_authorityChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.String competent_institution_code
        {
            get
            {
                return _competent_institution_code;
            }
            set
            {
                this.Oncompetent_institution_codeChanging(value);
                this.ReportPropertyChanging("competent_institution_code");
                _competent_institution_code = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("competent_institution_code");
                this.Oncompetent_institution_codeChanged();
            }
        }
        private global::System.String _competent_institution_code;
        partial void Oncompetent_institution_codeChanging(global::System.String value);
        partial void Oncompetent_institution_codeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.String competent_institution_acronym
        {
            get
            {
                return _competent_institution_acronym;
            }
            set
            {
                this.Oncompetent_institution_acronymChanging(value);
                this.ReportPropertyChanging("competent_institution_acronym");
                _competent_institution_acronym = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("competent_institution_acronym");
                this.Oncompetent_institution_acronymChanged();
            }
        }
        private global::System.String _competent_institution_acronym;
        partial void Oncompetent_institution_acronymChanging(global::System.String value);
        partial void Oncompetent_institution_acronymChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.String competent_institution_cwu_code
        {
            get
            {
                return _competent_institution_cwu_code;
            }
            set
            {
                this.Oncompetent_institution_cwu_codeChanging(value);
                this.ReportPropertyChanging("competent_institution_cwu_code");
                _competent_institution_cwu_code = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("competent_institution_cwu_code");
                this.Oncompetent_institution_cwu_codeChanged();
            }
        }
        private global::System.String _competent_institution_cwu_code;
        partial void Oncompetent_institution_cwu_codeChanging(global::System.String value);
        partial void Oncompetent_institution_cwu_codeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.String number
        {
            get
            {
                return _number;
            }
            set
            {
                this.OnnumberChanging(value);
                this.ReportPropertyChanging("number");
                _number = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("number");
                this.OnnumberChanged();
            }
        }
        private global::System.String _number;
        partial void OnnumberChanging(global::System.String value);
        partial void OnnumberChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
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
                _name = StructuralObject.SetValidValue(value, true);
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public Nullable<global::System.DateTime> valid_to
        {
            get
            {
                return _valid_to;
            }
            set
            {
                this.Onvalid_toChanging(value);
                this.ReportPropertyChanging("valid_to");
                _valid_to = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("valid_to");
                this.Onvalid_toChanged();
            }
        }
        private Nullable<global::System.DateTime> _valid_to;
        partial void Onvalid_toChanging(Nullable<global::System.DateTime> value);
        partial void Onvalid_toChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public Nullable<global::System.DateTime> valid_from
        {
            get
            {
                return _valid_from;
            }
            set
            {
                this.Onvalid_fromChanging(value);
                this.ReportPropertyChanging("valid_from");
                _valid_from = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("valid_from");
                this.Onvalid_fromChanged();
            }
        }
        private Nullable<global::System.DateTime> _valid_from;
        partial void Onvalid_fromChanging(Nullable<global::System.DateTime> value);
        partial void Onvalid_fromChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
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

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_patient_entitlements_commons", "commons")]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public commons commons
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<commons>("gabonetModel.fk_patient_entitlements_commons", "commons").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<commons>("gabonetModel.fk_patient_entitlements_commons", "commons").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<commons> commonsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<commons>("gabonetModel.fk_patient_entitlements_commons", "commons");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<commons>("gabonetModel.fk_patient_entitlements_commons", "commons", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_patient_entitlements_countries", "countries")]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public countries countries
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<countries>("gabonetModel.fk_patient_entitlements_countries", "countries").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<countries>("gabonetModel.fk_patient_entitlements_countries", "countries").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<countries> countriesReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<countries>("gabonetModel.fk_patient_entitlements_countries", "countries");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<countries>("gabonetModel.fk_patient_entitlements_countries", "countries", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_patient_entitlements_entitlements", "entitlements")]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public entitlements entitlements
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<entitlements>("gabonetModel.fk_patient_entitlements_entitlements", "entitlements").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<entitlements>("gabonetModel.fk_patient_entitlements_entitlements", "entitlements").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<entitlements> entitlementsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<entitlements>("gabonetModel.fk_patient_entitlements_entitlements", "entitlements");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<entitlements>("gabonetModel.fk_patient_entitlements_entitlements", "entitlements", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_patient_certifying_documents_patient_entitlements", "patient_certifying_documents")]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityCollection<patient_certifying_documents> patient_certifying_documents
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<patient_certifying_documents>("gabonetModel.fk_patient_certifying_documents_patient_entitlements", "patient_certifying_documents");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<patient_certifying_documents>("gabonetModel.fk_patient_certifying_documents_patient_entitlements", "patient_certifying_documents", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_patient_entitlements_patients", "patients")]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public patients patients
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.fk_patient_entitlements_patients", "patients").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.fk_patient_entitlements_patients", "patients").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<patients> patientsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.fk_patient_entitlements_patients", "patients");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<patients>("gabonetModel.fk_patient_entitlements_patients", "patients", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_patient_entitlements_payer_kinds", "payer_kinds")]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public payer_kinds payer_kinds
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<payer_kinds>("gabonetModel.fk_patient_entitlements_payer_kinds", "payer_kinds").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<payer_kinds>("gabonetModel.fk_patient_entitlements_payer_kinds", "payer_kinds").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<payer_kinds> payer_kindsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<payer_kinds>("gabonetModel.fk_patient_entitlements_payer_kinds", "payer_kinds");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<payer_kinds>("gabonetModel.fk_patient_entitlements_payer_kinds", "payer_kinds", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visit_settlement_position_patient_entitlements", "nfz_visit_settlement_position")]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityCollection<nfz_visit_settlement_position> nfz_visit_settlement_position
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_visit_settlement_position>("gabonetModel.FK_nfz_visit_settlement_position_patient_entitlements", "nfz_visit_settlement_position");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_visit_settlement_position>("gabonetModel.FK_nfz_visit_settlement_position_patient_entitlements", "nfz_visit_settlement_position", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_patient_entitlements_payers", "payers")]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public payers payers
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<payers>("gabonetModel.fk_patient_entitlements_payers", "payers").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<payers>("gabonetModel.fk_patient_entitlements_payers", "payers").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<payers> payersReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<payers>("gabonetModel.fk_patient_entitlements_payers", "payers");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<payers>("gabonetModel.fk_patient_entitlements_payers", "payers", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="patient_ids")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class patient_ids : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new patient_ids object.
        /// </summary>
        /// <param name="patient_ids_id">Initial value of the patient_ids_id property.</param>
        /// <param name="value">Initial value of the value property.</param>
        /// <param name="timestamp">Initial value of the timestamp property.</param>
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public static patient_ids Createpatient_ids(global::System.Int32 patient_ids_id, global::System.String value, global::System.Byte[] timestamp)
        {
            var patient_ids = new patient_ids();
            patient_ids.patient_ids_id = patient_ids_id;
            patient_ids.value = value;
            patient_ids.timestamp = timestamp;
            return patient_ids;
        }

        #endregion
    
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.Int32 patient_ids_id
        {
            get
            {
                return _patient_ids_id;
            }
            set
            {
                if (_patient_ids_id == value) return;
                this.Onpatient_ids_idChanging(value);
                this.ReportPropertyChanging("patient_ids_id");
                _patient_ids_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("patient_ids_id");
                this.Onpatient_ids_idChanged();
            }
        }
        private global::System.Int32 _patient_ids_id;
        partial void Onpatient_ids_idChanging(global::System.Int32 value);
        partial void Onpatient_ids_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.String value
        {
            get
            {
                return _value;
            }
            set
            {
                this.OnvalueChanging(value);
                this.ReportPropertyChanging("value");
                _value = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("value");
                this.OnvalueChanged();
            }
        }
        private global::System.String _value;
        partial void OnvalueChanging(global::System.String value);
        partial void OnvalueChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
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
                _name = StructuralObject.SetValidValue(value, true);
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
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

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_patient_ids_patients", "patients")]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public patients patients
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.fk_patient_ids_patients", "patients").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.fk_patient_ids_patients", "patients").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<patients> patientsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.fk_patient_ids_patients", "patients");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<patients>("gabonetModel.fk_patient_ids_patients", "patients", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_patient_ids_ssn_type", "ssn_type")]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public ssn_type ssn_type
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ssn_type>("gabonetModel.fk_patient_ids_ssn_type", "ssn_type").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ssn_type>("gabonetModel.fk_patient_ids_ssn_type", "ssn_type").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<ssn_type> ssn_typeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ssn_type>("gabonetModel.fk_patient_ids_ssn_type", "ssn_type");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ssn_type>("gabonetModel.fk_patient_ids_ssn_type", "ssn_type", value);
                }
            }
        }

        #endregion

    }

    #endregion
    
}
