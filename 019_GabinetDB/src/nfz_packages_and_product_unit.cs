/*
 * Maps two entity types of the gabonetModel object-context model: a package with a key, a decimal
 * nfz_id and an optional name and kind, and a product unit with a key, a required code and name,
 * and two required flags. Each scalar setter follows the same order: a partial Changing hook, a
 * change-tracker notice, value validation, storage, a second notice and a partial Changed hook.
 * Navigation properties hold no state of their own; each reads or writes the entity's relationship
 * manager by association name and role name. Both types are serializable data contracts that
 * preserve object references, so cycles between related entities survive DataContract
 * serialization.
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
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_packages")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class nfz_packages : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new nfz_packages object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="nfz_id">Initial value of the nfz_id property.</param>
        public static nfz_packages Createnfz_packages(global::System.Int32 id, global::System.Decimal nfz_id)
        {
            // Builds a detached entity and sets only the two non-nullable scalars; name and kind
            // stay null, and no related entity is set.
            nfz_packages nfz_packages = new nfz_packages();
            // Assigning through the properties rather than the fields runs the same hooks and
            // notifications as any later change.
            nfz_packages.id = id;
            nfz_packages.nfz_id = nfz_id;
            return nfz_packages;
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
            // The key property, marked by EntityKeyProperty; the object context identifies the
            // instances it tracks by this value.
            get
            {
                return _id;
            }
            set
            {
                // An equal value returns before either hook or notice runs, so setting 5 on an id
                // that is already 5 changes nothing. A different value reaches
                // ReportPropertyChanging, where Entity Framework refuses key changes on an entity
                // it already tracks as persisted.
                if (_id == value) return;
                // Runs before any state changes; when no other part of the partial class
                // implements the hook, the call does nothing.
                this.OnidChanging(value);
                // Must precede the assignment so the change tracker can record the old value; with
                // the order reversed, the original would already be overwritten.
                this.ReportPropertyChanging("id");
                
                // For a value type such as Int32, SetValidValue returns the value unchanged; there
                // is no null case to reject.
                _id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                // Tells the state entry that the property changed and raises PropertyChanged for
                // any bound listeners.
                this.ReportPropertyChanged("id");
                this.OnidChanged();
            }
        }
        /// <summary>
        /// Holds the key; it is zero until assigned, because Int32 defaults to zero.
        /// </summary>
        private global::System.Int32 _id;

        /// <summary>
        /// A hook for another part of the class; it receives the incoming value while _id still
        /// holds the old one.
        /// </summary>
        partial void OnidChanging(global::System.Int32 value);
        partial void OnidChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal nfz_id
        {
            // Returns the stored decimal directly, with no conversion or tracking call.
            get
            {
                return _nfz_id;
            }
            set
            {
                // No equality check comes first, so assigning the current value still runs both
                // hooks and both change notices.
                this.Onnfz_idChanging(value);
                this.ReportPropertyChanging("nfz_id");
                
                // Decimal is a value type, so validation passes every value through.
                _nfz_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("nfz_id");
                this.Onnfz_idChanged();
            }
        }
        /// <summary>
        /// Zero until the factory or a setter assigns it.
        /// </summary>
        private global::System.Decimal _nfz_id;

        /// <summary>
        /// The optional hooks pair up with the calls in the setter: Changing sees the new value,
        /// and Changed runs after the store.
        /// </summary>
        partial void Onnfz_idChanging(global::System.Decimal value);
        partial void Onnfz_idChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String name
        {
            // Returns null when no name was ever set, because the factory does not assign it.
            get
            {
                return _name;
            }
            set
            {
                // Hook and notice run before the store, in the same order as the other setters.
                this.OnnameChanging(value);
                this.ReportPropertyChanging("name");
                
                // The true argument allows null, which matches the default IsNullable of the
                // attribute, so name can be cleared.
                _name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("name");
                this.OnnameChanged();
            }
        }
        /// <summary>
        /// A null default stands for an unnamed package.
        /// </summary>
        private global::System.String _name;

        partial void OnnameChanging(global::System.String value);
        partial void OnnameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String kind
        {
            // Returns the raw string, with no normalisation.
            get
            {
                return _kind;
            }
            set
            {
                this.OnkindChanging(value);
                this.ReportPropertyChanging("kind");
                
                // The true argument lets kind be null, so a package needs no kind to be saved.
                _kind = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("kind");
                this.OnkindChanged();
            }
        }
        /// <summary>
        /// Null until assigned, because the factory leaves kind unset.
        /// </summary>
        private global::System.String _kind;

        partial void OnkindChanging(global::System.String value);
        partial void OnkindChanged();
        
        #endregion
    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_packages_nfz_contract_input", "nfz_contract_input")]
        public nfz_contract_input nfz_contract_input
        {
            // Reads the Value of the single end of the contract-input association. It is null when
            // no related entity is in memory; whether reading it runs a query depends on the
            // context's lazy-loading setting.
            get
            {
                // The association and role strings must match the model names exactly, or the
                // relationship manager throws at run time.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_input>("gabonetModel.FK_nfz_packages_nfz_contract_input", "nfz_contract_input").Value;
            }
            // Assigning Value replaces the link, and assigning null removes the relationship to
            // the contract input.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_input>("gabonetModel.FK_nfz_packages_nfz_contract_input", "nfz_contract_input").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<nfz_contract_input> nfz_contract_inputReference
        {
            // Exposes the EntityReference itself, so callers can call Load, test IsLoaded or read
            // EntityKey without touching Value.
            get
            {
                // Uses the same association and role as the navigation property above, so both
                // views share one reference object.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_input>("gabonetModel.FK_nfz_packages_nfz_contract_input", "nfz_contract_input");
            }
            set
            {
                // A null value is ignored, so this setter cannot clear the link. A non-null value
                // goes to InitializeRelatedReference, which the serialized DataMember relies on
                // when the property is read back in.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_contract_input>("gabonetModel.FK_nfz_packages_nfz_contract_input", "nfz_contract_input", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_contract_plan_position_month_nfz_package", "nfz_contract_plan_position_month")]
        public EntityCollection<nfz_contract_plan_position_month> nfz_contract_plan_position_month
        {
            // Returns the many side of the plan-position-month association; adding or removing
            // items changes the relationship itself.
            get
            {
                // The relationship manager creates the collection on first access, so the result
                // is an empty collection rather than null when nothing is related.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_contract_plan_position_month>("gabonetModel.FK_nfz_contract_plan_position_month_nfz_package", "nfz_contract_plan_position_month");
            }
            set
            {
                // Null is ignored here as well; a non-null collection is bound to the association
                // through InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_contract_plan_position_month>("gabonetModel.FK_nfz_contract_plan_position_month_nfz_package", "nfz_contract_plan_position_month", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_package_position_nfz_package", "nfz_package_position")]
        public EntityCollection<nfz_package_position> nfz_package_position
        {
            // Package positions are also reachable from nfz_product_unit through a separate
            // association, so one position row links to a package and to a product unit by two
            // foreign keys.
            get
            {
                // The association name ends in nfz_package and the role is nfz_package_position;
                // both must match the model.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_package_position>("gabonetModel.FK_nfz_package_position_nfz_package", "nfz_package_position");
            }
            set
            {
                // Skips null, so deserialising a missing collection leaves the existing one in
                // place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_package_position>("gabonetModel.FK_nfz_package_position_nfz_package", "nfz_package_position", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_packages_nfz_settlement_set", "nfz_settlement_set")]
        public nfz_settlement_set nfz_settlement_set
        {
            // Returns the settlement set related to this package, or null if none is attached or
            // loaded.
            get
            {
                // Goes through the FK_nfz_packages_nfz_settlement_set association, which is
                // separate from the contract-input link.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_settlement_set>("gabonetModel.FK_nfz_packages_nfz_settlement_set", "nfz_settlement_set").Value;
            }
            // Setting null detaches the package from its settlement set; setting another entity
            // moves the package to that set.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_settlement_set>("gabonetModel.FK_nfz_packages_nfz_settlement_set", "nfz_settlement_set").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<nfz_settlement_set> nfz_settlement_setReference
        {
            // Gives access to the reference object for explicit loading or for foreign-key access
            // through EntityKey.
            get
            {
                // Returns the same EntityReference instance that the nfz_settlement_set property
                // reads through.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_settlement_set>("gabonetModel.FK_nfz_packages_nfz_settlement_set", "nfz_settlement_set");
            }
            set
            {
                // A null assignment has no effect; only a real reference is bound through
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_settlement_set>("gabonetModel.FK_nfz_packages_nfz_settlement_set", "nfz_settlement_set", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visit_settlement_position_nfz_packages", "nfz_visit_settlement_position")]
        public EntityCollection<nfz_visit_settlement_position> nfz_visit_settlement_position
        {
            // Lists the visit settlement positions tied to this package; the product unit exposes
            // the same row type through its own association.
            get
            {
                // The association name ends in _nfz_packages, plural, unlike the package-position
                // association above, and it must be given exactly as written.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_visit_settlement_position>("gabonetModel.FK_nfz_visit_settlement_position_nfz_packages", "nfz_visit_settlement_position");
            }
            set
            {
                // Null is skipped, in the same way as in the other collection setters.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_visit_settlement_position>("gabonetModel.FK_nfz_visit_settlement_position_nfz_packages", "nfz_visit_settlement_position", value);
                }
            }
        }
        
        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_product_unit")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class nfz_product_unit : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new nfz_product_unit object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="code">Initial value of the code property.</param>
        /// <param name="name">Initial value of the name property.</param>
        /// <param name="stat_report">Initial value of the stat_report property.</param>
        /// <param name="schema_stat">Initial value of the schema_stat property.</param>
        public static nfz_product_unit Createnfz_product_unit(global::System.Int32 id, global::System.String code, global::System.String name, global::System.Boolean stat_report, global::System.Boolean schema_stat)
        {
            // Both required strings pass through setters that reject null, so a null code or name
            // throws a ConstraintException here rather than when the context saves.
            nfz_product_unit nfz_product_unit = new nfz_product_unit();
            // The id setter's equality check does nothing here, because a new object's id is zero;
            // only a zero argument takes the early return.
            nfz_product_unit.id = id;
            nfz_product_unit.code = code;
            nfz_product_unit.name = name;
            // Booleans have no null case, so both flags always receive the passed value.
            nfz_product_unit.stat_report = stat_report;
            nfz_product_unit.schema_stat = schema_stat;
            return nfz_product_unit;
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
            // The key of the product unit, which the context uses to match tracked instances.
            get
            {
                return _id;
            }
            set
            {
                // Returns early when the value is unchanged, so reassigning the same key fires no
                // hooks or notices.
                if (_id == value) return;
                this.OnidChanging(value);
                // The change tracker rejects a new key on a product unit it already tracks as
                // persisted; the exception comes from this call, before _id is touched.
                this.ReportPropertyChanging("id");
                
                // Int32 passes validation unchanged.
                _id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id");
                this.OnidChanged();
            }
        }
        /// <summary>
        /// Defaults to zero until assigned.
        /// </summary>
        private global::System.Int32 _id;

        partial void OnidChanging(global::System.Int32 value);
        partial void OnidChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String code
        {
            // Returns the stored code; after the factory runs it is never null, because the setter
            // refuses null.
            get
            {
                return _code;
            }
            set
            {
                // Runs the hook and then the notice, so a Changing implementation can throw to
                // veto the value before tracking sees it.
                this.OncodeChanging(value);
                this.ReportPropertyChanging("code");
                
                // The false argument makes SetValidValue throw a ConstraintException on null,
                // which matches IsNullable=false; an empty string still passes.
                _code = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("code");
                this.OncodeChanged();
            }
        }
        /// <summary>
        /// Starts as null on a bare new instance; only the factory or the setter fills it.
        /// </summary>
        private global::System.String _code;

        partial void OncodeChanging(global::System.String value);
        partial void OncodeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String name
        {
            // Required like code; the getter returns whatever the last accepted assignment stored.
            get
            {
                return _name;
            }
            set
            {
                this.OnnameChanging(value);
                this.ReportPropertyChanging("name");
                
                // Null is rejected with a ConstraintException, while an empty string is accepted,
                // so this check enforces presence, not content.
                _name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("name");
                this.OnnameChanged();
            }
        }
        /// <summary>
        /// Null only on an instance built without the factory and never assigned a name.
        /// </summary>
        private global::System.String _name;

        partial void OnnameChanging(global::System.String value);
        partial void OnnameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean stat_report
        {
            // Returns the flag as stored; the database column is non-nullable, so there is no
            // unknown state.
            get
            {
                return _stat_report;
            }
            set
            {
                this.Onstat_reportChanging(value);
                this.ReportPropertyChanging("stat_report");
                
                // A bool passes validation unchanged; the call keeps the setter in the same form
                // as the others.
                _stat_report = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("stat_report");
                this.Onstat_reportChanged();
            }
        }
        /// <summary>
        /// False until assigned, because bool defaults to false.
        /// </summary>
        private global::System.Boolean _stat_report;

        partial void Onstat_reportChanging(global::System.Boolean value);
        partial void Onstat_reportChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean schema_stat
        {
            // A second required flag, independent of stat_report.
            get
            {
                return _schema_stat;
            }
            set
            {
                this.Onschema_statChanging(value);
                this.ReportPropertyChanging("schema_stat");
                
                // The value is stored as given; validation cannot reject a boolean.
                _schema_stat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("schema_stat");
                this.Onschema_statChanged();
            }
        }
        /// <summary>
        /// Defaults to false on a bare instance.
        /// </summary>
        private global::System.Boolean _schema_stat;

        partial void Onschema_statChanging(global::System.Boolean value);
        partial void Onschema_statChanged();
        
        #endregion
    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_contract_blocked_product_unit_nfz_product_unit", "nfz_contract_blocked_product_unit")]
        public EntityCollection<nfz_contract_blocked_product_unit> nfz_contract_blocked_product_unit
        {
            // Returns the blocked-product-unit rows that refer to this unit; removing an item
            // drops its relationship to this unit.
            get
            {
                // The relationship manager creates the collection on first access, so it is empty
                // rather than null when nothing is related.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_contract_blocked_product_unit>("gabonetModel.FK_nfz_contract_blocked_product_unit_nfz_product_unit", "nfz_contract_blocked_product_unit");
            }
            set
            {
                // Ignores null; only a non-null collection is bound to the association.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_contract_blocked_product_unit>("gabonetModel.FK_nfz_contract_blocked_product_unit_nfz_product_unit", "nfz_contract_blocked_product_unit", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_product_unit_nfz_contract_input", "nfz_contract_input")]
        public nfz_contract_input nfz_contract_input
        {
            // This reference uses FK_nfz_product_unit_nfz_contract_input, a different association
            // from the one with the same property name on nfz_packages.
            get
            {
                // Null when no contract input is related in memory.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_input>("gabonetModel.FK_nfz_product_unit_nfz_contract_input", "nfz_contract_input").Value;
            }
            // Assigning null removes this unit's link to its contract input.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_input>("gabonetModel.FK_nfz_product_unit_nfz_contract_input", "nfz_contract_input").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<nfz_contract_input> nfz_contract_inputReference
        {
            // Exposes the reference for Load, IsLoaded and EntityKey.
            get
            {
                // Returns the same reference object that the nfz_contract_input property reads.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_input>("gabonetModel.FK_nfz_product_unit_nfz_contract_input", "nfz_contract_input");
            }
            set
            {
                // A null argument is skipped, so the reference cannot be cleared through this
                // setter.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_contract_input>("gabonetModel.FK_nfz_product_unit_nfz_contract_input", "nfz_contract_input", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_package_position_nfz_product_unit", "nfz_package_position")]
        public EntityCollection<nfz_package_position> nfz_package_position
        {
            // This is the product-unit side of the position link; each position found here also
            // has a package reference of its own.
            get
            {
                // The association is FK_nfz_package_position_nfz_product_unit, not the package
                // one, and the names must stay as in the model.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_package_position>("gabonetModel.FK_nfz_package_position_nfz_product_unit", "nfz_package_position");
            }
            set
            {
                // Null is ignored; a non-null value initialises the collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_package_position>("gabonetModel.FK_nfz_package_position_nfz_product_unit", "nfz_package_position", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_product_unit_month_nfz_product_unit", "nfz_product_unit_month")]
        public EntityCollection<nfz_product_unit_month> nfz_product_unit_month
        {
            // Returns the month rows that belong to this product unit through their foreign key.
            get
            {
                // The collection is empty rather than null when no month rows are loaded or
                // attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_product_unit_month>("gabonetModel.FK_nfz_product_unit_month_nfz_product_unit", "nfz_product_unit_month");
            }
            set
            {
                // Skips null, as the other collection setters do.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_product_unit_month>("gabonetModel.FK_nfz_product_unit_month_nfz_product_unit", "nfz_product_unit_month", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visit_settlement_position_nfz_product_unit", "nfz_visit_settlement_position")]
        public EntityCollection<nfz_visit_settlement_position> nfz_visit_settlement_position
        {
            // Visit settlement positions tied to this product unit; the same row type points to a
            // package through a separate association.
            get
            {
                // The association names this end nfz_product_unit, so it differs from the one used
                // on nfz_packages.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_visit_settlement_position>("gabonetModel.FK_nfz_visit_settlement_position_nfz_product_unit", "nfz_visit_settlement_position");
            }
            set
            {
                // Null is skipped; only a non-null collection is bound to the association.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_visit_settlement_position>("gabonetModel.FK_nfz_visit_settlement_position_nfz_product_unit", "nfz_visit_settlement_position", value);
                }
            }
        }
        
        #endregion
    }
    
    #endregion
}
