/*
 * Maps one row of the countries entity set in the gabonetModel Entity Framework model to a
 * change-tracked object. Each scalar property keeps its value in a private field and wraps every
 * write in ReportPropertyChanging and ReportPropertyChanged, so the object context sees the value
 * before and after the assignment. Navigation properties hold no state of their own: they look up
 * related addresses, patients, archive visits, entitlements and the parent dictionaries row in the
 * RelationshipManager by relationship name and role. DataContract with IsReference=true lets
 * shared or cyclic references in a serialized graph be written once and referred to afterwards.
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
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="countries")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class countries : EntityObject
    {
        /// <summary>
        /// Create a new countries object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="code">Initial value of the code property.</param>
        /// <param name="name">Initial value of the name property.</param>
        public static countries Createcountries(global::System.Int32 id, global::System.String code, global::System.String name)
        {
            // The factory fills only the three non-nullable columns; from_date, to_date, info,
            // replaced_by_idx and every relationship stay unset until assigned. For example,
            // Createcountries(5, "XX", "Name") yields id 5 with both dates null.
            countries countries = new countries();
            countries.id = id;
            // These assignments go through the property setters, so a null code or name throws
            // here, before the object is returned.
            countries.code = code;
            countries.name = name;
            return countries;
        }

        /// <summary>
        /// Backing field for the entity key; a fresh object holds 0 until the factory or a caller
        /// assigns a value.
        /// </summary>
        private global::System.Int32 _id;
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
                // Returning early on an unchanged value keeps a same-value assignment from raising
                // change notifications. Entity Framework rejects changing the key of an entity its
                // context already tracks as existing, so this check is what lets code reassign the
                // current key without error.
                if (_id == value) return;
                // Changing must be reported before the field write so the tracker can capture the
                // old value; reversing the order would record the new value as the original.
                this.ReportPropertyChanging("id");
                // For a non-nullable Int32, SetValidValue hands the value back as given.
                _id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id");
            }
        }
    
        private global::System.String _code;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String code
        {
            get
            {
                return _code;
            }
            set
            {
                // Unlike id, code has no equality check, so assigning the same string still raises
                // both notifications and the context can mark the property modified.
                this.ReportPropertyChanging("code");
                // Passing false as the nullability flag makes SetValidValue throw a
                // ConstraintException for null, matching IsNullable=false on the attribute.
                _code = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("code");
            }
        }
    
        private global::System.String _name;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
                // Same null rule as code: name cannot be set to null once the object exists.
                _name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("name");
            }
        }
    
        private Nullable<global::System.DateTime> _from_date;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> from_date
        {
            get
            {
                return _from_date;
            }
            set
            {
                this.ReportPropertyChanging("from_date");
                // The nullable DateTime passes through unchanged, so assigning null clears the
                // date.
                _from_date = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("from_date");
            }
        }
    
        private Nullable<global::System.DateTime> _to_date;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> to_date
        {
            get
            {
                return _to_date;
            }
            set
            {
                this.ReportPropertyChanging("to_date");
                // The setters accept any pair of dates; nothing here checks to_date against
                // from_date.
                _to_date = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("to_date");
            }
        }
    
        private global::System.String _info;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String info
        {
            get
            {
                return _info;
            }
            set
            {
                this.ReportPropertyChanging("info");
                // Passing true allows null, so info is the only string column in this class that
                // can be cleared.
                _info = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("info");
            }
        }
    
        private Nullable<global::System.Int32> _replaced_by_idx;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> replaced_by_idx
        {
            get
            {
                return _replaced_by_idx;
            }
            set
            {
                this.ReportPropertyChanging("replaced_by_idx");
                // replaced_by_idx is a plain nullable integer with no navigation property in this
                // class, so setting it changes only the stored number and does not attach any
                // related row.
                _replaced_by_idx = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("replaced_by_idx");
            }
        }
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_address_countries", "Address")]
        public EntityCollection<global::GabinetDB.Address> Address
        {
            get
            {
                // The manager hands back the collection it keeps for this relationship and role,
                // creating it on first use; its contents depend on what has been loaded into or
                // attached to the context.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::GabinetDB.Address>("gabonetModel.fk_address_countries", "Address");
            }
            set
            {
                // A null assignment is ignored, leaving the existing collection in place; a
                // non-null collection is bound to this entity through InitializeRelatedCollection,
                // which is what lets a deserializer restore the DataMember-marked collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::GabinetDB.Address>("gabonetModel.fk_address_countries", "Address", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_countries_dictionaries", "dictionaries")]
        public global::GabinetDB.dictionaries dictionaries
        {
            get
            {
                // Reads the reference's Value, so null means no related dictionaries row is
                // currently set or loaded in the context for this country.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::GabinetDB.dictionaries>("gabonetModel.fk_countries_dictionaries", "dictionaries").Value;
            }
            // Assigning an object relates it through fk_countries_dictionaries and assigning null
            // removes the relationship; when the entity is tracked, either change is recorded by
            // the context.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::GabinetDB.dictionaries>("gabonetModel.fk_countries_dictionaries", "dictionaries").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<global::GabinetDB.dictionaries> dictionariesReference
        {
            get
            {
                // Exposes the EntityReference itself so callers can call Load or read and set its
                // EntityKey without touching the related object; Browsable(false) hides it from
                // designer property grids.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::GabinetDB.dictionaries>("gabonetModel.fk_countries_dictionaries", "dictionaries");
            }
            set
            {
                // Null is ignored here as well; InitializeRelatedReference lets a deserialized
                // reference be attached to this entity instead of the one the manager created.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::GabinetDB.dictionaries>("gabonetModel.fk_countries_dictionaries", "dictionaries", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_patient_entitlements_countries", "patient_entitlements")]
        public EntityCollection<global::GabinetDB.patient_entitlements> patient_entitlements
        {
            get
            {
                // Same lookup pattern keyed by fk_patient_entitlements_countries; a relationship
                // name the model does not define makes the call throw on first access.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::GabinetDB.patient_entitlements>("gabonetModel.fk_patient_entitlements_countries", "patient_entitlements");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::GabinetDB.patient_entitlements>("gabonetModel.fk_patient_entitlements_countries", "patient_entitlements", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_visit_patient_archive_countries", "visit_patient_archive")]
        public EntityCollection<global::GabinetDB.visit_patient_archive> visit_patient_archive
        {
            get
            {
                // Returns visit_patient_archive rows linked through
                // fk_visit_patient_archive_countries only.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::GabinetDB.visit_patient_archive>("gabonetModel.fk_visit_patient_archive_countries", "visit_patient_archive");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::GabinetDB.visit_patient_archive>("gabonetModel.fk_visit_patient_archive_countries", "visit_patient_archive", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_visit_patient_archive_countriesforw", "visit_patient_archive")]
        public EntityCollection<global::GabinetDB.visit_patient_archive> visit_patient_archive1
        {
            get
            {
                // Same entity type as visit_patient_archive but a different relationship,
                // fk_visit_patient_archive_countriesforw, so an archive row can appear in either
                // collection, both or neither depending on which foreign key points at this
                // country.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::GabinetDB.visit_patient_archive>("gabonetModel.fk_visit_patient_archive_countriesforw", "visit_patient_archive");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::GabinetDB.visit_patient_archive>("gabonetModel.fk_visit_patient_archive_countriesforw", "visit_patient_archive", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_patient_countries", "nfz_patient")]
        public EntityCollection<global::GabinetDB.nfz_patient> nfz_patient
        {
            get
            {
                // Related nfz_patient rows come through FK_nfz_patient_countries; the relationship
                // string must match the model's name exactly for the lookup to succeed.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::GabinetDB.nfz_patient>("gabonetModel.FK_nfz_patient_countries", "nfz_patient");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::GabinetDB.nfz_patient>("gabonetModel.FK_nfz_patient_countries", "nfz_patient", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_patient_entitlement_countries", "nfz_patient_entitlement")]
        public EntityCollection<global::GabinetDB.nfz_patient_entitlement> nfz_patient_entitlement
        {
            get
            {
                // Follows FK_nfz_patient_entitlement_countries, separate from the
                // patient_entitlements relationship above, so the two collections hold rows of
                // different entity types.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::GabinetDB.nfz_patient_entitlement>("gabonetModel.FK_nfz_patient_entitlement_countries", "nfz_patient_entitlement");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::GabinetDB.nfz_patient_entitlement>("gabonetModel.FK_nfz_patient_entitlement_countries", "nfz_patient_entitlement", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patients_document_countries", "patients")]
        public EntityCollection<global::GabinetDB.patients> patients
        {
            get
            {
                // Lists patients linked through FK_patients_document_countries only, not every
                // patient tied to this country by some other relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::GabinetDB.patients>("gabonetModel.FK_patients_document_countries", "patients");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::GabinetDB.patients>("gabonetModel.FK_patients_document_countries", "patients", value);
                }
            }
        }

        #endregion
    }

    #endregion

    
}
