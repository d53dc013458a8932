/*
 * Maps the visits entity type of the gabonetModel conceptual model onto an Entity Framework
 * EntityObject. It holds the visit's scalar columns and navigation to the entities linked to a
 * visit. Every scalar setter runs the same sequence: a partial Changing hook,
 * ReportPropertyChanging, a store through StructuralObject.SetValidValue, ReportPropertyChanged,
 * then a partial Changed hook. This lets the change tracker and any hook bodies see each
 * assignment. Navigation properties hold no fields of their own; they read and write through the
 * RelationshipManager inherited from EntityObject, keyed by an association name and a role name.
 * Createvisits fills the non-nullable columns in one call.
 */
namespace GabinetDB
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="visits")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class visits : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new visits object.
        /// </summary>
        /// <param name="visit_id">Initial value of the visit_id property.</param>
        /// <param name="vbegin">Initial value of the vbegin property.</param>
        /// <param name="vend">Initial value of the vend property.</param>
        /// <param name="active">Initial value of the active property.</param>
        /// <param name="closed">Initial value of the closed property.</param>
        /// <param name="doctor_name">Initial value of the doctor_name property.</param>
        /// <param name="institute_header">Initial value of the institute_header property.</param>
        public static visits Createvisits(global::System.Int32 visit_id, global::System.DateTime vbegin, global::System.DateTime vend, global::System.Boolean active, global::System.Boolean closed, global::System.String doctor_name, global::System.String institute_header)
        {
            // The new object is not attached to any context, so the change reports raised by the
            // setters below have no state entry to update. Only the partial hooks, if they have
            // bodies, observe these assignments.
            visits visits = new visits();
            // A new object's _visit_id is already 0, so passing 0 hits the setter's equality check
            // and returns early: no hook runs and nothing is reported. Any other number, for
            // example 42, runs the full hook, report, store, report, hook sequence.
            visits.visit_id = visit_id;
            // vbegin and vend are stored as given and nothing here compares them, so a vend
            // earlier than vbegin is accepted.
            visits.vbegin = vbegin;
            visits.vend = vend;
            // active and closed are set independently, and neither setter looks at the other flag,
            // so every combination of the two is accepted.
            visits.active = active;
            visits.closed = closed;
            // Both of these setters pass isNullable false to SetValidValue, so a null for either
            // one throws. Createvisits then ends without returning, and the partly filled object
            // is left unreachable.
            visits.doctor_name = doctor_name;
            visits.institute_header = institute_header;
            // The optional columns (icd10, timestamp and the three icd10_coexisting values) stay
            // null, and each navigation collection starts empty until the caller or a context
            // fills it.
            return visits;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// Entity key column. EntityKeyProperty=true makes visit_id the value the object state
        /// manager uses to identify this visit, and IsNullable=false keeps null out of the model.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int visit_id
        {
            get
            {
                return _visit_id;
            }
            set
            {
                // Returning early on an equal value stops a same-value assignment from being
                // reported. The change tracker rejects a reported change to the key of an entity
                // it tracks, so without this check even rewriting the current id on a tracked
                // visit could throw.
                if (_visit_id == value) return;
                // Runs before anything is reported, so a partial body can inspect the incoming id
                // or throw to stop the assignment with nothing reported or stored. With no body in
                // any part of the partial class, the call does nothing.
                Onvisit_idChanging(value);
                ReportPropertyChanging("visit_id");
                // The field changes only between the two reports. PropertyChanging handlers
                // therefore still read the old id, and PropertyChanged handlers read the new one.
                _visit_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("visit_id");
                // The Changed hook runs last, after the tracker and PropertyChanged listeners have
                // already seen the new value.
                Onvisit_idChanged();
            }
        }
        /// <summary>
        /// Backing field read directly by the getter. Writing it directly would skip the hooks and
        /// the change reports, so other code assigns through the property.
        /// </summary>
        private int _visit_id;
        /// <summary>
        /// A body for either hook must be declared partial with exactly this name and signature;
        /// only then is it tied to the calls in the setter.
        /// </summary>
        partial void Onvisit_idChanging(int value);
        partial void Onvisit_idChanged();
    
        /// <summary>
        /// Non-nullable DateTime column. Unlike visit_id, this setter has no equality check, so
        /// assigning the current value again still runs both hooks and both reports.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime vbegin
        {
            get
            {
                return _vbegin;
            }
            set
            {
                // Same order as the key setter, so _vbegin keeps its old value until both
                // OnvbeginChanging and ReportPropertyChanging have returned.
                OnvbeginChanging(value);
                ReportPropertyChanging("vbegin");
                _vbegin = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("vbegin");
                OnvbeginChanged();
            }
        }
        /// <summary>
        /// Backing field for vbegin. It holds DateTime.MinValue on a new object until the factory
        /// or a caller assigns it.
        /// </summary>
        private global::System.DateTime _vbegin;
        partial void OnvbeginChanging(global::System.DateTime value);
        partial void OnvbeginChanged();
    
        /// <summary>
        /// Second non-nullable DateTime column, set the same way as vbegin. Neither setter checks
        /// one against the other.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime vend
        {
            get
            {
                return _vend;
            }
            set
            {
                // If a partial OnvendChanging body throws, neither report is made and _vend keeps
                // its value.
                OnvendChanging(value);
                ReportPropertyChanging("vend");
                _vend = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("vend");
                OnvendChanged();
            }
        }
        /// <summary>
        /// Backing field for vend; it stays at DateTime.MinValue on a new object until assigned.
        /// </summary>
        private global::System.DateTime _vend;
        partial void OnvendChanging(global::System.DateTime value);
        partial void OnvendChanged();
    
        /// <summary>
        /// Nullable string column. The attribute leaves IsNullable at its default, and the setter
        /// passes isNullable true, so null is accepted and stored.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String icd10
        {
            get
            {
                return _icd10;
            }
            set
            {
                // Hook names in this type differ in spelling and case, for example Onicd10Changing
                // here and onicd10_coexisting1Changing below. A partial body must match the exact
                // name declared under its own property.
                Onicd10Changing(value);
                ReportPropertyChanging("icd10");
                // With isNullable true, SetValidValue does not reject null, so clearing the code
                // by assigning null succeeds without an exception.
                _icd10 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("icd10");
                Onicd10Changed();
            }
        }
        private global::System.String _icd10;
        partial void Onicd10Changing(global::System.String value);
        partial void Onicd10Changed();
    
        /// <summary>
        /// Nullable byte-array column. It is not part of the key and carries no IsNullable=false,
        /// so null is allowed on write.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.Byte[] timestamp
        {
            get
            {
                // This is the only getter in the type that passes its field through
                // StructuralObject.GetValidValue instead of returning it directly. Callers receive
                // whatever that call returns for the stored array.
                return StructuralObject.GetValidValue(_timestamp);
            }
            set
            {
                ontimestampChanging(value);
                ReportPropertyChanging("timestamp");
                // isNullable true lets a null array through. A non-null array is stored through
                // SetValidValue between the two reports, like the other columns.
                _timestamp = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("timestamp");
                ontimestampChanged();
            }
        }
        /// <summary>
        /// Backing field for timestamp. It is null on an object built by Createvisits, because the
        /// factory does not set it.
        /// </summary>
        private global::System.Byte[] _timestamp;
        partial void ontimestampChanging(global::System.Byte[] value);
        partial void ontimestampChanged();
    
        /// <summary>
        /// Non-nullable Boolean column. It is false on a new object unless Createvisits or a caller
        /// sets it.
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
                // The lowercase onactiveChanging hook runs first and can throw to block the change
                // before the tracker is told anything.
                onactiveChanging(value);
                ReportPropertyChanging("active");
                // A Boolean has no null case for SetValidValue to reject, unlike the required
                // string columns further down.
                _active = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("active");
                onactiveChanged();
            }
        }
        private global::System.Boolean _active;
        partial void onactiveChanging(global::System.Boolean value);
        partial void onactiveChanged();
    
        /// <summary>
        /// Non-nullable Boolean column, independent of active; nothing in this type links the two
        /// flags.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean closed
        {
            get
            {
                return _closed;
            }
            set
            {
                // Listeners see closed change only after onclosedChanging has returned without
                // throwing, because the hook precedes the first report.
                onclosedChanging(value);
                ReportPropertyChanging("closed");
                _closed = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("closed");
                onclosedChanged();
            }
        }
        private global::System.Boolean _closed;
        partial void onclosedChanging(global::System.Boolean value);
        partial void onclosedChanged();
    
        /// <summary>
        /// Required string column: IsNullable=false in the model attribute and isNullable false in
        /// the setter both forbid null.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String doctor_name
        {
            get
            {
                return _doctor_name;
            }
            set
            {
                // The hooks for this property are named onDoctorNameChanging and
                // onDoctorNameChanged rather than after the column, so a partial body must use
                // these names to be called.
                onDoctorNameChanging(value);
                ReportPropertyChanging("doctor_name");
                // isNullable false makes SetValidValue throw on null. By then onDoctorNameChanging
                // and ReportPropertyChanging have already run, while _doctor_name keeps its
                // previous value and ReportPropertyChanged and the Changed hook are skipped.
                _doctor_name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("doctor_name");
                onDoctorNameChanged();
            }
        }
        private global::System.String _doctor_name;
        partial void onDoctorNameChanging(global::System.String value);
        partial void onDoctorNameChanged();
    
        /// <summary>
        /// Second required string column, guarded the same way as doctor_name.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String institute_header
        {
            get
            {
                return _institute_header;
            }
            set
            {
                oninstitute_headerChanging(value);
                ReportPropertyChanging("institute_header");
                // A null value throws here after the Changing hook and report, leaving
                // _institute_header unchanged. Createvisits inherits this, so it cannot build a
                // visit with a null institute_header.
                _institute_header = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("institute_header");
                oninstitute_headerChanged();
            }
        }
        private global::System.String _institute_header;
        partial void oninstitute_headerChanging(global::System.String value);
        partial void oninstitute_headerChanged();
    
        /// <summary>
        /// First of three nullable string columns next to icd10. All three accept null, and none is
        /// checked against icd10 or against the others.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String icd10_coexisting1
        {
            get
            {
                return _icd10_coexisting1;
            }
            set
            {
                onicd10_coexisting1Changing(value);
                ReportPropertyChanging("icd10_coexisting1");
                // isNullable true, so assigning null clears the value without an exception.
                _icd10_coexisting1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("icd10_coexisting1");
                onicd10_coexisting1Changed();
            }
        }
        private global::System.String _icd10_coexisting1;
        partial void onicd10_coexisting1Changing(global::System.String value);
        partial void onicd10_coexisting1Changed();
    
        /// <summary>
        /// Second nullable code column, handled exactly like icd10_coexisting1, with its own
        /// lowercase hook pair.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String icd10_coexisting2
        {
            get
            {
                return _icd10_coexisting2;
            }
            set
            {
                onicd10_coexisting2Changing(value);
                ReportPropertyChanging("icd10_coexisting2");
                // Same store as the other nullable strings: null passes, and the field changes
                // only between the two reports.
                _icd10_coexisting2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("icd10_coexisting2");
                onicd10_coexisting2Changed();
            }
        }
        private global::System.String _icd10_coexisting2;
        partial void onicd10_coexisting2Changing(global::System.String value);
        partial void onicd10_coexisting2Changed();
    
        /// <summary>
        /// Third nullable code column. Createvisits leaves it null, together with the other two.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String icd10_coexisting3
        {
            get
            {
                return _icd10_coexisting3;
            }
            set
            {
                onicd10_coexisting3Changing(value);
                ReportPropertyChanging("icd10_coexisting3");
                // Stored between ReportPropertyChanging and ReportPropertyChanged, so listeners
                // see the old and new codes in that order.
                _icd10_coexisting3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("icd10_coexisting3");
                onicd10_coexisting3Changed();
            }
        }
        private global::System.String _icd10_coexisting3;
        partial void onicd10_coexisting3Changing(global::System.String value);
        partial void onicd10_coexisting3Changed();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// DataMember puts the collection into the data contract, while XmlIgnore and SoapIgnore
        /// keep it out of XML and SOAP serialization. The association name in the attribute has no
        /// gabonetModel prefix, but the getter and setter add one; both forms must match an
        /// association in the model for the RelationshipManager to resolve them.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visit_visits", "nfz_visit")]
        public EntityCollection<nfz_visit> nfz_visit
        {
            get
            {
                // Returns the live EntityCollection that the RelationshipManager keeps for this
                // association and role. Adding or removing nfz_visit items in it creates or
                // removes relationships instead of copying data.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_visit>("gabonetModel.FK_nfz_visit_visits", "nfz_visit");
            }
            set
            {
                // A null value is ignored, so assigning null neither clears nor replaces the
                // collection. A non-null collection, such as one rebuilt by data contract
                // deserialization, is passed to InitializeRelatedCollection to bind it to this
                // association.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_visit>("gabonetModel.FK_nfz_visit_visits", "nfz_visit", value);
                }
            }
        }
    
        /// <summary>
        /// Uses association FK_patient_labs_labs1 with role patient_labs. patient_labs1 below
        /// reaches the same entity type through FK_patient_labs_visits, so the trailing 1 in a
        /// property name does not tell which association it uses.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patient_labs_labs1", "patient_labs")]
        public EntityCollection<patient_labs> patient_labs
        {
            get
            {
                // This collection holds only patient_labs entities linked through
                // FK_patient_labs_labs1; an entity linked through the other association appears in
                // patient_labs1 instead.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<patient_labs>("gabonetModel.FK_patient_labs_labs1", "patient_labs");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<patient_labs>("gabonetModel.FK_patient_labs_labs1", "patient_labs", value);
                }
            }
        }
    
        /// <summary>
        /// Second collection of patient_labs, over FK_patient_labs_visits. The two collections are
        /// kept apart by association name, so one entity may appear in one, both or neither,
        /// depending on which associations link it to this visit.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patient_labs_visits", "patient_labs")]
        public EntityCollection<patient_labs> patient_labs1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<patient_labs>("gabonetModel.FK_patient_labs_visits", "patient_labs");
            }
            set
            {
                // As in the other collection setters, null is skipped. The non-null collection is
                // initialized for FK_patient_labs_visits, not for the association behind
                // patient_labs.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<patient_labs>("gabonetModel.FK_patient_labs_visits", "patient_labs", value);
                }
            }
        }
    
        /// <summary>
        /// Collection over FK_patient_recomendation_card_visits. The spelling recomendation appears
        /// in the association, role and type names and must be kept as written in all three places.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patient_recomendation_card_visits", "patient_recomendation_card")]
        public EntityCollection<patient_recomendation_card> patient_recomendation_card
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<patient_recomendation_card>("gabonetModel.FK_patient_recomendation_card_visits", "patient_recomendation_card");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<patient_recomendation_card>("gabonetModel.FK_patient_recomendation_card_visits", "patient_recomendation_card", value);
                }
            }
        }
    
        /// <summary>
        /// Single-valued navigation to patients over FK_visits_patients, so a visit relates to at
        /// most one patients entity. The getter and setter work on the Value of an EntityReference
        /// rather than on a collection.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visits_patients", "patients")]
        public patients patients
        {
            get
            {
                // Value may be null, for example when the related patients entity has not been
                // loaded into the context; patientsReference gives access to IsLoaded and Load for
                // that case.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_visits_patients", "patients").Value;
            }
            // Unlike the collection setters, this one has no null guard. Assigning null sets Value
            // to null and so removes the relationship, while assigning another patients entity
            // replaces it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_visits_patients", "patients").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, with its Load, IsLoaded and EntityKey members for
        /// the patients end. BrowsableAttribute(false) hides it from designer property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<patients> patientsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_visits_patients", "patients");
            }
            set
            {
                // Null is ignored. A non-null reference goes to InitializeRelatedReference for
                // FK_visits_patients, the same association the patients property uses.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<patients>("gabonetModel.FK_visits_patients", "patients", value);
                }
            }
        }
    
        /// <summary>
        /// Collection over FK_patients_icd10_visits. Codes can also sit in the scalar icd10 columns
        /// and in related visit_icd10 entities, and nothing in this type keeps those places in
        /// step.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patients_icd10_visits", "patients_icd10")]
        public EntityCollection<patients_icd10> patients_icd10
        {
            get
            {
                // Read through the same RelationshipManager as every other navigation, so this
                // collection and the patients reference share one relationship store per visit.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<patients_icd10>("gabonetModel.FK_patients_icd10_visits", "patients_icd10");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<patients_icd10>("gabonetModel.FK_patients_icd10_visits", "patients_icd10", value);
                }
            }
        }
    
        /// <summary>
        /// Collection of prescription entities over FK_prescription_visits. It is read and
        /// initialized the same way as nfz_visit, and assigning null leaves it untouched.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_prescription_visits", "prescription")]
        public EntityCollection<prescription> prescription
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<prescription>("gabonetModel.FK_prescription_visits", "prescription");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<prescription>("gabonetModel.FK_prescription_visits", "prescription", value);
                }
            }
        }
    
        /// <summary>
        /// Collection over FK_print_commision_visits. The spelling commision is part of the
        /// association, role and type, and the strings here must keep it.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_print_commision_visits", "print_commision")]
        public EntityCollection<print_commision> print_commision
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<print_commision>("gabonetModel.FK_print_commision_visits", "print_commision");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<print_commision>("gabonetModel.FK_print_commision_visits", "print_commision", value);
                }
            }
        }
    
        /// <summary>
        /// Collection over FK_print_custom_data_visits; its setter binds only a non-null
        /// collection, like the other print_ collections.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_print_custom_data_visits", "print_custom_data")]
        public EntityCollection<print_custom_data> print_custom_data
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<print_custom_data>("gabonetModel.FK_print_custom_data_visits", "print_custom_data");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<print_custom_data>("gabonetModel.FK_print_custom_data_visits", "print_custom_data", value);
                }
            }
        }
    
        /// <summary>
        /// First of three print_direction_ collections. Each uses its own association ending in
        /// _visits, and they share no state, so adding an entity to one does not affect the others.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_print_direction_hospital_visits", "print_direction_hospital")]
        public EntityCollection<print_direction_hospital> print_direction_hospital
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<print_direction_hospital>("gabonetModel.FK_print_direction_hospital_visits", "print_direction_hospital");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<print_direction_hospital>("gabonetModel.FK_print_direction_hospital_visits", "print_direction_hospital", value);
                }
            }
        }
    
        /// <summary>
        /// Collection over FK_print_direction_spec_visits, separate from the hospital and transport
        /// variants beside it.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_print_direction_spec_visits", "print_direction_spec")]
        public EntityCollection<print_direction_spec> print_direction_spec
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<print_direction_spec>("gabonetModel.FK_print_direction_spec_visits", "print_direction_spec");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<print_direction_spec>("gabonetModel.FK_print_direction_spec_visits", "print_direction_spec", value);
                }
            }
        }
    
        /// <summary>
        /// Collection over FK_print_direction_transport_visits. It is a different association and
        /// type from print_far_transport further down.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_print_direction_transport_visits", "print_direction_transport")]
        public EntityCollection<print_direction_transport> print_direction_transport
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<print_direction_transport>("gabonetModel.FK_print_direction_transport_visits", "print_direction_transport");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<print_direction_transport>("gabonetModel.FK_print_direction_transport_visits", "print_direction_transport", value);
                }
            }
        }
    
        /// <summary>
        /// Collection over FK_print_education_visits, resolved through the prefixed association
        /// name in its getter and setter.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_print_education_visits", "print_education")]
        public EntityCollection<print_education> print_education
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<print_education>("gabonetModel.FK_print_education_visits", "print_education");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<print_education>("gabonetModel.FK_print_education_visits", "print_education", value);
                }
            }
        }
    
        /// <summary>
        /// Collection over FK_print_extcert_visits; role and type are both print_extcert.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_print_extcert_visits", "print_extcert")]
        public EntityCollection<print_extcert> print_extcert
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<print_extcert>("gabonetModel.FK_print_extcert_visits", "print_extcert");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<print_extcert>("gabonetModel.FK_print_extcert_visits", "print_extcert", value);
                }
            }
        }
    
        /// <summary>
        /// The association is FK_print_information_doctor_visits1, with a trailing 1, while the
        /// property, role and type carry no suffix. The string must keep that suffix to resolve.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_print_information_doctor_visits1", "print_information_doctor")]
        public EntityCollection<print_information_doctor> print_information_doctor
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<print_information_doctor>("gabonetModel.FK_print_information_doctor_visits1", "print_information_doctor");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<print_information_doctor>("gabonetModel.FK_print_information_doctor_visits1", "print_information_doctor", value);
                }
            }
        }
    
        /// <summary>
        /// Collection over FK_print_medical_certificate_visits, handled like the other print_
        /// collections.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_print_medical_certificate_visits", "print_medical_certificate")]
        public EntityCollection<print_medical_certificate> print_medical_certificate
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<print_medical_certificate>("gabonetModel.FK_print_medical_certificate_visits", "print_medical_certificate");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<print_medical_certificate>("gabonetModel.FK_print_medical_certificate_visits", "print_medical_certificate", value);
                }
            }
        }
    
        /// <summary>
        /// Collection over FK_print_n9n14_visits; the role and type name print_n9n14 is used as
        /// written.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_print_n9n14_visits", "print_n9n14")]
        public EntityCollection<print_n9n14> print_n9n14
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<print_n9n14>("gabonetModel.FK_print_n9n14_visits", "print_n9n14");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<print_n9n14>("gabonetModel.FK_print_n9n14_visits", "print_n9n14", value);
                }
            }
        }
    
        /// <summary>
        /// Collection over FK_print_prefuse_visits; null assignments are skipped by the guard in
        /// its setter.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_print_prefuse_visits", "print_prefuse")]
        public EntityCollection<print_prefuse> print_prefuse
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<print_prefuse>("gabonetModel.FK_print_prefuse_visits", "print_prefuse");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<print_prefuse>("gabonetModel.FK_print_prefuse_visits", "print_prefuse", value);
                }
            }
        }
    
        /// <summary>
        /// Collection over FK_print_sanat_visits. It is distinct from print_saninfect below, which
        /// uses its own association.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_print_sanat_visits", "print_sanat")]
        public EntityCollection<print_sanat> print_sanat
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<print_sanat>("gabonetModel.FK_print_sanat_visits", "print_sanat");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<print_sanat>("gabonetModel.FK_print_sanat_visits", "print_sanat", value);
                }
            }
        }
    
        /// <summary>
        /// Collection over FK_print_saninfect_visits, with role and type print_saninfect.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_print_saninfect_visits", "print_saninfect")]
        public EntityCollection<print_saninfect> print_saninfect
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<print_saninfect>("gabonetModel.FK_print_saninfect_visits", "print_saninfect");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<print_saninfect>("gabonetModel.FK_print_saninfect_visits", "print_saninfect", value);
                }
            }
        }
    
        /// <summary>
        /// Collection over FK_print_statement_visits; the getter returns the live collection for
        /// that association.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_print_statement_visits", "print_statement")]
        public EntityCollection<print_statement> print_statement
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<print_statement>("gabonetModel.FK_print_statement_visits", "print_statement");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<print_statement>("gabonetModel.FK_print_statement_visits", "print_statement", value);
                }
            }
        }
    
        /// <summary>
        /// Collection over FK_print_template_visits, bound on set only when the value is not null.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_print_template_visits", "print_template")]
        public EntityCollection<print_template> print_template
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<print_template>("gabonetModel.FK_print_template_visits", "print_template");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<print_template>("gabonetModel.FK_print_template_visits", "print_template", value);
                }
            }
        }
    
        /// <summary>
        /// Collection over FK_print_xray_visits; adding or removing items changes relationships,
        /// not stored columns of this visit.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_print_xray_visits", "print_xray")]
        public EntityCollection<print_xray> print_xray
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<print_xray>("gabonetModel.FK_print_xray_visits", "print_xray");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<print_xray>("gabonetModel.FK_print_xray_visits", "print_xray", value);
                }
            }
        }
    
        /// <summary>
        /// Collection over FK_print_zuszla_visits; the role and type name print_zuszla is used as
        /// written.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_print_zuszla_visits", "print_zuszla")]
        public EntityCollection<print_zuszla> print_zuszla
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<print_zuszla>("gabonetModel.FK_print_zuszla_visits", "print_zuszla");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<print_zuszla>("gabonetModel.FK_print_zuszla_visits", "print_zuszla", value);
                }
            }
        }
    
        /// <summary>
        /// Collection over FK_prints_visit_visits. The type prints_visit starts with prints, so it
        /// is a different type from the many print_ types above.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_prints_visit_visits", "prints_visit")]
        public EntityCollection<prints_visit> prints_visit
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<prints_visit>("gabonetModel.FK_prints_visit_visits", "prints_visit");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<prints_visit>("gabonetModel.FK_prints_visit_visits", "prints_visit", value);
                }
            }
        }
    
        /// <summary>
        /// Single-valued navigation to staff_cells over FK_visits_staff_cells, so a visit relates
        /// to at most one staff_cells entity.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visits_staff_cells", "staff_cells")]
        public staff_cells staff_cells
        {
            get
            {
                // Reads Value from the EntityReference. The result may be null when no staff_cells
                // entity is related or none has been loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff_cells>("gabonetModel.FK_visits_staff_cells", "staff_cells").Value;
            }
            // No null guard here: assigning null removes the relationship to staff_cells, and
            // assigning an entity replaces it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff_cells>("gabonetModel.FK_visits_staff_cells", "staff_cells").Value = value;
            }
        }
        /// <summary>
        /// The EntityReference for the staff_cells end, used for Load, IsLoaded and EntityKey. It
        /// is hidden from designer property grids, and a null assignment to it is ignored.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<staff_cells> staff_cellsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff_cells>("gabonetModel.FK_visits_staff_cells", "staff_cells");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<staff_cells>("gabonetModel.FK_visits_staff_cells", "staff_cells", value);
                }
            }
        }
    
        /// <summary>
        /// Collection over FK_visit_file_visits, read and bound like the other collections.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_file_visits", "visit_file")]
        public EntityCollection<visit_file> visit_file
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<visit_file>("gabonetModel.FK_visit_file_visits", "visit_file");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<visit_file>("gabonetModel.FK_visit_file_visits", "visit_file", value);
                }
            }
        }
    
        /// <summary>
        /// Collection over FK_visit_icd10_visits. It is separate from patients_icd10, which uses
        /// FK_patients_icd10_visits.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_icd10_visits", "visit_icd10")]
        public EntityCollection<visit_icd10> visit_icd10
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<visit_icd10>("gabonetModel.FK_visit_icd10_visits", "visit_icd10");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<visit_icd10>("gabonetModel.FK_visit_icd10_visits", "visit_icd10", value);
                }
            }
        }
    
        /// <summary>
        /// Uses association FK_visit_icd9_exam_visits, with role and type visit_icd9. visit_icd91
        /// below reaches the same type through a different association.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_icd9_exam_visits", "visit_icd9")]
        public EntityCollection<visit_icd9> visit_icd9
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<visit_icd9>("gabonetModel.FK_visit_icd9_exam_visits", "visit_icd9");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<visit_icd9>("gabonetModel.FK_visit_icd9_exam_visits", "visit_icd9", value);
                }
            }
        }
    
        /// <summary>
        /// Second visit_icd9 collection, over FK_visit_icd9_visits. Which collection an entity
        /// appears in depends on the association that links it, not on the property name.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_icd9_visits", "visit_icd9")]
        public EntityCollection<visit_icd9> visit_icd91
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<visit_icd9>("gabonetModel.FK_visit_icd9_visits", "visit_icd9");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<visit_icd9>("gabonetModel.FK_visit_icd9_visits", "visit_icd9", value);
                }
            }
        }
    
        /// <summary>
        /// Collection over FK_visit_img_examination_visits; the companion visit_img_examination1
        /// uses the association with a trailing 1.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_img_examination_visits", "visit_img_examination")]
        public EntityCollection<visit_img_examination> visit_img_examination
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<visit_img_examination>("gabonetModel.FK_visit_img_examination_visits", "visit_img_examination");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<visit_img_examination>("gabonetModel.FK_visit_img_examination_visits", "visit_img_examination", value);
                }
            }
        }
    
        /// <summary>
        /// Second visit_img_examination collection, over FK_visit_img_examination_visits1. Here the
        /// trailing 1 on the property does match the association suffix.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_img_examination_visits1", "visit_img_examination")]
        public EntityCollection<visit_img_examination> visit_img_examination1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<visit_img_examination>("gabonetModel.FK_visit_img_examination_visits1", "visit_img_examination");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<visit_img_examination>("gabonetModel.FK_visit_img_examination_visits1", "visit_img_examination", value);
                }
            }
        }
    
        /// <summary>
        /// Collection over FK_visit_interview_visits, with role and type visit_interview.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_interview_visits", "visit_interview")]
        public EntityCollection<visit_interview> visit_interview
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<visit_interview>("gabonetModel.FK_visit_interview_visits", "visit_interview");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<visit_interview>("gabonetModel.FK_visit_interview_visits", "visit_interview", value);
                }
            }
        }
    
        /// <summary>
        /// The association here is FK_visit_examination_visits, without lab in its name, even
        /// though the type is visit_lab_examination.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_examination_visits", "visit_lab_examination")]
        public EntityCollection<visit_lab_examination> visit_lab_examination
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<visit_lab_examination>("gabonetModel.FK_visit_examination_visits", "visit_lab_examination");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<visit_lab_examination>("gabonetModel.FK_visit_examination_visits", "visit_lab_examination", value);
                }
            }
        }
    
        /// <summary>
        /// Second visit_lab_examination collection, over FK_visit_lab_examination_visits. The
        /// association name that contains lab belongs to the property ending in 1.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_lab_examination_visits", "visit_lab_examination")]
        public EntityCollection<visit_lab_examination> visit_lab_examination1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<visit_lab_examination>("gabonetModel.FK_visit_lab_examination_visits", "visit_lab_examination");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<visit_lab_examination>("gabonetModel.FK_visit_lab_examination_visits", "visit_lab_examination", value);
                }
            }
        }
    
        /// <summary>
        /// Single-valued navigation over FK_visits_visit_medical_category, holding at most one
        /// visit_medical_category for the visit.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visits_visit_medical_category", "visit_medical_category")]
        public visit_medical_category visit_medical_category
        {
            get
            {
                // Value may be null when no category is related or it has not been loaded;
                // visit_medical_categoryReference can load it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visit_medical_category>("gabonetModel.FK_visits_visit_medical_category", "visit_medical_category").Value;
            }
            // Assigning null clears the category relationship, because this setter, unlike the
            // collection setters, has no null guard.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visit_medical_category>("gabonetModel.FK_visits_visit_medical_category", "visit_medical_category").Value = value;
            }
        }
        /// <summary>
        /// The EntityReference for the category end. Its setter ignores null and binds a non-null
        /// reference through InitializeRelatedReference.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<visit_medical_category> visit_medical_categoryReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visit_medical_category>("gabonetModel.FK_visits_visit_medical_category", "visit_medical_category");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visit_medical_category>("gabonetModel.FK_visits_visit_medical_category", "visit_medical_category", value);
                }
            }
        }
    
        /// <summary>
        /// Collection over FK_visit_note_visits, read through the RelationshipManager like every
        /// other collection here.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_note_visits", "visit_note")]
        public EntityCollection<visit_note> visit_note
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<visit_note>("gabonetModel.FK_visit_note_visits", "visit_note");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<visit_note>("gabonetModel.FK_visit_note_visits", "visit_note", value);
                }
            }
        }
    
        /// <summary>
        /// Collection over FK_visit_patient_archive_visits, with role and type
        /// visit_patient_archive.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_patient_archive_visits", "visit_patient_archive")]
        public EntityCollection<visit_patient_archive> visit_patient_archive
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<visit_patient_archive>("gabonetModel.FK_visit_patient_archive_visits", "visit_patient_archive");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<visit_patient_archive>("gabonetModel.FK_visit_patient_archive_visits", "visit_patient_archive", value);
                }
            }
        }
    
        /// <summary>
        /// Collection over FK_visit_physical_exam_visits; a null assignment leaves it unchanged.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_physical_exam_visits", "visit_physical_exam")]
        public EntityCollection<visit_physical_exam> visit_physical_exam
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<visit_physical_exam>("gabonetModel.FK_visit_physical_exam_visits", "visit_physical_exam");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<visit_physical_exam>("gabonetModel.FK_visit_physical_exam_visits", "visit_physical_exam", value);
                }
            }
        }
    
        /// <summary>
        /// Collection over FK_visit_recommendation_visits. Here recommendation has a double m,
        /// unlike patient_recomendation_card, so the two spellings must not be swapped.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_recommendation_visits", "visit_recommendation")]
        public EntityCollection<visit_recommendation> visit_recommendation
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<visit_recommendation>("gabonetModel.FK_visit_recommendation_visits", "visit_recommendation");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<visit_recommendation>("gabonetModel.FK_visit_recommendation_visits", "visit_recommendation", value);
                }
            }
        }
    
        /// <summary>
        /// Collection over FK_visit_service_visits, bound on set only for a non-null value.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_service_visits", "visit_service")]
        public EntityCollection<visit_service> visit_service
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<visit_service>("gabonetModel.FK_visit_service_visits", "visit_service");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<visit_service>("gabonetModel.FK_visit_service_visits", "visit_service", value);
                }
            }
        }
    
        /// <summary>
        /// Collection over FK_visit_surgery_visits, with role and type visit_surgery.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_surgery_visits", "visit_surgery")]
        public EntityCollection<visit_surgery> visit_surgery
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<visit_surgery>("gabonetModel.FK_visit_surgery_visits", "visit_surgery");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<visit_surgery>("gabonetModel.FK_visit_surgery_visits", "visit_surgery", value);
                }
            }
        }
    
        /// <summary>
        /// Collection over FK_visit_voice_message_visits, handled like the other visit_
        /// collections.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_voice_message_visits", "visit_voice_message")]
        public EntityCollection<visit_voice_message> visit_voice_message
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<visit_voice_message>("gabonetModel.FK_visit_voice_message_visits", "visit_voice_message");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<visit_voice_message>("gabonetModel.FK_visit_voice_message_visits", "visit_voice_message", value);
                }
            }
        }
    
        /// <summary>
        /// Single-valued navigation over FK_visits_visitkinds, so each visit relates to at most one
        /// visitkinds entity.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visits_visitkinds", "visitkinds")]
        public visitkinds visitkinds
        {
            get
            {
                // Reads Value from the visitkinds EntityReference; the result may be null until
                // the related entity is present in the context.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visitkinds>("gabonetModel.FK_visits_visitkinds", "visitkinds").Value;
            }
            // Assigning null removes the visitkinds relationship, and assigning another entity
            // replaces it, since no null guard is applied here.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visitkinds>("gabonetModel.FK_visits_visitkinds", "visitkinds").Value = value;
            }
        }
        /// <summary>
        /// The EntityReference for the visitkinds end, hidden from designer grids. Its setter
        /// passes only a non-null reference to InitializeRelatedReference.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<visitkinds> visitkindsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visitkinds>("gabonetModel.FK_visits_visitkinds", "visitkinds");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visitkinds>("gabonetModel.FK_visits_visitkinds", "visitkinds", value);
                }
            }
        }
    
        /// <summary>
        /// Collection over FK_visit_invoices_visits, with role and type visit_invoices.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_invoices_visits", "visit_invoices")]
        public EntityCollection<visit_invoices> visit_invoices
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<visit_invoices>("gabonetModel.FK_visit_invoices_visits", "visit_invoices");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<visit_invoices>("gabonetModel.FK_visit_invoices_visits", "visit_invoices", value);
                }
            }
        }
    
        /// <summary>
        /// The association FK_history_visits ends in history_visits and does not follow the
        /// FK_role_visits pattern of the other names; the role and type are history_visits.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_history_visits", "history_visits")]
        public EntityCollection<history_visits> history_visits
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<history_visits>("gabonetModel.FK_history_visits", "history_visits");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<history_visits>("gabonetModel.FK_history_visits", "history_visits", value);
                }
            }
        }
    
        /// <summary>
        /// Collection over FK_print_monthly_delivery_visits, one of several print_ delivery
        /// collections, each on its own association.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_print_monthly_delivery_visits", "print_monthly_delivery")]
        public EntityCollection<print_monthly_delivery> print_monthly_delivery
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<print_monthly_delivery>("gabonetModel.FK_print_monthly_delivery_visits", "print_monthly_delivery");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<print_monthly_delivery>("gabonetModel.FK_print_monthly_delivery_visits", "print_monthly_delivery", value);
                }
            }
        }
    
        /// <summary>
        /// Collection over FK_print_orto_delivery_visits; the role and type name
        /// print_orto_delivery is used as written.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_print_orto_delivery_visits", "print_orto_delivery")]
        public EntityCollection<print_orto_delivery> print_orto_delivery
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<print_orto_delivery>("gabonetModel.FK_print_orto_delivery_visits", "print_orto_delivery");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<print_orto_delivery>("gabonetModel.FK_print_orto_delivery_visits", "print_orto_delivery", value);
                }
            }
        }
    
        /// <summary>
        /// Collection over FK_print_physio_visits, read and bound like the other print_
        /// collections.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_print_physio_visits", "print_physio")]
        public EntityCollection<print_physio> print_physio
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<print_physio>("gabonetModel.FK_print_physio_visits", "print_physio");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<print_physio>("gabonetModel.FK_print_physio_visits", "print_physio", value);
                }
            }
        }
    
        /// <summary>
        /// Collection over FK_print_psycho_visits, separate from print_physio above.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_print_psycho_visits", "print_psycho")]
        public EntityCollection<print_psycho> print_psycho
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<print_psycho>("gabonetModel.FK_print_psycho_visits", "print_psycho");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<print_psycho>("gabonetModel.FK_print_psycho_visits", "print_psycho", value);
                }
            }
        }
    
        /// <summary>
        /// Collection over FK_term_visits, with role and type term. The getter returns the live
        /// collection for that association.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_term_visits", "term")]
        public EntityCollection<term> term
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<term>("gabonetModel.FK_term_visits", "term");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<term>("gabonetModel.FK_term_visits", "term", value);
                }
            }
        }
    
        /// <summary>
        /// Collection over FK_print_far_transport_visits. It is separate from
        /// print_direction_transport, which uses another association and type.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_print_far_transport_visits", "print_far_transport")]
        public EntityCollection<print_far_transport> print_far_transport
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<print_far_transport>("gabonetModel.FK_print_far_transport_visits", "print_far_transport");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<print_far_transport>("gabonetModel.FK_print_far_transport_visits", "print_far_transport", value);
                }
            }
        }
    
        /// <summary>
        /// Collection over FK_print_med_delivery_visits, alongside the monthly and orto delivery
        /// collections.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_print_med_delivery_visits", "print_med_delivery")]
        public EntityCollection<print_med_delivery> print_med_delivery
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<print_med_delivery>("gabonetModel.FK_print_med_delivery_visits", "print_med_delivery");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<print_med_delivery>("gabonetModel.FK_print_med_delivery_visits", "print_med_delivery", value);
                }
            }
        }
    
        /// <summary>
        /// Collection over FK_visit_exam_code_visits, with role and type visit_exam_code.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_exam_code_visits", "visit_exam_code")]
        public EntityCollection<visit_exam_code> visit_exam_code
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<visit_exam_code>("gabonetModel.FK_visit_exam_code_visits", "visit_exam_code");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<visit_exam_code>("gabonetModel.FK_visit_exam_code_visits", "visit_exam_code", value);
                }
            }
        }
    
        /// <summary>
        /// Collection over FK_visit_disease_visits, read through the same RelationshipManager as
        /// every navigation above.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_disease_visits", "visit_disease")]
        public EntityCollection<visit_disease> visit_disease
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<visit_disease>("gabonetModel.FK_visit_disease_visits", "visit_disease");
            }
            set
            {
                // Like every collection setter in this type, it skips null and otherwise binds the
                // given collection to FK_visit_disease_visits.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<visit_disease>("gabonetModel.FK_visit_disease_visits", "visit_disease", value);
                }
            }
        }

        #endregion
    }
}
