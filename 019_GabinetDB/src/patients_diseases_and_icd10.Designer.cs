#pragma warning disable 1591

namespace GabinetDB
{
    using System;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.EntityClient;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="patients_diseases")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class patients_diseases : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new patients_diseases object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="active">Initial value of the active property.</param>
        /// <param name="timestamp">Initial value of the timestamp property.</param>
        public static patients_diseases Createpatients_diseases(global::System.Int32 id, global::System.Boolean active, global::System.Byte[] timestamp)
        {
            patients_diseases patients_diseases = new patients_diseases();
            patients_diseases.id = id;
            patients_diseases.active = active;
            patients_diseases.timestamp = timestamp;
            return patients_diseases;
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
                this.Onidchanging(value);
                this.ReportPropertyChanging("id");
                this._id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id");
                this.Onidchanged();
            }
        }
        private global::System.Int32 _id;
        partial void Onidchanging(global::System.Int32 value);
        partial void Onidchanged();
        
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
                this._active = StructuralObject.SetValidValue(value);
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
        public global::System.Byte[] timestamp
        {
            get
            {
                return StructuralObject.GetValidValue(_timestamp);
            }
            set
            {
                this.ontimestampChanging(value);
                this.ReportPropertyChanging("timestamp");
                this._timestamp = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("timestamp");
                this.ontimestampChanged();
            }
        }
        private global::System.Byte[] _timestamp;
        partial void ontimestampChanging(global::System.Byte[] value);
        partial void ontimestampChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> refund_end
        {
            get
            {
                return _refund_end;
            }
            set
            {
                this.onrefund_endChanging(value);
                this.ReportPropertyChanging("refund_end");
                this._refund_end = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("refund_end");
                this.onrefund_endChanged();
            }
        }
        private Nullable<global::System.DateTime> _refund_end;
        partial void onrefund_endChanging(Nullable<global::System.DateTime> value);
        partial void onrefund_endChanged();
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patients_diseases_diseases", "diseases")]
        public diseases diseases
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<diseases>("gabonetModel.FK_patients_diseases_diseases", "diseases").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<diseases>("gabonetModel.FK_patients_diseases_diseases", "diseases").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<diseases> diseasesReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<diseases>("gabonetModel.FK_patients_diseases_diseases", "diseases");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<diseases>("gabonetModel.FK_patients_diseases_diseases", "diseases", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patients_diseases_patients", "patients")]
        public patients patients
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_patients_diseases_patients", "patients").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_patients_diseases_patients", "patients").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<patients> patientsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_patients_diseases_patients", "patients");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<patients>("gabonetModel.FK_patients_diseases_patients", "patients", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_disease_patients_diseases", "visit_disease")]
        public EntityCollection<visit_disease> visit_disease
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<visit_disease>("gabonetModel.FK_visit_disease_patients_diseases", "visit_disease");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<visit_disease>("gabonetModel.FK_visit_disease_patients_diseases", "visit_disease", value);
                }
            }
        }
        #endregion
    }
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="patients_icd10")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class patients_icd10 : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new patients_icd10 object.
        /// </summary>
        /// <param name="patients_icd101">Initial value of the patients_icd101 property.</param>
        /// <param name="active">Initial value of the active property.</param>
        /// <param name="is_suspicion">Initial value of the is_suspicion property.</param>
        public static patients_icd10 Createpatients_icd10(global::System.Int32 patients_icd101, global::System.Boolean active, global::System.Boolean is_suspicion)
        {
            patients_icd10 patients_icd10 = new patients_icd10();
            patients_icd10.patients_icd101 = patients_icd101;
            patients_icd10.active = active;
            patients_icd10.is_suspicion = is_suspicion;
            return patients_icd10;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 patients_icd101
        {
            get
            {
                return _patients_icd101;
            }
            set
            {
                if (_patients_icd101 == value) return;
                this.Onpatients_icd101Changing(value);
                this.ReportPropertyChanging("patients_icd101");
                this._patients_icd101 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("patients_icd101");
                this.Onpatients_icd101Changed();
            }
        }
        private global::System.Int32 _patients_icd101;
        partial void Onpatients_icd101Changing(global::System.Int32 value);
        partial void Onpatients_icd101Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String notes
        {
            get
            {
                return _notes;
            }
            set
            {
                this.OnnotesChanging(value);
                this.ReportPropertyChanging("notes");
                this._notes = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("notes");
                this.OnnotesChanged();
            }
        }
        private global::System.String _notes;
        partial void OnnotesChanging(global::System.String value);
        partial void OnnotesChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> date
        {
            get
            {
                return _date;
            }
            set
            {
                this.ondateChanging(value);
                this.ReportPropertyChanging("date");
                this._date = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("date");
                this.ondateChanged();
            }
        }
        private Nullable<global::System.DateTime> _date;
        partial void ondateChanging(Nullable<global::System.DateTime> value);
        partial void ondateChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> date_to
        {
            get
            {
                return _date_to;
            }
            set
            {
                this.ondate_toChanging(value);
                this.ReportPropertyChanging("date_to");
                this._date_to = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("date_to");
                this.ondate_toChanged();
            }
        }
        private Nullable<global::System.DateTime> _date_to;
        partial void ondate_toChanging(Nullable<global::System.DateTime> value);
        partial void ondate_toChanged();
        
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
                this._active = StructuralObject.SetValidValue(value);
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
        public global::System.Boolean is_suspicion
        {
            get
            {
                return _is_suspicion;
            }
            set
            {
                this.Onis_suspicionChanging(value);
                this.ReportPropertyChanging("is_suspicion");
                this._is_suspicion = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("is_suspicion");
                this.Onis_suspicionChanged();
            }
        }
        private global::System.Boolean _is_suspicion;
        partial void Onis_suspicionChanging(global::System.Boolean value);
        partial void Onis_suspicionChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.Byte[] timestamp
        {
            get
            {
                return StructuralObject.GetValidValue(_timestamp);
            }
            set
            {
                this.ontimestampChanging(value);
                this.ReportPropertyChanging("timestamp");
                this._timestamp = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("timestamp");
                this.ontimestampChanged();
            }
        }
        private global::System.Byte[] _timestamp;
        partial void ontimestampChanging(global::System.Byte[] value);
        partial void ontimestampChanged();
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patients_icd10_icd101", "icd10")]
        public icd10 icd10
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<icd10>("gabonetModel.FK_patients_icd10_icd101", "icd10").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<icd10>("gabonetModel.FK_patients_icd10_icd101", "icd10").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<icd10> icd10Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<icd10>("gabonetModel.FK_patients_icd10_icd101", "icd10");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<icd10>("gabonetModel.FK_patients_icd10_icd101", "icd10", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patients_icd10_icd10_kind", "icd10_kind")]
        public icd10_kind icd10_kind
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<icd10_kind>("gabonetModel.FK_patients_icd10_icd10_kind", "icd10_kind").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<icd10_kind>("gabonetModel.FK_patients_icd10_icd10_kind", "icd10_kind").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<icd10_kind> icd10_kindReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<icd10_kind>("gabonetModel.FK_patients_icd10_icd10_kind", "icd10_kind");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<icd10_kind>("gabonetModel.FK_patients_icd10_icd10_kind", "icd10_kind", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patients_icd10_patients", "patients")]
        public patients patients
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_patients_icd10_patients", "patients").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_patients_icd10_patients", "patients").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<patients> patientsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_patients_icd10_patients", "patients");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<patients>("gabonetModel.FK_patients_icd10_patients", "patients", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patients_icd10_staff", "staff")]
        public staff staff
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_patients_icd10_staff", "staff").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_patients_icd10_staff", "staff").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<staff> staffReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_patients_icd10_staff", "staff");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<staff>("gabonetModel.FK_patients_icd10_staff", "staff", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_icd10_patients_icd10", "visit_icd10")]
        public EntityCollection<visit_icd10> visit_icd10
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<visit_icd10>("gabonetModel.FK_visit_icd10_patients_icd10", "visit_icd10");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<visit_icd10>("gabonetModel.FK_visit_icd10_patients_icd10", "visit_icd10", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patients_icd10_visits", "visits")]
        public visits visits
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_patients_icd10_visits", "visits").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_patients_icd10_visits", "visits").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<visits> visitsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_patients_icd10_visits", "visits");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visits>("gabonetModel.FK_patients_icd10_visits", "visits", value);
                }
            }
        }
        #endregion
    }
}
#pragma warning restore 1591
