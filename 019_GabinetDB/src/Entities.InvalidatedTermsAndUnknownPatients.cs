/*
 * Defines Entity Framework entity classes for two entity types of the gabonetModel conceptual
 * model, invalidated_term and unknown_patient, both derived from EntityObject so an ObjectContext
 * can track them. Scalar properties keep their value in a private field and bracket every write
 * with ReportPropertyChanging and ReportPropertyChanged, which is how the state manager records
 * original values and marks the entity modified. Navigation properties store nothing themselves
 * and delegate to the RelationshipManager, addressed by association name and role name. The two
 * classes meet through FK_invalidated_term_unknown_patient: an invalidated_term holds a single
 * reference to an unknown_patient, and the unknown_patient exposes the matching collection.
 */
namespace GabinetDB
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// IsReference=true makes DataContractSerializer keep object identity, so the cycle
    /// invalidated_term to unknown_patient and back through its invalidated_term collection is
    /// written once instead of recursing without end.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="invalidated_term")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class invalidated_term : EntityObject
    {
        /// <summary>
        /// Entity key; EntityKeyProperty=true makes this value the identity the context uses to
        /// match, attach and update the row.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int id
        {
            get
            {
                return _id;
            }
            set
            {
                // Assigning the current key again returns before the change-reporting calls, so it
                // raises no notifications; for a tracked entity the state manager refuses a real
                // change to a key property.
                if (_id == value) return;
                // The order matters: Changing runs before the field write so the old value can
                // still be captured, and Changed runs after it to mark the property modified and
                // raise PropertyChanged.
                this.ReportPropertyChanging("id");
                // For a value type this overload checks nothing and returns the value, so this is
                // a plain store between the two notifications.
                this._id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id");
            }
        }
        private int _id;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime term_start
        {
            get
            {
                return _term_start;
            }
            set
            {
                // Unlike id, no equality check here, so assigning the same date still reports a
                // change to the property.
                this.ReportPropertyChanging("term_start");
                this._term_start = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("term_start");
            }
        }
        private global::System.DateTime _term_start;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime term_end
        {
            get
            {
                return _term_end;
            }
            set
            {
                this.ReportPropertyChanging("term_end");
                this._term_end = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("term_end");
            }
        }
        private global::System.DateTime _term_end;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public bool active
        {
            get
            {
                return _active;
            }
            set
            {
                this.ReportPropertyChanging("active");
                this._active = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("active");
            }
        }
        private bool _active;
    
        /// <summary>
        /// EdmScalarProperty without IsNullable defaults to nullable, matching the
        /// Nullable&lt;int&gt; type; the factory below never sets it, so a new entity starts with
        /// null.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.Nullable<int> status
        {
            get
            {
                return _status;
            }
            set
            {
                this.ReportPropertyChanging("status");
                this._status = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("status");
            }
        }
        private Nullable<int> _status;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string message
        {
            get
            {
                return _message;
            }
            set
            {
                this.ReportPropertyChanging("message");
                // The true argument allows null; with false, as on the unknown_patient strings, a
                // null value throws a ConstraintException before the field changes.
                this._message = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("message");
            }
        }
        private string _message;

        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore stop the XML and SOAP serializers from walking into the related
        /// graph, while DataMember still lets DataContract serialization include it.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_invalidated_term_staff_cells", "staff_cells")]
        public staff_cells staff_cells
        {
            get
            {
                // Returns Value of the EntityReference, which is null both when there is no
                // related staff_cells and when it has not been loaded yet; call Load on
                // staff_cellsReference to tell the two apart.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff_cells>("gabonetModel.FK_invalidated_term_staff_cells", "staff_cells").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff_cells>("gabonetModel.FK_invalidated_term_staff_cells", "staff_cells").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, giving access to Load, IsLoaded and the related
        /// EntityKey without fetching the entity; Browsable(false) hides it from designers and
        /// property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<staff_cells> staff_cellsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff_cells>("gabonetModel.FK_invalidated_term_staff_cells", "staff_cells");
            }
            set
            {
                // A null assignment is ignored rather than clearing the relationship; to remove
                // the link, set staff_cells to null instead.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<staff_cells>("gabonetModel.FK_invalidated_term_staff_cells", "staff_cells", value);
                }
            }
        }
    
        /// <summary>
        /// Reference end of the association whose collection end is
        /// unknown_patient.invalidated_term; setting it here also shows up in that collection once
        /// both are in the same context.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_invalidated_term_unknown_patient", "unknown_patient")]
        public unknown_patient unknown_patient
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<unknown_patient>("gabonetModel.FK_invalidated_term_unknown_patient", "unknown_patient").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<unknown_patient>("gabonetModel.FK_invalidated_term_unknown_patient", "unknown_patient").Value = value;
            }
        }
        /// <summary>
        /// Same pattern as staff_cellsReference, for the unknown_patient association.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<unknown_patient> unknown_patientReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<unknown_patient>("gabonetModel.FK_invalidated_term_unknown_patient", "unknown_patient");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<unknown_patient>("gabonetModel.FK_invalidated_term_unknown_patient", "unknown_patient", value);
                }
            }
        }
    
        /// <summary>
        /// Third single-valued link of an invalidated_term, to a term entity through
        /// FK_invalidated_term_term.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_invalidated_term_term", "term")]
        public term term
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<term>("gabonetModel.FK_invalidated_term_term", "term").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<term>("gabonetModel.FK_invalidated_term_term", "term").Value = value;
            }
        }
        /// <summary>
        /// Setter ignores null, as with the other reference properties.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<term> termReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<term>("gabonetModel.FK_invalidated_term_term", "term");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<term>("gabonetModel.FK_invalidated_term_term", "term", value);
                }
            }
        }

        #endregion

        /// <summary>
        /// Sets only the four non-nullable scalars; status, message and all three navigation
        /// properties are left at their defaults. No check relates term_start to term_end, so an
        /// end before the start is accepted. Passing id 0 matches the field default, so the id
        /// setter returns early without notifications.
        /// </summary>
        public static invalidated_term Createinvalidated_term(int id, global::System.DateTime term_start, global::System.DateTime term_end, bool active)
        {
            invalidated_term invalidated_term = new invalidated_term();
            invalidated_term.id = id;
            invalidated_term.term_start = term_start;
            invalidated_term.term_end = term_end;
            invalidated_term.active = active;
            return invalidated_term;
        }
    }
    
    /// <summary>
    /// Entity for the other end of FK_invalidated_term_unknown_patient; it also links to a patients
    /// entity and an institute entity.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="unknown_patient")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class unknown_patient : EntityObject
    {
        /// <summary>
        /// Key property with the same early return on an unchanged value as invalidated_term.id.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id == value) return;
                this.ReportPropertyChanging("id");
                this._id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id");
            }
        }
        private int _id;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public string name
        {
            get
            {
                return _name;
            }
            set
            {
                this.ReportPropertyChanging("name");
                // With isNullable false a null name throws a ConstraintException here, before the
                // field or the change notifications are touched; surname, mail and phone behave
                // the same.
                this._name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("name");
            }
        }
        private string _name;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public string surname
        {
            get
            {
                return _surname;
            }
            set
            {
                this.ReportPropertyChanging("surname");
                this._surname = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("surname");
            }
        }
        private string _surname;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public string mail
        {
            get
            {
                return _mail;
            }
            set
            {
                this.ReportPropertyChanging("mail");
                this._mail = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("mail");
            }
        }
        private string _mail;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public string phone
        {
            get
            {
                return _phone;
            }
            set
            {
                this.ReportPropertyChanging("phone");
                this._phone = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("phone");
            }
        }
        private string _phone;
    
        /// <summary>
        /// Value-type flag, so SetValidValue passes it through unchanged and any bool is accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public bool active
        {
            get
            {
                return _active;
            }
            set
            {
                this.ReportPropertyChanging("active");
                this._active = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("active");
            }
        }
        private bool _active;

        #region Navigation Properties
    
        /// <summary>
        /// Collection end of FK_invalidated_term_unknown_patient. The getter obtains the collection
        /// from the RelationshipManager, which creates it on first use. Adding an invalidated_term
        /// to it sets that item's unknown_patient to this entity.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_invalidated_term_unknown_patient", "invalidated_term")]
        public EntityCollection<invalidated_term> invalidated_term
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<invalidated_term>("gabonetModel.FK_invalidated_term_unknown_patient", "invalidated_term");
            }
            set
            {
                // A null assignment is ignored, so the existing collection and its members stay as
                // they are.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<invalidated_term>("gabonetModel.FK_invalidated_term_unknown_patient", "invalidated_term", value);
                }
            }
        }
    
        /// <summary>
        /// Single reference through FK_unknown_patient_patients; returns null when no patients
        /// entity is related or none has been loaded.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_unknown_patient_patients", "patients")]
        public patients patients
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_unknown_patient_patients", "patients").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_unknown_patient_patients", "patients").Value = value;
            }
        }
        /// <summary>
        /// Gives Load and EntityKey access for the patients link; null assignments are ignored.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<patients> patientsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_unknown_patient_patients", "patients");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<patients>("gabonetModel.FK_unknown_patient_patients", "patients", value);
                }
            }
        }
    
        /// <summary>
        /// Single reference through FK_unknown_patient_institute, with the same
        /// null-when-not-loaded behaviour as the other references.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_unknown_patient_institute", "institute")]
        public institute institute
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<institute>("gabonetModel.FK_unknown_patient_institute", "institute").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<institute>("gabonetModel.FK_unknown_patient_institute", "institute").Value = value;
            }
        }
        /// <summary>
        /// EntityReference for the institute link; only a non-null value is used to initialize it.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<institute> instituteReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<institute>("gabonetModel.FK_unknown_patient_institute", "institute");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<institute>("gabonetModel.FK_unknown_patient_institute", "institute", value);
                }
            }
        }

        #endregion

        /// <summary>
        /// Requires all four strings to be non-null: each setter throws a ConstraintException on
        /// null, so for example Createunknown_patient(1, "A", null, "m", "p", true) fails at the
        /// surname assignment and returns nothing. The patients and institute references and the
        /// invalidated_term collection are not set.
        /// </summary>
        public static unknown_patient Createunknown_patient(int id, string name, string surname, string mail, string phone, bool active)
        {
            unknown_patient unknown_patient = new unknown_patient();
            unknown_patient.id = id;
            unknown_patient.name = name;
            unknown_patient.surname = surname;
            unknown_patient.mail = mail;
            unknown_patient.phone = phone;
            unknown_patient.active = active;
            return unknown_patient;
        }
    }
    
}
