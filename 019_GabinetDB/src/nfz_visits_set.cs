/*
 * Maps one row of a visits-set entity in an Entity Framework model to a change-tracked object and
 * links it to related entities. Every scalar write runs in a fixed order: a partial Changing hook,
 * EntityObject change reporting, StructuralObject validation, the field write, change reporting
 * again, then a partial Changed hook. This order lets the object context record a before and after
 * value for each field. Navigation properties keep no fields of their own and read and write
 * through the RelationshipManager, found by relationship name and target role. The static factory
 * fills all fourteen non-nullable scalars, leaves characteristic null and leaves every relation
 * empty.
 */
namespace GabinetDB
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    
    /// <summary>
    /// There are no comments for gabonetModel.nfz_visits_set in the schema.
    /// </summary>
    /// <KeyProperties>
    /// id
    /// </KeyProperties>
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_visits_set")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class nfz_visits_set : EntityObject
    {
        /// <summary>
        /// Create a new nfz_visits_set object.
        /// </summary>
        /// <param name="id">Initial value of id.</param>
        /// <param name="date">Initial value of date.</param>
        /// <param name="type">Initial value of type.</param>
        /// <param name="save_life">Initial value of save_life.</param>
        /// <param name="version">Initial value of version.</param>
        /// <param name="closed">Initial value of closed.</param>
        /// <param name="modify_date">Initial value of modify_date.</param>
        /// <param name="active">Initial value of active.</param>
        /// <param name="export">Initial value of export.</param>
        /// <param name="settlement_position_version">Initial value of settlement_position_version.</param>
        /// <param name="settlement_status">Initial value of settlement_status.</param>
        /// <param name="force_update">Initial value of force_update.</param>
        /// <param name="send_to_nfz">Initial value of send_to_nfz.</param>
        /// <param name="removed">Initial value of removed.</param>
        public static nfz_visits_set Createnfz_visits_set(global::System.Int32 id, global::System.DateTime date, global::System.String type, global::System.Boolean save_life, global::System.Int32 version, global::System.Boolean closed, global::System.DateTime modify_date, global::System.Boolean active, global::System.Boolean export, global::System.Int32 settlement_position_version, global::System.Int32 settlement_status, global::System.Boolean force_update, global::System.Boolean send_to_nfz, global::System.Boolean removed)
        {
            // The parameterless constructor gives a detached instance that no context tracks, so
            // the caller must add it to a context before it can be saved.
            nfz_visits_set nfz_visits_set = new nfz_visits_set();
            // The key goes through the id setter, not the field. Passing 0 matches the default _id
            // of 0, so the early return in the setter skips every hook and notification for it.
            nfz_visits_set.id = id;
            // Each assignment here runs the full setter pipeline, so any Changing or Changed hook
            // implemented in another part of this partial class also runs during construction.
            nfz_visits_set.date = date;
            // The type setter rejects null, so a factory call with a null type throws at this
            // point and no entity is returned.
            nfz_visits_set.type = type;
            nfz_visits_set.save_life = save_life;
            nfz_visits_set.version = version;
            nfz_visits_set.closed = closed;
            nfz_visits_set.modify_date = modify_date;
            nfz_visits_set.active = active;
            nfz_visits_set.export = export;
            nfz_visits_set.settlement_position_version = settlement_position_version;
            nfz_visits_set.settlement_status = settlement_status;
            nfz_visits_set.force_update = force_update;
            nfz_visits_set.send_to_nfz = send_to_nfz;
            // Characteristic, the only nullable scalar, is not a parameter and stays null on the
            // returned object.
            nfz_visits_set.removed = removed;
            return nfz_visits_set;
        }
        #region Primitive Properties
        /// <summary>
        /// There are no comments for Property id in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 id
        {
            // Returns the backing field directly, with no context lookup.
            get
            {
                return _id;
            }
            // Unlike every other setter in this class, this one ignores an assignment of the value
            // already held.
            set
            {
                // An equal value returns before any hook or notification, so reassigning the
                // current key reports nothing to the change tracker.
                if (_id == value) return;
                // The Changing hook receives the new value while _id still holds the old one, so a
                // hook can compare the two.
                this.OnidChanging(value);
                // Reporting before the write lets the state manager capture the original value.
                // The string must match the property name exactly, or change tracking cannot find
                // the member.
                this.ReportPropertyChanging("id");
                // For a non-nullable value type, SetValidValue passes the value through unchanged.
                _id = StructuralObject.SetValidValue(value);
                // Reported after the write, so listeners and the state manager see the new key
                // value.
                this.ReportPropertyChanged("id");
                // Runs last, after the context has been notified.
                this.OnidChanged();
            }
        }
        /// <summary>
        /// Holds the entity key declared by EntityKeyProperty=true. It is 0 until set.
        /// </summary>
        private global::System.Int32 _id;
        /// <summary>
        /// A partial method with no implementation is dropped together with its call sites, so
        /// these hooks cost nothing unless another part of the class defines them.
        /// </summary>
        partial void OnidChanging(global::System.Int32 value);
        partial void OnidChanged();
        
        /// <summary>
        /// There are no comments for Property date in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime date
        {
            get
            {
                // An instance made with new rather than the factory returns DateTime.MinValue here
                // until a date is assigned.
                return _date;
            }
            set
            {
                // There is no equality check, so assigning the same date still goes through change
                // reporting and counts as a change.
                this.OndateChanging(value);
                this.ReportPropertyChanging("date");
                // A DateTime is stored as given. SetValidValue does not alter its Kind or value.
                _date = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("date");
                this.OndateChanged();
            }
        }
        /// <summary>
        /// Defaults to DateTime.MinValue until set.
        /// </summary>
        private global::System.DateTime _date;
        partial void OndateChanging(global::System.DateTime value);
        partial void OndateChanged();
        
        /// <summary>
        /// There are no comments for Property type in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String type
        {
            get
            {
                // Returns null for an instance built with new and never assigned, even though the
                // model marks the column non-nullable.
                return _type;
            }
            set
            {
                // The Changing hook runs before the null check below, so it can see a null value
                // that will then be rejected.
                this.OntypeChanging(value);
                this.ReportPropertyChanging("type");
                // The second argument false marks the string as non-nullable, so null throws here.
                // By then the Changing hook and ReportPropertyChanging have already run, but _type
                // keeps its old value and the Changed side never runs.
                _type = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("type");
                this.OntypeChanged();
            }
        }
        /// <summary>
        /// Null by default. Only the setter enforces non-null.
        /// </summary>
        private global::System.String _type;
        partial void OntypeChanging(global::System.String value);
        partial void OntypeChanged();
        
        /// <summary>
        /// There are no comments for Property save_life in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean save_life
        {
            get
            {
                // False until set.
                return _save_life;
            }
            set
            {
                // Setting save_life to the value it already holds still reports a change, because
                // there is no equality guard.
                this.Onsave_lifeChanging(value);
                this.ReportPropertyChanging("save_life");
                _save_life = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("save_life");
                this.Onsave_lifeChanged();
            }
        }
        /// <summary>
        /// Defaults to false when the object is built with new.
        /// </summary>
        private global::System.Boolean _save_life;
        partial void Onsave_lifeChanging(global::System.Boolean value);
        partial void Onsave_lifeChanged();
        
        /// <summary>
        /// There are no comments for Property characteristic in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> characteristic
        {
            get
            {
                // Returns null when no value has been stored. Callers must check HasValue before
                // reading Value.
                return _characteristic;
            }
            set
            {
                // The hook receives a Nullable, so null arrives here as a valid value.
                this.OncharacteristicChanging(value);
                this.ReportPropertyChanging("characteristic");
                // The Nullable overload accepts null and stores it as given, unlike the string
                // setter above.
                _characteristic = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("characteristic");
                this.OncharacteristicChanged();
            }
        }
        /// <summary>
        /// The only nullable scalar in the class. The factory never sets it, so it stays null until
        /// assigned.
        /// </summary>
        private Nullable<global::System.Int32> _characteristic;
        partial void OncharacteristicChanging(Nullable<global::System.Int32> value);
        partial void OncharacteristicChanged();
        
        /// <summary>
        /// There are no comments for Property version in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 version
        {
            get
            {
                // Returns 0 for a new instance until set.
                return _version;
            }
            set
            {
                // Any write, even an equal one, goes through change reporting because this setter
                // does no equality check.
                this.OnversionChanging(value);
                this.ReportPropertyChanging("version");
                _version = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("version");
                this.OnversionChanged();
            }
        }
        /// <summary>
        /// Defaults to 0.
        /// </summary>
        private global::System.Int32 _version;
        partial void OnversionChanging(global::System.Int32 value);
        partial void OnversionChanged();
        
        /// <summary>
        /// There are no comments for Property closed in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean closed
        {
            get
            {
                // False until assigned.
                return _closed;
            }
            set
            {
                // Same sequence as the other scalars: hook, report, validated write, report, hook.
                this.OnclosedChanging(value);
                this.ReportPropertyChanging("closed");
                _closed = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("closed");
                this.OnclosedChanged();
            }
        }
        /// <summary>
        /// Defaults to false.
        /// </summary>
        private global::System.Boolean _closed;
        partial void OnclosedChanging(global::System.Boolean value);
        partial void OnclosedChanged();
        
        /// <summary>
        /// There are no comments for Property modify_date in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime modify_date
        {
            get
            {
                // DateTime.MinValue until assigned.
                return _modify_date;
            }
            set
            {
                // This setter does not fill in the current time. It stores whatever the caller
                // passes.
                this.Onmodify_dateChanging(value);
                this.ReportPropertyChanging("modify_date");
                _modify_date = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("modify_date");
                this.Onmodify_dateChanged();
            }
        }
        /// <summary>
        /// Defaults to DateTime.MinValue.
        /// </summary>
        private global::System.DateTime _modify_date;
        partial void Onmodify_dateChanging(global::System.DateTime value);
        partial void Onmodify_dateChanged();
        
        /// <summary>
        /// There are no comments for Property active in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean active
        {
            get
            {
                // False until assigned.
                return _active;
            }
            set
            {
                // Reassigning the current value still reports a change.
                this.OnactiveChanging(value);
                this.ReportPropertyChanging("active");
                _active = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("active");
                this.OnactiveChanged();
            }
        }
        /// <summary>
        /// Defaults to false.
        /// </summary>
        private global::System.Boolean _active;
        partial void OnactiveChanging(global::System.Boolean value);
        partial void OnactiveChanged();
        
        /// <summary>
        /// There are no comments for Property export in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean export
        {
            get
            {
                // False until assigned.
                return _export;
            }
            set
            {
                // Same sequence as the other scalars. The property name string passed to reporting
                // must stay "export".
                this.OnexportChanging(value);
                this.ReportPropertyChanging("export");
                _export = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("export");
                this.OnexportChanged();
            }
        }
        /// <summary>
        /// Defaults to false.
        /// </summary>
        private global::System.Boolean _export;
        partial void OnexportChanging(global::System.Boolean value);
        partial void OnexportChanged();
        
        /// <summary>
        /// There are no comments for Property settlement_position_version in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 settlement_position_version
        {
            get
            {
                // Returns 0 until assigned.
                return _settlement_position_version;
            }
            set
            {
                // Like the other setters except id, an unchanged value is still reported as a
                // change.
                this.Onsettlement_position_versionChanging(value);
                this.ReportPropertyChanging("settlement_position_version");
                _settlement_position_version = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("settlement_position_version");
                this.Onsettlement_position_versionChanged();
            }
        }
        /// <summary>
        /// Defaults to 0.
        /// </summary>
        private global::System.Int32 _settlement_position_version;
        partial void Onsettlement_position_versionChanging(global::System.Int32 value);
        partial void Onsettlement_position_versionChanged();
        
        /// <summary>
        /// There are no comments for Property settlement_status in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 settlement_status
        {
            get
            {
                // Returns 0 until assigned. No range is checked here, so any Int32 is accepted.
                return _settlement_status;
            }
            set
            {
                // The Changing hook is the only place in this class where a value check could run
                // before the write.
                this.Onsettlement_statusChanging(value);
                this.ReportPropertyChanging("settlement_status");
                _settlement_status = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("settlement_status");
                this.Onsettlement_statusChanged();
            }
        }
        /// <summary>
        /// Defaults to 0.
        /// </summary>
        private global::System.Int32 _settlement_status;
        partial void Onsettlement_statusChanging(global::System.Int32 value);
        partial void Onsettlement_statusChanged();
        
        /// <summary>
        /// There are no comments for Property force_update in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean force_update
        {
            get
            {
                // False until assigned.
                return _force_update;
            }
            set
            {
                // Same hook, report, write, report, hook order as the other scalars.
                this.Onforce_updateChanging(value);
                this.ReportPropertyChanging("force_update");
                _force_update = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("force_update");
                this.Onforce_updateChanged();
            }
        }
        /// <summary>
        /// Defaults to false.
        /// </summary>
        private global::System.Boolean _force_update;
        partial void Onforce_updateChanging(global::System.Boolean value);
        partial void Onforce_updateChanged();
        
        /// <summary>
        /// There are no comments for Property send_to_nfz in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean send_to_nfz
        {
            get
            {
                // False until assigned.
                return _send_to_nfz;
            }
            set
            {
                // Assigning the current value still goes through change reporting.
                this.Onsend_to_nfzChanging(value);
                this.ReportPropertyChanging("send_to_nfz");
                _send_to_nfz = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("send_to_nfz");
                this.Onsend_to_nfzChanged();
            }
        }
        /// <summary>
        /// Defaults to false.
        /// </summary>
        private global::System.Boolean _send_to_nfz;
        partial void Onsend_to_nfzChanging(global::System.Boolean value);
        partial void Onsend_to_nfzChanged();
        
        /// <summary>
        /// There are no comments for Property removed in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean removed
        {
            get
            {
                // False until assigned.
                return _removed;
            }
            set
            {
                // Same sequence as the other scalars. The name string must stay "removed" for
                // change tracking to find the member.
                this.OnremovedChanging(value);
                this.ReportPropertyChanging("removed");
                _removed = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("removed");
                this.OnremovedChanged();
            }
        }
        /// <summary>
        /// Defaults to false.
        /// </summary>
        private global::System.Boolean _removed;
        partial void OnremovedChanging(global::System.Boolean value);
        partial void OnremovedChanged();

        #endregion

        #region Navigation Properties
        /// <summary>
        /// There are no comments for nfz_patient in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visits_set_nfz_patient", "nfz_patient")]
        public nfz_patient nfz_patient
        {
            // XmlIgnore and SoapIgnore leave this property out of XML and SOAP serialization,
            // while DataMember keeps it in data-contract serialization.
            get
            {
                // Looks up the reference object on every call and returns its Value, which is null
                // when the reference holds no related patient.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_patient>("gabonetModel.FK_nfz_visits_set_nfz_patient", "nfz_patient").Value;
            }
            // Setting Value links the patient, and assigning null removes the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_patient>("gabonetModel.FK_nfz_visits_set_nfz_patient", "nfz_patient").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for nfz_patientReference in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<nfz_patient> nfz_patientReference
        {
            get
            {
                // Returns the reference object itself, which gives access to Load and the entity
                // key, not just the related patient.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_patient>("gabonetModel.FK_nfz_visits_set_nfz_patient", "nfz_patient");
            }
            set
            {
                // A null assignment is ignored, so this setter cannot clear the relationship. Only
                // a non-null reference is used to initialize it.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_patient>("gabonetModel.FK_nfz_visits_set_nfz_patient", "nfz_patient", value);
                }
            }
        }
        /// <summary>
        /// There are no comments for nfz_visit in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visit_nfz_visits_set", "nfz_visit")]
        public EntityCollection<nfz_visit> nfz_visit
        {
            get
            {
                // Returns the collection kept by the RelationshipManager, so adding to or removing
                // from it changes the relationship itself. It never returns null.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_visit>("gabonetModel.FK_nfz_visit_nfz_visits_set", "nfz_visit");
            }
            set
            {
                // A null value is ignored, leaving the current collection in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_visit>("gabonetModel.FK_nfz_visit_nfz_visits_set", "nfz_visit", value);
                }
            }
        }
        /// <summary>
        /// There are no comments for referral in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visits_set_referral", "referral")]
        public referral referral
        {
            get
            {
                // Returns the linked referral, or null when the reference holds none.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<referral>("gabonetModel.FK_nfz_visits_set_referral", "referral").Value;
            }
            // Assigning null here removes the link, unlike the referralReference setter.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<referral>("gabonetModel.FK_nfz_visits_set_referral", "referral").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for referralReference in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<referral> referralReference
        {
            get
            {
                // Returns the reference object, so callers can load or inspect the key without
                // reading the referral itself.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<referral>("gabonetModel.FK_nfz_visits_set_referral", "referral");
            }
            set
            {
                // Null is ignored, so the referral link cannot be cleared through this property.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<referral>("gabonetModel.FK_nfz_visits_set_referral", "referral", value);
                }
            }
        }
        /// <summary>
        /// There are no comments for nfz_visits_set1 in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visits_set_nfz_visits_set", "nfz_visits_set1")]
        public EntityCollection<nfz_visits_set> nfz_visits_set1
        {
            get
            {
                // Many side of a self-relationship on FK_nfz_visits_set_nfz_visits_set. It holds
                // the sets whose previous-set reference points at this one. DataContract
                // IsReference=true keeps such cyclic graphs intact when serialized.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_visits_set>("gabonetModel.FK_nfz_visits_set_nfz_visits_set", "nfz_visits_set1");
            }
            set
            {
                // A null assignment leaves the existing collection as is.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_visits_set>("gabonetModel.FK_nfz_visits_set_nfz_visits_set", "nfz_visits_set1", value);
                }
            }
        }
        /// <summary>
        /// There are no comments for nfz_visits_set in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visits_set_nfz_visits_set", "nfz_visits_set")]
        public nfz_visits_set nfz_visits_set_previous
        {
            get
            {
                // The role name "nfz_visits_set" differs from the property name. The string must
                // match the model role, while the property can be renamed on its own.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_visits_set>("gabonetModel.FK_nfz_visits_set_nfz_visits_set", "nfz_visits_set").Value;
            }
            // Setting this also adds this object to the other set's nfz_visits_set1 collection,
            // because both ends belong to the same relationship.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_visits_set>("gabonetModel.FK_nfz_visits_set_nfz_visits_set", "nfz_visits_set").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for nfz_visits_setReference in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<nfz_visits_set> nfz_visits_set_previousReference
        {
            get
            {
                // Returns the reference object for the previous-set relation, found by the same
                // relationship and role strings as nfz_visits_set_previous.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_visits_set>("gabonetModel.FK_nfz_visits_set_nfz_visits_set", "nfz_visits_set");
            }
            set
            {
                // Null is ignored, so the previous-set link cannot be cleared through this setter.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_visits_set>("gabonetModel.FK_nfz_visits_set_nfz_visits_set", "nfz_visits_set", value);
                }
            }
        }
        /// <summary>
        /// There are no comments for nfz_contract in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visits_set_nfz_contract", "nfz_contract")]
        public nfz_contract nfz_contract
        {
            get
            {
                // Returns the linked contract, or null when the reference holds none.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract>("gabonetModel.FK_nfz_visits_set_nfz_contract", "nfz_contract").Value;
            }
            // Assigning null removes the contract link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract>("gabonetModel.FK_nfz_visits_set_nfz_contract", "nfz_contract").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for nfz_contractReference in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<nfz_contract> nfz_contractReference
        {
            get
            {
                // Returns the reference object for the contract relation.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract>("gabonetModel.FK_nfz_visits_set_nfz_contract", "nfz_contract");
            }
            set
            {
                // Null is ignored.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_contract>("gabonetModel.FK_nfz_visits_set_nfz_contract", "nfz_contract", value);
                }
            }
        }
        /// <summary>
        /// There are no comments for nfz_visit_set_message in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visit_set_message_nfz_visits_set", "nfz_visit_set_message")]
        public EntityCollection<nfz_visit_set_message> nfz_visit_set_message
        {
            get
            {
                // Many side of the message relation. Items added here are linked to this set.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_visit_set_message>("gabonetModel.FK_nfz_visit_set_message_nfz_visits_set", "nfz_visit_set_message");
            }
            set
            {
                // A null assignment is ignored.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_visit_set_message>("gabonetModel.FK_nfz_visit_set_message_nfz_visits_set", "nfz_visit_set_message", value);
                }
            }
        }
        /// <summary>
        /// There are no comments for nfz_visits_set_confirmation in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visits_set_confirmation_nfz_visits_set", "nfz_visits_set_confirmation")]
        public EntityCollection<nfz_visits_set_confirmation> nfz_visits_set_confirmation
        {
            get
            {
                // Many side of the confirmation relation, built the same way as the message
                // collection.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_visits_set_confirmation>("gabonetModel.FK_nfz_visits_set_confirmation_nfz_visits_set", "nfz_visits_set_confirmation");
            }
            set
            {
                // A null assignment leaves the current collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_visits_set_confirmation>("gabonetModel.FK_nfz_visits_set_confirmation_nfz_visits_set", "nfz_visits_set_confirmation", value);
                }
            }
        }
        /// <summary>
        /// There are no comments for nfz_visits_set11 in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visits_set_nfz_visits_set_original", "nfz_visits_set1")]
        public EntityCollection<nfz_visits_set> nfz_visits_set11
        {
            get
            {
                // Uses the same role name "nfz_visits_set1" as nfz_visits_set1 above. Only the
                // relationship name with the _original suffix tells the two collections apart, so
                // both strings must be kept together.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_visits_set>("gabonetModel.FK_nfz_visits_set_nfz_visits_set_original", "nfz_visits_set1");
            }
            set
            {
                // A null assignment is ignored.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_visits_set>("gabonetModel.FK_nfz_visits_set_nfz_visits_set_original", "nfz_visits_set1", value);
                }
            }
        }
        /// <summary>
        /// There are no comments for nfz_visits_set in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visits_set_nfz_visits_set_original", "nfz_visits_set")]
        public nfz_visits_set nfz_visits_set_original
        {
            get
            {
                // Single end of the _original self-relation. It returns null when no original set
                // is linked, separate from the previous-set link.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_visits_set>("gabonetModel.FK_nfz_visits_set_nfz_visits_set_original", "nfz_visits_set").Value;
            }
            // Setting this adds this object to the original's nfz_visits_set11 collection, and
            // assigning null removes the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_visits_set>("gabonetModel.FK_nfz_visits_set_nfz_visits_set_original", "nfz_visits_set").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for nfz_visits_set_originalReference in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<nfz_visits_set> nfz_visits_set_originalReference
        {
            get
            {
                // Returns the reference object for the original-set relation, found by the
                // _original relationship name and the "nfz_visits_set" role.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_visits_set>("gabonetModel.FK_nfz_visits_set_nfz_visits_set_original", "nfz_visits_set");
            }
            set
            {
                // Null is ignored, so the original-set link cannot be cleared through this setter.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_visits_set>("gabonetModel.FK_nfz_visits_set_nfz_visits_set_original", "nfz_visits_set", value);
                }
            }
        }

        #endregion

    }
}
