/*
 * Defines an Entity Framework entity for a row of the counties entity set in the gabonetModel
 * conceptual model. Each scalar property keeps its value in a private field and wraps every write
 * in ReportPropertyChanging and ReportPropertyChanged, so the owning context can record old and
 * new values for the next save. The relationship properties keep no fields of their own. They ask
 * the entity's RelationshipManager for the collection or reference of a named association, so a
 * navigation property and its matching Reference property reach the same related end.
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
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="counties")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class counties : EntityObject
    {
        /// <summary>
        /// Create a new counties object.
        /// </summary>
        /// <param name="county_id">Initial value of the county_id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        /// <param name="active">Initial value of the active property.</param>
        public static counties Createcounties(global::System.Int16 county_id, global::System.String name, global::System.Boolean active)
        {
            // Only the three non-nullable properties are set, so code, from_date, to_date, info
            // and replaced_by_idx start as null. Each assignment goes through its property setter,
            // so Createcounties(5, null, true) throws at the name assignment because that setter
            // rejects null.
            counties counties = new counties();
            counties.county_id = county_id;
            counties.name = name;
            counties.active = active;
            return counties;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 county_id
        {
            get
            {
                return _county_id;
            }
            set
            {
                // Only the key setter skips equal values. Assigning the current key returns before
                // any change report, so the entity's tracked state is left as it was. The other
                // setters report a change even when the new value equals the old one.
                if (_county_id == value) return;
                this.ReportPropertyChanging("county_id");
                // For a value type, SetValidValue returns the value unchanged, so any Int16 is
                // accepted here.
                this._county_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("county_id");
            }
        }
        private global::System.Int16 _county_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                // The false argument marks the column as non-nullable, so a null name raises an
                // exception and nothing is stored. The changing notification has already been sent
                // when that happens, and _name keeps its old value.
                this._name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("name");
            }
        }
        private global::System.String _name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean active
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
        private global::System.Boolean _active;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String code
        {
            get
            {
                return _code;
            }
            set
            {
                this.ReportPropertyChanging("code");
                // With true, SetValidValue accepts null, so code can be cleared by assigning null.
                this._code = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("code");
            }
        }
        private global::System.String _code;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                // Both dates accept null. Each date is set on its own, and this class enforces no
                // order between from_date and to_date.
                this._from_date = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("from_date");
            }
        }
        private Nullable<global::System.DateTime> _from_date;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                this._to_date = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("to_date");
            }
        }
        private Nullable<global::System.DateTime> _to_date;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                this._info = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("info");
            }
        }
        private global::System.String _info;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                // replaced_by_idx is a plain nullable integer column and not a navigation
                // property, so setting it changes no relationship tracked by the
                // RelationshipManager.
                this._replaced_by_idx = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("replaced_by_idx");
            }
        }
        private Nullable<global::System.Int32> _replaced_by_idx;

        /// <summary>
        /// XmlIgnore and SoapIgnore leave the related collections out of XML and SOAP
        /// serialization, while DataMember still includes them in data contract serialization. The
        /// class-level IsReference setting lets that serializer write graphs that point back to
        /// this county without looping.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_Address_counties", "Address")]
        public EntityCollection<Address> Address
        {
            get
            {
                // The collection is found by association name and target role. It holds only the
                // Address entities that have been attached or loaded into the context, not every
                // matching database row.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Address>("gabonetModel.FK_Address_counties", "Address");
            }
            set
            {
                // Assigning null is ignored and does not clear the relation. A non-null collection
                // is passed to InitializeRelatedCollection, which is the path a deserialized graph
                // takes to restore its related end.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Address>("gabonetModel.FK_Address_counties", "Address", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_transcodes_counties", "transcodes")]
        public EntityCollection<transcodes> transcodes
        {
            get
            {
                // Uses the same lookup as Address, with the FK_transcodes_counties association.
                // The lookup is by name, so the string must match the model's association name,
                // including the gabonetModel prefix.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<transcodes>("gabonetModel.FK_transcodes_counties", "transcodes");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<transcodes>("gabonetModel.FK_transcodes_counties", "transcodes", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_commons_counties", "commons")]
        public EntityCollection<commons> commons
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<commons>("gabonetModel.fk_commons_counties", "commons");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<commons>("gabonetModel.fk_commons_counties", "commons", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_counties_dictionaries", "dictionaries")]
        public dictionaries dictionaries
        {
            get
            {
                // Returns the Value of the reference end. It is null when no dictionaries entity
                // is attached or loaded yet, and assigning null in the setter removes the link.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<dictionaries>("gabonetModel.fk_counties_dictionaries", "dictionaries").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<dictionaries>("gabonetModel.fk_counties_dictionaries", "dictionaries").Value = value;
            }
        }

        /// <summary>
        /// Exposes the EntityReference itself, hidden from designers by Browsable(false), so
        /// callers can load the related dictionaries entity or check whether it is loaded. It uses
        /// the same association and role as the dictionaries property, so a change made through
        /// either one is seen by the other.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<dictionaries> dictionariesReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<dictionaries>("gabonetModel.fk_counties_dictionaries", "dictionaries");
            }
            set
            {
                // As with the collection setters, null is ignored and a non-null reference
                // initializes the end, which is how deserialization restores it.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<dictionaries>("gabonetModel.fk_counties_dictionaries", "dictionaries", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_counties_states", "states")]
        public states states
        {
            get
            {
                // Same reference lookup as dictionaries, but through fk_counties_states, so a
                // county reaches at most one states entity through this end.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<states>("gabonetModel.fk_counties_states", "states").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<states>("gabonetModel.fk_counties_states", "states").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<states> statesReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<states>("gabonetModel.fk_counties_states", "states");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<states>("gabonetModel.fk_counties_states", "states", value);
                }
            }
        }
    }
}
