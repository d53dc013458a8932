using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace GabinetDB
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="ssn_type")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ssn_type : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new ssn_type object.
        /// </summary>
        /// <param name="ssn_type_id">Initial value of ssn_type_id.</param>
        /// <param name="name">Initial value of name.</param>
        /// <param name="active">Initial value of active.</param>
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public static ssn_type Createssn_type(global::System.Int16 ssn_type_id, global::System.String name, global::System.Boolean active)
        {
            ssn_type ssn_type = new ssn_type();
            ssn_type.ssn_type_id = ssn_type_id;
            ssn_type.name = name;
            ssn_type.active = active;
            return ssn_type;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 ssn_type_id
        {
            get
            {
                return _ssn_type_id;
            }
            set
            {
                if (_ssn_type_id == value) return;
                this.Onssn_type_idChanging(value);
                this.ReportPropertyChanging("ssn_type_id");
                _ssn_type_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ssn_type_id");
                this.Onssn_type_idChanged();
            }
        }
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Int16 _ssn_type_id;
        partial void Onssn_type_idChanging(global::System.Int16 value);
        partial void Onssn_type_idChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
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
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.String _name;
        partial void OnnameChanging(global::System.String value);
        partial void OnnameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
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
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Boolean _active;
        partial void OnactiveChanging(global::System.Boolean value);
        partial void OnactiveChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarPropertyAttribute()]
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
                _code = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("code");
                this.OncodeChanged();
            }
        }
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.String _code;
        partial void OncodeChanging(global::System.String value);
        partial void OncodeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> from_date
        {
            get
            {
                return _from_date;
            }
            set
            {
                this.Onfrom_dateChanging(value);
                this.ReportPropertyChanging("from_date");
                _from_date = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("from_date");
                this.Onfrom_dateChanged();
            }
        }
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private Nullable<global::System.DateTime> _from_date;
        partial void Onfrom_dateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void Onfrom_dateChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> to_date
        {
            get
            {
                return _to_date;
            }
            set
            {
                this.Onto_dateChanging(value);
                this.ReportPropertyChanging("to_date");
                _to_date = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("to_date");
                this.Onto_dateChanged();
            }
        }
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private Nullable<global::System.DateTime> _to_date;
        partial void Onto_dateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void Onto_dateChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String info
        {
            get
            {
                return _info;
            }
            set
            {
                this.OninfoChanging(value);
                this.ReportPropertyChanging("info");
                _info = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("info");
                this.OninfoChanged();
            }
        }
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.String _info;
        partial void OninfoChanging(global::System.String value);
        partial void OninfoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> replaced_by_idx
        {
            get
            {
                return _replaced_by_idx;
            }
            set
            {
                this.Onreplaced_by_idxChanging(value);
                this.ReportPropertyChanging("replaced_by_idx");
                _replaced_by_idx = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("replaced_by_idx");
                this.Onreplaced_by_idxChanged();
            }
        }
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private Nullable<global::System.Int32> _replaced_by_idx;
        partial void Onreplaced_by_idxChanging(global::System.Nullable<global::System.Int32> value);
        partial void Onreplaced_by_idxChanged();
        #endregion
    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patients_ssn_type", "patients")]
        public EntityCollection<patients> patients
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<patients>("gabonetModel.FK_patients_ssn_type", "patients");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<patients>("gabonetModel.FK_patients_ssn_type", "patients", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patient_archive_ssn_type", "patient_archive")]
        public EntityCollection<patient_archive> patient_archive
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<patient_archive>("gabonetModel.FK_patient_archive_ssn_type", "patient_archive");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<patient_archive>("gabonetModel.FK_patient_archive_ssn_type", "patient_archive", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_ssn_type_dictionaries", "dictionaries")]
        public dictionaries dictionaries
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<dictionaries>("gabonetModel.fk_ssn_type_dictionaries", "dictionaries").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<dictionaries>("gabonetModel.fk_ssn_type_dictionaries", "dictionaries").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<dictionaries> dictionariesReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<dictionaries>("gabonetModel.fk_ssn_type_dictionaries", "dictionaries");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<dictionaries>("gabonetModel.fk_ssn_type_dictionaries", "dictionaries", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_patient_ids_ssn_type", "patient_ids")]
        public EntityCollection<patient_ids> patient_ids
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<patient_ids>("gabonetModel.fk_patient_ids_ssn_type", "patient_ids");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<patient_ids>("gabonetModel.fk_patient_ids_ssn_type", "patient_ids", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [GeneratedCode("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_patient_ssn_type", "nfz_patient")]
        public EntityCollection<nfz_patient> nfz_patient
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_patient>("gabonetModel.FK_nfz_patient_ssn_type", "nfz_patient");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_patient>("gabonetModel.FK_nfz_patient_ssn_type", "nfz_patient", value);
                }
            }
        }
        #endregion
    }

    #endregion
    
}
