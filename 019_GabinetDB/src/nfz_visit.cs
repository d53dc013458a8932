namespace GabinetDB

{
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_visit")]
    [SerializableAttribute()]
    public class nfz_visit : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new nfz_visit object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="date_from">Initial value of the date_from property.</param>
        /// <param name="active">Initial value of the active property.</param>
        /// <param name="is_first">Initial value of the is_first property.</param>
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public static nfz_visit Createnfz_visit(global::System.Int32 id, global::System.DateTime date_from, global::System.Boolean active, global::System.Boolean is_first)
        {
            nfz_visit nfz_visit = new nfz_visit();
            nfz_visit.id = id;
            nfz_visit.date_from = date_from;
            nfz_visit.active = active;
            nfz_visit.is_first = is_first;
            return nfz_visit;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id == value) return;
                this.ReportPropertyChanging("id");
                _id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id");
            }
        }
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Int32 _id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public Nullable<global::System.Int32> lab_idx
        {
            get
            {
                return _lab_idx;
            }
            set
            {
                this.ReportPropertyChanging("lab_idx");
                _lab_idx = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("lab_idx");
            }
        }
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private Nullable<global::System.Int32> _lab_idx;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.DateTime date_from
        {
            get
            {
                return _date_from;
            }
            set
            {
                this.ReportPropertyChanging("date_from");
                _date_from = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("date_from");
            }
        }
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.DateTime _date_from;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public Nullable<global::System.DateTime> date_to
        {
            get
            {
                return _date_to;
            }
            set
            {
                this.ReportPropertyChanging("date_to");
                _date_to = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("date_to");
            }
        }
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private Nullable<global::System.DateTime> _date_to;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public Nullable<global::System.Int32> treatment_days
        {
            get
            {
                return _treatment_days;
            }
            set
            {
                this.ReportPropertyChanging("treatment_days");
                _treatment_days = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("treatment_days");
            }
        }
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private Nullable<global::System.Int32> _treatment_days;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.String main_idc10
        {
            get
            {
                return _main_idc10;
            }
            set
            {
                this.ReportPropertyChanging("main_idc10");
                _main_idc10 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("main_idc10");
            }
        }
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.String _main_idc10;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.String icd10_1
        {
            get
            {
                return _icd10_1;
            }
            set
            {
                this.ReportPropertyChanging("icd10_1");
                _icd10_1 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("icd10_1");
            }
        }
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.String _icd10_1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.String icd10_2
        {
            get
            {
                return _icd10_2;
            }
            set
            {
                this.ReportPropertyChanging("icd10_2");
                _icd10_2 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("icd10_2");
            }
        }
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.String _icd10_2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.String icd10_3
        {
            get
            {
                return _icd10_3;
            }
            set
            {
                this.ReportPropertyChanging("icd10_3");
                _icd10_3 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("icd10_3");
            }
        }
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.String _icd10_3;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.Boolean active
        {
            get
            {
                return _active;
            }
            set
            {
                this.ReportPropertyChanging("active");
                _active = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("active");
            }
        }
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Boolean _active;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.String icd10_concat
        {
            get
            {
                return _icd10_concat;
            }
            set
            {
                this.ReportPropertyChanging("icd10_concat");
                _icd10_concat = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("icd10_concat");
            }
        }
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.String _icd10_concat;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.String icd9_concat
        {
            get
            {
                return _icd9_concat;
            }
            set
            {
                this.ReportPropertyChanging("icd9_concat");
                _icd9_concat = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("icd9_concat");
            }
        }
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.String _icd9_concat;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public Nullable<global::System.Int32> continuation_code
        {
            get
            {
                return _continuation_code;
            }
            set
            {
                this.ReportPropertyChanging("continuation_code");
                _continuation_code = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("continuation_code");
            }
        }
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private Nullable<global::System.Int32> _continuation_code;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public global::System.Boolean is_first
        {
            get
            {
                return _is_first;
            }
            set
            {
                this.ReportPropertyChanging("is_first");
                _is_first = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("is_first");
            }
        }
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private global::System.Boolean _is_first;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public Nullable<global::System.Boolean> is_paper_prescription
        {
            get
            {
                return _is_paper_prescription;
            }
            set
            {
                this.ReportPropertyChanging("is_paper_prescription");
                _is_paper_prescription = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("is_paper_prescription");
            }
        }
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        private Nullable<global::System.Boolean> _is_paper_prescription;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visit_settlement_position_nfz_visit", "nfz_visit_settlement_position")]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityCollection<nfz_visit_settlement_position> nfz_visit_settlement_position
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_visit_settlement_position>("gabonetModel.FK_nfz_visit_settlement_position_nfz_visit", "nfz_visit_settlement_position");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_visit_settlement_position>("gabonetModel.FK_nfz_visit_settlement_position_nfz_visit", "nfz_visit_settlement_position", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visit_nfz_visits_set", "nfz_visits_set")]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public nfz_visits_set nfz_visits_set_1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_visits_set>("gabonetModel.FK_nfz_visit_nfz_visits_set", "nfz_visits_set").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_visits_set>("gabonetModel.FK_nfz_visit_nfz_visits_set", "nfz_visits_set").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<nfz_visits_set> nfz_visits_set_1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_visits_set>("gabonetModel.FK_nfz_visit_nfz_visits_set", "nfz_visits_set");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_visits_set>("gabonetModel.FK_nfz_visit_nfz_visits_set", "nfz_visits_set", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visit_admission_mode", "admission_mode")]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public admission_mode admission_mode
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<admission_mode>("gabonetModel.FK_nfz_visit_admission_mode", "admission_mode").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<admission_mode>("gabonetModel.FK_nfz_visit_admission_mode", "admission_mode").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<admission_mode> admission_modeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<admission_mode>("gabonetModel.FK_nfz_visit_admission_mode", "admission_mode");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<admission_mode>("gabonetModel.FK_nfz_visit_admission_mode", "admission_mode", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visit_visit_code", "visit_code")]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public visit_code visit_code
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visit_code>("gabonetModel.FK_nfz_visit_visit_code", "visit_code").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visit_code>("gabonetModel.FK_nfz_visit_visit_code", "visit_code").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<visit_code> visit_codeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visit_code>("gabonetModel.FK_nfz_visit_visit_code", "visit_code");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visit_code>("gabonetModel.FK_nfz_visit_visit_code", "visit_code", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visit_nfz_cell", "nfz_cell")]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public nfz_cell nfz_cell
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_cell>("gabonetModel.FK_nfz_visit_nfz_cell", "nfz_cell").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_cell>("gabonetModel.FK_nfz_visit_nfz_cell", "nfz_cell").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<nfz_cell> nfz_cellReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_cell>("gabonetModel.FK_nfz_visit_nfz_cell", "nfz_cell");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_cell>("gabonetModel.FK_nfz_visit_nfz_cell", "nfz_cell", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visit_icd9_nfz_visit", "nfz_visit_icd9")]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityCollection<nfz_visit_icd9> nfz_visit_icd9
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_visit_icd9>("gabonetModel.FK_nfz_visit_icd9_nfz_visit", "nfz_visit_icd9");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_visit_icd9>("gabonetModel.FK_nfz_visit_icd9_nfz_visit", "nfz_visit_icd9", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visit_confirmation_nfz_visit", "nfz_visit_confirmation")]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityCollection<nfz_visit_confirmation> nfz_visit_confirmation
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_visit_confirmation>("gabonetModel.FK_nfz_visit_confirmation_nfz_visit", "nfz_visit_confirmation");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_visit_confirmation>("gabonetModel.FK_nfz_visit_confirmation_nfz_visit", "nfz_visit_confirmation", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visit_visits", "visits")]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public visits visits
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_nfz_visit_visits", "visits").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_nfz_visit_visits", "visits").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<visits> visitsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_nfz_visit_visits", "visits");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visits>("gabonetModel.FK_nfz_visit_visits", "visits", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_nfz_visit_visit_code_exam", "visit_code_exam")]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public visit_code_exam visit_code_exam
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visit_code_exam>("gabonetModel.fk_nfz_visit_visit_code_exam", "visit_code_exam").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visit_code_exam>("gabonetModel.fk_nfz_visit_visit_code_exam", "visit_code_exam").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<visit_code_exam> visit_code_examReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visit_code_exam>("gabonetModel.fk_nfz_visit_visit_code_exam", "visit_code_exam");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visit_code_exam>("gabonetModel.fk_nfz_visit_visit_code_exam", "visit_code_exam", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visit_msg_version", "msg_version")]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public msg_version msg_version
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<msg_version>("gabonetModel.FK_nfz_visit_msg_version", "msg_version").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<msg_version>("gabonetModel.FK_nfz_visit_msg_version", "msg_version").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<msg_version> msg_versionReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<msg_version>("gabonetModel.FK_nfz_visit_msg_version", "msg_version");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<msg_version>("gabonetModel.FK_nfz_visit_msg_version", "msg_version", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_nfz_visit_visit_code_stat", "visit_code_stat")]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public visit_code_stat visit_code_stat
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visit_code_stat>("gabonetModel.fk_nfz_visit_visit_code_stat", "visit_code_stat").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visit_code_stat>("gabonetModel.fk_nfz_visit_visit_code_stat", "visit_code_stat").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        [GeneratedCodeAttribute("System.Data.Entity.Design.EntityClassGenerator", "4.0.0.0")]
        public EntityReference<visit_code_stat> visit_code_statReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visit_code_stat>("gabonetModel.fk_nfz_visit_visit_code_stat", "visit_code_stat");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visit_code_stat>("gabonetModel.fk_nfz_visit_visit_code_stat", "visit_code_stat", value);
                }
            }
        }

        #endregion
    }

}
