/*
 * Defines two entity classes for an Entity Framework object context: unit_kind, keyed by an
 * integer id and linked to one dictionaries entity and to collections of units, other_unit and
 * institute entities, and visit_surgery, keyed by id and linked to one visits entity. Every scalar
 * setter stores into a private field between ReportPropertyChanging and ReportPropertyChanged, so
 * the context's change tracker can record the original and current values. Relationships are not
 * held in fields. Each navigation accessor asks the RelationshipManager for the association end
 * named by a model string, so related objects live in the tracker's state. The static factories
 * fill the required columns through these same setters and leave the nullable ones unset.
 */
using System;
using System.ComponentModel;
using System.Data.EntityClient;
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
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="unit_kind")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class unit_kind : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new unit_kind object.
        /// </summary>
        /// <param name="id">Initial value of id.</param>
        /// <param name="code">Initial value of code.</param>
        /// <param name="name">Initial value of name.</param>
        /// <param name="level">Initial value of level.</param>
        /// <param name="selectable">Initial value of selectable.</param>
        public static unit_kind Createunit_kind(global::System.Int32 id, global::System.String code, global::System.String name, global::System.Int32 level, global::System.Int32 selectable)
        {
            // Builds a detached instance and assigns each non-nullable column through its public
            // setter, so the same checks run here as for later edits: a null code or name throws
            // at this point. The columns from_date, to_date, info and replaced_by stay null until
            // set. Example: Createunit_kind(3, "X", "Y", 1, 0) yields id 3, level 1 and selectable
            // 0.
            unit_kind unit_kind = new unit_kind();
            unit_kind.id = id;
            unit_kind.code = code;
            unit_kind.name = name;
            unit_kind.level = level;
            unit_kind.selectable = selectable;
            return unit_kind;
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
                // The key setter returns early when the value is unchanged, so no change
                // notifications are raised. For example, assigning 0 to a new object, whose field
                // already holds 0, does nothing at all. Any different value is reported to the
                // tracker like any other property.
                if (_id == value) return;
                this.ReportPropertyChanging("id");
                this._id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id");
            }
        }
        /// <summary>
        /// Backing field for the entity key; it holds 0 until a value is assigned.
        /// </summary>
        private global::System.Int32 _id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                this.ReportPropertyChanging("code");
                // Passing false as the nullable flag makes SetValidValue reject null, which
                // matches IsNullable=false on the attribute; an empty string is still accepted.
                // Unlike id, this setter reports a change even when the new text equals the old
                // one.
                this._code = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("code");
            }
        }
        private global::System.String _code;
    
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
                // Same rule as code: null throws and an empty string is stored as given.
                this._name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("name");
            }
        }
        private global::System.String _name;
    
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
                // A nullable DateTime passes straight through, so assigning null clears the date.
                // The from and to dates are stored independently, with no ordering check between
                // them.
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
                // The true flag marks info as nullable, so, unlike code and name, it may be set to
                // null without an exception.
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
        public Nullable<global::System.Int32> replaced_by
        {
            get
            {
                return _replaced_by;
            }
            set
            {
                this.ReportPropertyChanging("replaced_by");
                // Stored as a raw nullable integer; the class defines no navigation property for
                // it.
                this._replaced_by = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("replaced_by");
            }
        }
        private Nullable<global::System.Int32> _replaced_by;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 level
        {
            get
            {
                return _level;
            }
            set
            {
                this.ReportPropertyChanging("level");
                // A non-nullable integer with no range enforced here; it defaults to 0 until set.
                this._level = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("level");
            }
        }
        private global::System.Int32 _level;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 selectable
        {
            get
            {
                return _selectable;
            }
            set
            {
                this.ReportPropertyChanging("selectable");
                // selectable is an Int32 rather than a Boolean, so any integer is stored exactly
                // as given.
                this._selectable = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("selectable");
            }
        }
        private global::System.Int32 _selectable;
        #endregion
    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_unit_kind_dictionaries", "dictionaries")]
        public GabinetDB.dictionaries dictionaries
        {
            get
            {
                // Reads the single related dictionaries entity by association name and target
                // role. The string must match the association in the conceptual model, or the
                // lookup fails at run time. Value is null when no related entity has been attached
                // or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.dictionaries>("gabonetModel.fk_unit_kind_dictionaries", "dictionaries").Value;
            }
            // Assigning Value re-points the relationship in the tracker; assigning null removes
            // it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.dictionaries>("gabonetModel.fk_unit_kind_dictionaries", "dictionaries").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<GabinetDB.dictionaries> dictionariesReference
        {
            get
            {
                // Exposes the EntityReference itself, which callers use to load the related entity
                // or to read its EntityKey without fetching the row.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.dictionaries>("gabonetModel.fk_unit_kind_dictionaries", "dictionaries");
            }
            set
            {
                // A null value is ignored and the existing reference is left in place. A non-null
                // value is attached through InitializeRelatedReference, the hook used when a
                // serialized graph is restored.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<GabinetDB.dictionaries>("gabonetModel.fk_unit_kind_dictionaries", "dictionaries", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_units_unit_kind", "units")]
        public EntityCollection<GabinetDB.units> units
        {
            get
            {
                // Returns the live EntityCollection for this association. Adding or removing items
                // changes relationships in the tracker rather than a private list, and items show
                // up only once they are loaded or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<GabinetDB.units>("gabonetModel.fk_units_unit_kind", "units");
            }
            set
            {
                // As with the reference setter, null is ignored and a non-null collection is
                // attached via InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<GabinetDB.units>("gabonetModel.fk_units_unit_kind", "units", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_other_unit_unit_kind", "other_unit")]
        public EntityCollection<GabinetDB.other_unit> other_unit
        {
            get
            {
                // Same pattern as units, but over the other_unit association; the association
                // string and role name must both stay in step with the model.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<GabinetDB.other_unit>("gabonetModel.fk_other_unit_unit_kind", "other_unit");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<GabinetDB.other_unit>("gabonetModel.fk_other_unit_unit_kind", "other_unit", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_institute_unit_kind", "institute")]
        public EntityCollection<GabinetDB.institute> institutes
        {
            get
            {
                // The property name is plural while the role is "institute". The role string, not
                // the property name, selects the association end, so renaming the property alone
                // is harmless.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<GabinetDB.institute>("gabonetModel.fk_institute_unit_kind", "institute");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<GabinetDB.institute>("gabonetModel.fk_institute_unit_kind", "institute", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="visit_surgery")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class visit_surgery : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new visit_surgery object.
        /// </summary>
        /// <param name="id">Initial value of id.</param>
        /// <param name="text">Initial value of text.</param>
        /// <param name="active">Initial value of active.</param>
        /// <param name="timestamp">Initial value of timestamp.</param>
        public static visit_surgery Createvisit_surgery(global::System.Int32 id, global::System.String text, global::System.Boolean active, global::System.Byte[] timestamp)
        {
            // Sets the four required columns through their setters; text and timestamp are
            // non-nullable, so passing null for either one throws. Example: Createvisit_surgery(7,
            // "note", true, stamp) gives an active row with id 7.
            visit_surgery visit_surgery = new visit_surgery();
            visit_surgery.id = id;
            visit_surgery.text = text;
            visit_surgery.active = active;
            visit_surgery.timestamp = timestamp;
            return visit_surgery;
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
                // Same early return as unit_kind.id: an unchanged key raises no change
                // notifications.
                if (_id == value) return;
                this.ReportPropertyChanging("id");
                this._id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id");
            }
        }
        private global::System.Int32 _id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String text
        {
            get
            {
                return _text;
            }
            set
            {
                this.ReportPropertyChanging("text");
                // Rejects null through the false nullable flag and reports a change even when the
                // text is unchanged.
                this._text = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("text");
            }
        }
        private global::System.String _text;
    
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
                // The Boolean is non-nullable, so it defaults to false until assigned.
                this._active = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("active");
            }
        }
        private global::System.Boolean _active;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte[] timestamp
        {
            get
            {
                // Unlike the other getters, this one passes the stored array through
                // StructuralObject.GetValidValue before handing it out.
                return StructuralObject.GetValidValue(_timestamp);
            }
            set
            {
                this.ReportPropertyChanging("timestamp");
                // Null is rejected because the column is non-nullable; an empty array is accepted.
                this._timestamp = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("timestamp");
            }
        }
        private global::System.Byte[] _timestamp;
        #endregion
    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_surgery_visits", "visits")]
        public GabinetDB.visits visits
        {
            get
            {
                // Returns the visits entity this row points to, or null when none is attached or
                // loaded. The FK_visit_surgery_visits string must match the association name in
                // the model.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.visits>("gabonetModel.FK_visit_surgery_visits", "visits").Value;
            }
            // Setting a visit re-links this row in the tracker, and setting null detaches it from
            // its visit.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.visits>("gabonetModel.FK_visit_surgery_visits", "visits").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<GabinetDB.visits> visitsReference
        {
            get
            {
                // The EntityReference lets callers load the parent visit or read its key without
                // materializing the entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.visits>("gabonetModel.FK_visit_surgery_visits", "visits");
            }
            set
            {
                // Null assignments are ignored; a non-null reference is initialized as this end of
                // the association.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<GabinetDB.visits>("gabonetModel.FK_visit_surgery_visits", "visits", value);
                }
            }
        }

        #endregion
    }

    #endregion

}
