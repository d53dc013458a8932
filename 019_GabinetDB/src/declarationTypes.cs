/*
 * Defines the entity class that the Entity Framework object context uses to hold one
 * declarationtypes row from the gabonetModel model. Each scalar property stores its value in a
 * private backing field. Every setter brackets the write with ReportPropertyChanging and
 * ReportPropertyChanged, so the context's change tracker and any PropertyChanged listeners see the
 * edit. The navigation properties keep no local state. They read and write through the entity's
 * RelationshipManager, using the association and role names declared in their attributes. The
 * relationships reach the declarations and nfz_declarations_set_message collections and single
 * staff_type and dictionaries references.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace GabinetDB
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="declarationtypes")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class declarationtypes : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new declarationtypes object.
        /// </summary>
        /// <param name="declarationtype_id">Initial value of the declarationtype_id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        /// <param name="active">Initial value of the active property.</param>
        public static declarationtypes Createdeclarationtypes(global::System.Int32 declarationtype_id, global::System.String name, global::System.Boolean active)
        {
            // The factory only fills the three non-nullable columns, and it sets them through the
            // public setters, so change notification and validation still run. For example,
            // Createdeclarationtypes(5, null, true) throws at the name assignment, because that
            // setter rejects null.
            declarationtypes declarationtypes = new declarationtypes();
            // A new object's key field starts at 0, so passing 0 hits the setter's early return
            // and reports no change at all.
            declarationtypes.declarationtype_id = declarationtype_id;
            declarationtypes.name = name;
            declarationtypes.active = active;
            return declarationtypes;
        }
        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 declarationtype_id
        {
            get
            {
                return _declarationtype_id;
            }
            set
            {
                // Assigning the key its current value returns before anything is reported, so no
                // change notification is raised for the key.
                if (_declarationtype_id == value) return;
                // Changing must be reported before the field is written and Changed after it. The
                // tracker records the value in between, so skipping or reordering either call
                // leaves the context unaware of the edit.
                ReportPropertyChanging("declarationtype_id");
                _declarationtype_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("declarationtype_id");
            }
        }
        /// <summary>
        /// Backing field for the entity key; it starts at 0 until assigned.
        /// </summary>
        private global::System.Int32 _declarationtype_id;
    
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
                ReportPropertyChanging("name");
                // Passing false as isNullable makes SetValidValue throw on a null string, which
                // enforces the non-nullable name column at assignment time.
                _name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("name");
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
                ReportPropertyChanging("active");
                // Unlike the key, this setter has no equality check, so assigning the same value
                // still reports a change.
                _active = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("active");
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
                ReportPropertyChanging("code");
                // Passing true allows null, matching the nullable code column; empty strings pass
                // in both modes.
                _code = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("code");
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
                ReportPropertyChanging("from_date");
                // Only nullability is modelled here, and this class does not check that from_date
                // comes before to_date.
                _from_date = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("from_date");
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
                ReportPropertyChanging("to_date");
                _to_date = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("to_date");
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
                ReportPropertyChanging("info");
                // info is nullable, so null and any string length are accepted here; any column
                // length limit is left to the store.
                _info = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("info");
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
                ReportPropertyChanging("replaced_by_idx");
                // replaced_by_idx is a plain nullable integer in this class and is not wired to
                // any navigation property, so setting it does not load or link another row.
                _replaced_by_idx = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("replaced_by_idx");
            }
        }
        private Nullable<global::System.Int32> _replaced_by_idx;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_declarations_declarationtypes", "declarations")]
        public EntityCollection<declarations> declarations
        {
            get
            {
                // The association name must be fully qualified with the model namespace, and the
                // role name must match the attribute above. A mismatch makes the relationship
                // lookup fail at runtime.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<declarations>("gabonetModel.FK_declarations_declarationtypes", "declarations");
            }
            set
            {
                // A null assignment is ignored. Otherwise the given collection is handed to
                // InitializeRelatedCollection, which is the path a deserializer uses to attach a
                // collection; it is not a way to clear related rows.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<declarations>("gabonetModel.FK_declarations_declarationtypes", "declarations", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_declarationtypes_staff_type", "staff_type")]
        public staff_type staff_type
        {
            get
            {
                // Value is null when no staff_type is related or when the reference has not been
                // loaded yet; reading it does not load it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff_type>("gabonetModel.FK_declarationtypes_staff_type", "staff_type").Value;
            }
            // Assigning Value changes the relationship in the context, and assigning null removes
            // the link to the current staff_type.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff_type>("gabonetModel.FK_declarationtypes_staff_type", "staff_type").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<staff_type> staff_typeReference
        {
            get
            {
                // Exposes the EntityReference itself, so callers can Load it or check IsLoaded; it
                // is hidden from designers by Browsable(false).
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff_type>("gabonetModel.FK_declarationtypes_staff_type", "staff_type");
            }
            set
            {
                // A null reference is ignored, mirroring the collection setters.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<staff_type>("gabonetModel.FK_declarationtypes_staff_type", "staff_type", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_declarationtypes_dictionaries", "dictionaries")]
        public dictionaries dictionaries
        {
            get
            {
                // Uses the lower-case fk_declarationtypes_dictionaries association name exactly as
                // the model declares it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<dictionaries>("gabonetModel.fk_declarationtypes_dictionaries", "dictionaries").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<dictionaries>("gabonetModel.fk_declarationtypes_dictionaries", "dictionaries").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<dictionaries> dictionariesReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<dictionaries>("gabonetModel.fk_declarationtypes_dictionaries", "dictionaries");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<dictionaries>("gabonetModel.fk_declarationtypes_dictionaries", "dictionaries", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_declarations_set_message_declarationtypes", "nfz_declarations_set_message")]
        public EntityCollection<nfz_declarations_set_message> nfz_declarations_set_message
        {
            get
            {
                // Same pattern as declarations above, with the nfz_declarations_set_message
                // association and role.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_declarations_set_message>("gabonetModel.FK_nfz_declarations_set_message_declarationtypes", "nfz_declarations_set_message");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_declarations_set_message>("gabonetModel.FK_nfz_declarations_set_message_declarationtypes", "nfz_declarations_set_message", value);
                }
            }
        }

        #endregion
    
    }

    #endregion

}
