/*
 * Maps one patient_newsletter row of the gabonetModel conceptual model as a tracked Entity
 * Framework object. Scalar columns sit in private fields, and every setter wraps the store in
 * ReportPropertyChanging and ReportPropertyChanged so the change tracker can record the edit. The
 * three links to newsletter_item, patients and staff_cells have no fields of their own: each one,
 * and its matching EntityReference property, resolves through RelationshipManager using the
 * association name and role string. DataContract with IsReference=true lets shared objects in a
 * graph serialize once, and the navigation properties are left out of XML and SOAP serialization.
 */
namespace GabinetDB
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="patient_newsletter")]
    public class patient_newsletter : EntityObject
    {
        /// <summary>
        /// Create a new patient_newsletter object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="added_on">Initial value of the added_on property.</param>
        /// <param name="active">Initial value of the active property.</param>
        /// <param name="synchronization_status">Initial value of the synchronization_status property.</param>
        /// <param name="timestamp">Initial value of the timestamp property.</param>
        public static patient_newsletter Createpatient_newsletter(global::System.Int32 id, global::System.DateTime added_on, global::System.Boolean active, global::System.Int32 synchronization_status, global::System.Byte[] timestamp)
        {
            // The factory fills only the columns marked IsNullable=false, so last_changed_on stays
            // null and all three references stay empty. Every assignment goes through a property
            // setter, so change notifications fire here too, except that id is skipped when the
            // argument is 0, the field's default.
            patient_newsletter patient_newsletter = new patient_newsletter();
            patient_newsletter.id = id;
            patient_newsletter.added_on = added_on;
            patient_newsletter.active = active;
            patient_newsletter.synchronization_status = synchronization_status;
            patient_newsletter.timestamp = timestamp;
            return patient_newsletter;
        }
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
                // id is the entity key, and this early return makes assigning the current value a
                // no-op. The other scalar setters have no such check, so they report a change even
                // when the value is the same.
                if (_id == value) return;
                this.ReportPropertyChanging("id");
                // For a value type this only hands the value back, so the stored value is exactly
                // what was passed.
                _id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id");
            }
        }
        private global::System.Int32 _id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime added_on
        {
            get
            {
                return _added_on;
            }
            set
            {
                // There is no equality check here, so writing the same date again still raises
                // both notifications and can mark the property modified.
                this.ReportPropertyChanging("added_on");
                _added_on = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("added_on");
            }
        }
        private global::System.DateTime _added_on;
        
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
                // The Changing call must come before the field write and the Changed call after
                // it, because the tracker pairs the two around the new value.
                this.ReportPropertyChanging("active");
                _active = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("active");
            }
        }
        private global::System.Boolean _active;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 synchronization_status
        {
            get
            {
                return _synchronization_status;
            }
            set
            {
                // This is a plain int with no range check in this class, so any Int32 is accepted.
                this.ReportPropertyChanging("synchronization_status");
                _synchronization_status = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("synchronization_status");
            }
        }
        private global::System.Int32 _synchronization_status;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte[] timestamp
        {
            get
            {
                // Unlike the other getters, this read goes through GetValidValue instead of
                // returning the field directly.
                return StructuralObject.GetValidValue(_timestamp);
            }
            set
            {
                this.ReportPropertyChanging("timestamp");
                // The false argument marks the value as non-nullable, in line with
                // IsNullable=false above, so a null array is rejected here instead of reaching the
                // store.
                _timestamp = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("timestamp");
            }
        }
        private global::System.Byte[] _timestamp;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> last_changed_on
        {
            get
            {
                return _last_changed_on;
            }
            set
            {
                // This is the only optional scalar: null is accepted, and the factory never sets
                // it.
                this.ReportPropertyChanging("last_changed_on");
                _last_changed_on = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("last_changed_on");
            }
        }
        private Nullable<global::System.DateTime> _last_changed_on;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patient_newsletter_newsletter_item", "newsletter_item")]
        public newsletter_item newsletter_item
        {
            get
            {
                // Value is null when no newsletter_item is related or the related one has not been
                // loaded. Assigning null through the setter below clears the relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<newsletter_item>("gabonetModel.FK_patient_newsletter_newsletter_item", "newsletter_item").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<newsletter_item>("gabonetModel.FK_patient_newsletter_newsletter_item", "newsletter_item").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<newsletter_item> newsletter_itemReference
        {
            get
            {
                // This returns the reference object itself, so callers can load it or read its key
                // without touching Value. The association and role strings must match the
                // EdmRelationshipNavigationProperty attribute on newsletter_item, or the two
                // properties would address different ends.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<newsletter_item>("gabonetModel.FK_patient_newsletter_newsletter_item", "newsletter_item");
            }
            set
            {
                // A non-null reference is passed to InitializeRelatedReference, which attaches it
                // to this entity's relationship manager. A null is ignored, so the existing
                // reference stays in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<newsletter_item>("gabonetModel.FK_patient_newsletter_newsletter_item", "newsletter_item", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patient_newsletter_patients", "patients")]
        public patients patients
        {
            get
            {
                // This uses the same pattern as newsletter_item, this time over the
                // FK_patient_newsletter_patients association. It returns null while nothing is
                // related or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_patient_newsletter_patients", "patients").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_patient_newsletter_patients", "patients").Value = value;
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
                // The association and role strings here must stay identical to those in the
                // patients getter and setter above.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_patient_newsletter_patients", "patients");
            }
            set
            {
                // As with newsletter_itemReference, null is skipped and only a supplied reference
                // is initialized.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<patients>("gabonetModel.FK_patient_newsletter_patients", "patients", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patient_newsletter_staff_cells", "staff_cells")]
        public staff_cells staff_cells
        {
            get
            {
                // This resolves the staff_cells end of FK_patient_newsletter_staff_cells. Reads
                // and writes go through Value, so the link is kept only in the relationship
                // manager and not in a field.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff_cells>("gabonetModel.FK_patient_newsletter_staff_cells", "staff_cells").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff_cells>("gabonetModel.FK_patient_newsletter_staff_cells", "staff_cells").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<staff_cells> staff_cellsReference
        {
            get
            {
                // This shares the association and role strings with the staff_cells property, so
                // both give access to the same end.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff_cells>("gabonetModel.FK_patient_newsletter_staff_cells", "staff_cells");
            }
            set
            {
                // A null assignment leaves the current staff_cells reference untouched. A non-null
                // one is attached to this entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<staff_cells>("gabonetModel.FK_patient_newsletter_staff_cells", "staff_cells", value);
                }
            }
        }
    }
}
