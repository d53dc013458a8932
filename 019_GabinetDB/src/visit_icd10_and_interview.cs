/*
 * Defines two entity types for an Entity Framework object context. visit_icd10 holds a code
 * string, flags, optional dates, notes, name and guid, and links to icd10_kind, patients_icd10 and
 * visits. visit_interview holds text and links to visits. After the key setters' early-return
 * check, every scalar setter runs the same sequence: a partial Changing hook,
 * ReportPropertyChanging, assignment through StructuralObject.SetValidValue,
 * ReportPropertyChanged, then a partial Changed hook, so the context's change tracker sees each
 * assignment. Navigation properties keep no fields; they read and write through the
 * RelationshipManager, so relationship strings must match each property's
 * EdmRelationshipNavigationPropertyAttribute.
 */
using System;
using System.ComponentModel;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace GabinetDB
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="visit_icd10")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class visit_icd10 : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new visit_icd10 object.
        /// </summary>
        /// <param name="visit_icd10_id">Initial value of the visit_icd10_id property.</param>
        /// <param name="active">Initial value of the active property.</param>
        /// <param name="icd10">Initial value of the icd10 property.</param>
        /// <param name="is_suspicion">Initial value of the is_suspicion property.</param>
        /// <param name="id_decision">Initial value of the id_decision property.</param>
        /// <param name="timestamp">Initial value of the timestamp property.</param>
        public static visit_icd10 Createvisit_icd10(global::System.Int64 visit_icd10_id, global::System.Boolean active, global::System.String icd10, global::System.Boolean is_suspicion, global::System.Boolean id_decision, global::System.Byte[] timestamp)
        {
            // Values go through the public setters, not the fields, so each one passes
            // SetValidValue. A null icd10 or timestamp throws here, while notes, date, date_to,
            // name and guid stay null until assigned later.
            visit_icd10 visit_icd10 = new visit_icd10();
            // A new object already holds key 0, so passing 0 hits the early return in the key
            // setter and raises no notification. Any other value, such as 42, goes through the
            // full change sequence.
            visit_icd10.visit_icd10_id = visit_icd10_id;
            visit_icd10.active = active;
            visit_icd10.icd10 = icd10;
            visit_icd10.is_suspicion = is_suspicion;
            visit_icd10.id_decision = id_decision;
            visit_icd10.timestamp = timestamp;
            return visit_icd10;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 visit_icd10_id
        {
            get
            {
                return _visit_icd10_id;
            }
            set
            {
                // Only the key setters compare before changing: writing back the value already
                // held returns before any hook or notification. The context does not allow a
                // tracked entity's key to change, so this check keeps a same-value write from
                // reaching ReportPropertyChanging.
                if (_visit_icd10_id == value) return;
                // The hook runs while the field still holds the old value and receives the new one
                // as its argument. An exception thrown from it stops the assignment before
                // anything is reported.
                this.Onvisit_icd10_idChanging(value);
                // Must precede the field write, because the change tracker takes the original
                // value here. Swapping the order would record the new value as the original.
                this.ReportPropertyChanging("visit_icd10_id");
                // An Int64 has nothing to reject, so SetValidValue hands the value back unchanged.
                _visit_icd10_id = StructuralObject.SetValidValue(value);
                // Marks the property modified in the tracker and raises PropertyChanged for any
                // bound listeners; it must follow the field write so listeners read the new value.
                this.ReportPropertyChanged("visit_icd10_id");
                this.Onvisit_icd10_idChanged();
            }
        }
        /// <summary>
        /// Backing field for the key; writing it directly would bypass change reporting.
        /// </summary>
        private global::System.Int64 _visit_icd10_id;
        /// <summary>
        /// Partial method declarations: when no implementing declaration exists, the language
        /// removes the calls to them, so the setter costs only the reporting calls.
        /// </summary>
        partial void Onvisit_icd10_idChanging(global::System.Int64 value);
        partial void Onvisit_icd10_idChanged();
    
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
                // No equality check here, unlike the key, so assigning the same Boolean still
                // raises both notifications and marks the property modified.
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
        public global::System.String icd10
        {
            get
            {
                return _icd10;
            }
            set
            {
                // Same order as every setter: hook, report changing, validated write, report
                // changed, hook.
                this.Onicd10Changing(value);
                this.ReportPropertyChanging("icd10");
                // The false argument makes SetValidValue throw on a null string instead of storing
                // it, matching IsNullable=false on this property. An empty string is accepted.
                _icd10 = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("icd10");
                this.Onicd10Changed();
            }
        }
        private global::System.String _icd10;
        partial void Onicd10Changing(global::System.String value);
        partial void Onicd10Changed();
    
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
                // The true argument permits null, so assigning null clears the notes.
                _notes = StructuralObject.SetValidValue(value, true);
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
                this.OndateChanging(value);
                this.ReportPropertyChanging("date");
                // Nullable<DateTime> accepts null and any date; nothing here bounds the value.
                _date = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("date");
                this.OndateChanged();
            }
        }
        private Nullable<global::System.DateTime> _date;
        partial void OndateChanging(Nullable<global::System.DateTime> value);
        partial void OndateChanged();
    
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
                this.Ondate_toChanging(value);
                this.ReportPropertyChanging("date_to");
                // Set independently of date; no check here keeps date_to at or after date.
                _date_to = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("date_to");
                this.Ondate_toChanged();
            }
        }
        private Nullable<global::System.DateTime> _date_to;
        partial void Ondate_toChanging(Nullable<global::System.DateTime> value);
        partial void Ondate_toChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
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
                // Nullable like notes, so null is stored as given.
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
                // Non-nullable flag; a Boolean cannot be null, so SetValidValue simply returns it.
                _is_suspicion = StructuralObject.SetValidValue(value);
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
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean id_decision
        {
            get
            {
                return _id_decision;
            }
            set
            {
                this.Onid_decisionChanging(value);
                this.ReportPropertyChanging("id_decision");
                // Required by the factory alongside is_suspicion; the value is passed through
                // unchanged.
                _id_decision = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id_decision");
                this.Onid_decisionChanged();
            }
        }
        private global::System.Boolean _id_decision;
        partial void Onid_decisionChanging(global::System.Boolean value);
        partial void Onid_decisionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> guid
        {
            get
            {
                return _guid;
            }
            set
            {
                this.OnguidChanging(value);
                this.ReportPropertyChanging("guid");
                // Optional Guid and not part of the key; nothing in this class assigns one, so it
                // stays null unless a caller sets it.
                _guid = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("guid");
                this.OnguidChanged();
            }
        }
        private Nullable<global::System.Guid> _guid;
        partial void OnguidChanging(Nullable<global::System.Guid> value);
        partial void OnguidChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte[] timestamp
        {
            get
            {
                // The only getter in this class that passes its field through
                // StructuralObject.GetValidValue instead of returning it directly.
                return StructuralObject.GetValidValue(_timestamp);
            }
            set
            {
                this.OntimestampChanging(value);
                this.ReportPropertyChanging("timestamp");
                // The false argument makes a null array throw, so the factory must be given a
                // non-null timestamp.
                _timestamp = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("timestamp");
                this.OntimestampChanged();
            }
        }
        /// <summary>
        /// Stores the byte array given to the setter; the getter reads it back only through
        /// GetValidValue.
        /// </summary>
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
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_icd10_icd10_kind", "icd10_kind")]
        public icd10_kind icd10_kind
        {
            get
            {
                // The first string is the model namespace plus the relationship name from the
                // attribute above, and the second is the target role. A mismatch with the model
                // fails at run time. Value is null when the reference is not set or not loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<icd10_kind>("gabonetModel.FK_visit_icd10_icd10_kind", "icd10_kind").Value;
            }
            // Assigning Value links this record to the given icd10_kind in the tracker; assigning
            // null removes the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<icd10_kind>("gabonetModel.FK_visit_icd10_icd10_kind", "icd10_kind").Value = value;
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
                // Returns the EntityReference object itself, which exposes Load, IsLoaded and
                // EntityKey, so callers can load explicitly or read the related key without
                // fetching the row.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<icd10_kind>("gabonetModel.FK_visit_icd10_icd10_kind", "icd10_kind");
            }
            set
            {
                // A null assignment is silently ignored, so this setter cannot detach the
                // relationship; use icd10_kind = null for that. InitializeRelatedReference adopts
                // the given reference object, which lets a data contract deserializer restore it
                // through the DataMember attribute.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<icd10_kind>("gabonetModel.FK_visit_icd10_icd10_kind", "icd10_kind", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_icd10_patients_icd10", "patients_icd10")]
        public patients_icd10 patients_icd10
        {
            get
            {
                // Same pattern as icd10_kind but over FK_visit_icd10_patients_icd10. Both strings
                // must agree with the attribute on this property.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients_icd10>("gabonetModel.FK_visit_icd10_patients_icd10", "patients_icd10").Value;
            }
            // Assigning null unlinks the patients_icd10 record; a non-null value replaces any
            // existing link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients_icd10>("gabonetModel.FK_visit_icd10_patients_icd10", "patients_icd10").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<patients_icd10> patients_icd10Reference
        {
            get
            {
                // Returns the reference wrapper for patients_icd10, for explicit loading or for
                // reading its EntityKey.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients_icd10>("gabonetModel.FK_visit_icd10_patients_icd10", "patients_icd10");
            }
            set
            {
                // As with icd10_kindReference, null is ignored and a non-null reference is
                // adopted.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<patients_icd10>("gabonetModel.FK_visit_icd10_patients_icd10", "patients_icd10", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_icd10_visits", "visits")]
        public visits visits
        {
            get
            {
                // Reads the owning visits record through FK_visit_icd10_visits; null until set or
                // loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_visit_icd10_visits", "visits").Value;
            }
            // Setting visits ties this record to a visit in the tracker; null removes the tie.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_visit_icd10_visits", "visits").Value = value;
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
                // Wrapper for the visits link, giving access to Load and EntityKey.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_visit_icd10_visits", "visits");
            }
            set
            {
                // Ignores null; a non-null reference is adopted through
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visits>("gabonetModel.FK_visit_icd10_visits", "visits", value);
                }
            }
        }

        #endregion

    }
    
    #endregion
    
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="visit_interview")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class visit_interview : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new visit_interview object.
        /// </summary>
        /// <param name="visit_interview1">Initial value of the visit_interview1 property.</param>
        /// <param name="text">Initial value of the text property.</param>
        /// <param name="active">Initial value of the active property.</param>
        /// <param name="timestamp">Initial value of the timestamp property.</param>
        public static visit_interview Createvisit_interview(global::System.Int32 visit_interview1, global::System.String text, global::System.Boolean active, global::System.Byte[] timestamp)
        {
            // Requires key, text, active and timestamp. Text and timestamp reject null through
            // their setters, so Createvisit_interview(5, null, true, ts) throws before returning.
            visit_interview visit_interview = new visit_interview();
            // A key of 0 matches the new object's default and triggers the setter's early return;
            // any other value is reported normally.
            visit_interview.visit_interview1 = visit_interview1;
            visit_interview.text = text;
            visit_interview.active = active;
            visit_interview.timestamp = timestamp;
            return visit_interview;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 visit_interview1
        {
            get
            {
                return _visit_interview1;
            }
            set
            {
                // Same guard as visit_icd10_id, here on an Int32 key: an unchanged key returns
                // before the hook and notifications.
                if (_visit_interview1 == value) return;
                this.Onvisit_interview1Changing(value);
                this.ReportPropertyChanging("visit_interview1");
                // For an Int32, SetValidValue returns the value as given.
                _visit_interview1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("visit_interview1");
                this.Onvisit_interview1Changed();
            }
        }
        private global::System.Int32 _visit_interview1;
        partial void Onvisit_interview1Changing(global::System.Int32 value);
        partial void Onvisit_interview1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String text
        {
            get
            {
                return _text;
            }
            set
            {
                this.OntextChanging(value);
                this.ReportPropertyChanging("text");
                // The false argument makes a null text throw; an empty string still passes, since
                // only null is checked.
                _text = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("text");
                this.OntextChanged();
            }
        }
        private global::System.String _text;
        partial void OntextChanging(global::System.String value);
        partial void OntextChanged();
    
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
                // No equality check, so rewriting the same flag still reports a change.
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
        public global::System.Byte[] timestamp
        {
            get
            {
                // Like visit_icd10.timestamp, reads go through GetValidValue rather than returning
                // the field.
                return StructuralObject.GetValidValue(_timestamp);
            }
            set
            {
                this.OntimestampChanging(value);
                this.ReportPropertyChanging("timestamp");
                // A null array throws here, which is why the factory takes timestamp as a required
                // argument.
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
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_interview_visits", "visits")]
        public visits visits
        {
            get
            {
                // Uses FK_visit_interview_visits, a different association from visit_icd10.visits,
                // although both name the role visits. Copying the other class's string would link
                // through the wrong relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_visit_interview_visits", "visits").Value;
            }
            // Assigning a visits record links this interview to it; null removes the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_visit_interview_visits", "visits").Value = value;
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
                // Returns the reference wrapper for the visit, usable for explicit Load or for
                // reading the related EntityKey.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_visit_interview_visits", "visits");
            }
            set
            {
                // Null is ignored, so clearing the visit must go through the visits property
                // instead.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visits>("gabonetModel.FK_visit_interview_visits", "visits", value);
                }
            }
        }

        #endregion

    }
    
    #endregion
    
}
