/*
 * Maps one visit_disease row of the gabonetModel Entity Framework model as a tracked EntityObject,
 * with an integer key, a required name and timestamp, a nullable active flag, and single
 * references to a patients_diseases entity and a visits entity. Each scalar setter brackets its
 * field write with ReportPropertyChanging and ReportPropertyChanged so the owning ObjectContext
 * records the old and new values. Both navigation pairs go through the entity's
 * RelationshipManager, keyed by the association name and the target role. The factory fills only
 * the non-nullable scalars, leaving active null and both references empty.
 */
namespace GabinetDB
{
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <KeyProperties>
    /// visit_disease_id
    /// </KeyProperties>
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="visit_disease")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class visit_disease : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new visit_disease object.
        /// </summary>
        /// <param name="visit_disease_id">Initial value of the visit_disease_id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        /// <param name="timestamp">Initial value of the timestamp property.</param>
        public static visit_disease Createvisit_disease(global::System.Int32 visit_disease_id, global::System.String name, global::System.Byte[] timestamp)
        {
            // Only the three properties declared with IsNullable=false are set here, so a caller
            // that needs active or either related entity must assign them afterwards.
            visit_disease visit_disease = new visit_disease();
            visit_disease.visit_disease_id = visit_disease_id;
            visit_disease.name = name;
            visit_disease.timestamp = timestamp;
            return visit_disease;
        }
        #endregion
        #region Primitive Properties
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 visit_disease_id
        {
            get
            {
                return _visit_disease_id;
            }
            set
            {
                // Unlike the other setters, the key skips both notifications when the value is
                // unchanged, so assigning the same id does not mark the entity modified.
                if (_visit_disease_id != value)
                {
                    // The notifications must surround the field write; reversing or dropping them
                    // would leave the change tracker unaware of the new value.
                    this.ReportPropertyChanging("visit_disease_id");
                    _visit_disease_id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("visit_disease_id");
                }
            }
        }
        private global::System.Int32 _visit_disease_id;
    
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
                this.ReportPropertyChanging("name");
                // The false argument marks the value as non-nullable, so assigning null throws
                // instead of storing it; the same value is still reported as changed.
                _name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("name");
            }
        }
        private global::System.String _name;
    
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
                this.ReportPropertyChanging("timestamp");
                // Same non-null rule as name applies to the byte array.
                _timestamp = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("timestamp");
            }
        }
        private global::System.Byte[] _timestamp;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> active
        {
            get
            {
                return _active;
            }
            set
            {
                this.ReportPropertyChanging("active");
                // Three states are possible here: null, true and false.
                _active = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("active");
            }
        }
        private Nullable<global::System.Boolean> _active;

        #endregion

        #region Navigation Properties
        /// <summary>
        /// XML and SOAP serializers skip this property, while DataMember keeps it for data contract
        /// serialization, whose IsReference=true setting on the class allows reference cycles
        /// between related entities.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_disease_patients_diseases", "patients_diseases")]
        public patients_diseases patients_diseases
        {
            get
            {
                // Value is null when no related patients_diseases is attached or loaded; setting
                // it repoints the relationship through the same EntityReference the paired
                // property exposes.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients_diseases>("gabonetModel.FK_visit_disease_patients_diseases", "patients_diseases").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients_diseases>("gabonetModel.FK_visit_disease_patients_diseases", "patients_diseases").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, so callers can load the related entity or read its
        /// key without touching Value.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<patients_diseases> patients_diseasesReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients_diseases>("gabonetModel.FK_visit_disease_patients_diseases", "patients_diseases");
            }
            set
            {
                // Assigning null is ignored and leaves the existing reference in place; only a
                // non-null reference is handed to InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<patients_diseases>("gabonetModel.FK_visit_disease_patients_diseases", "patients_diseases", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_disease_visits", "visits")]
        public visits visit
        {
            get
            {
                // Same pattern as patients_diseases, using the FK_visit_disease_visits
                // association, whose target role and entity type are both named visits.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_visit_disease_visits", "visits").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_visit_disease_visits", "visits").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<visits> visitReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_visit_disease_visits", "visits");
            }
            set
            {
                // As with patients_diseasesReference, a null assignment does nothing.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visits>("gabonetModel.FK_visit_disease_visits", "visits", value);
                }
            }
        }

        #endregion

    }
}
