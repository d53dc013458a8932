/*
 * Maps one row of the position table in gabonetModel to an Entity Framework entity object, with
 * the settlement set code, product unit code, declaration quantity, active flag and an optional
 * discriminant. The factory fills every non-nullable column, and each scalar setter wraps its
 * field write in change notifications so the object context can track edits. Links to other rows
 * are not stored here: a reference up to the owning nfz_declarations_settlement and a collection
 * down to nfz_declarations_settlement_position_stat rows are both looked up through the
 * relationship manager by relationship name and role name.
 */
namespace GabinetDB
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    #region Entities
    
    /// <summary>
    /// Object representing an entity of type 'nfz_declarations_settlement_position'.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_declarations_settlement_position")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class nfz_declarations_settlement_position : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new nfz_declarations_settlement_position object.
        /// </summary>
        /// <param name="id">Primary property used to uniquely identify the object instance.</param>
        /// <param name="settlement_set_code">Initial value of the settlement_set_code property.</param>
        /// <param name="product_unit_code">Initial value of the product_unit_code property.</param>
        /// <param name="declarations_quantity">Initial value of the declarations_quantity property.</param>
        /// <param name="active">Initial value of the active property.</param>
        public static nfz_declarations_settlement_position Createnfz_declarations_settlement_position(global::System.Int32 id, global::System.String settlement_set_code, global::System.String product_unit_code, global::System.Int32 declarations_quantity, global::System.Boolean active)
        {
            // The values go through the public setters rather than the backing fields, so each one
            // raises change notifications and the two strings are checked against null; passing
            // null for settlement_set_code or product_unit_code fails here. discriminant is not a
            // parameter and stays null.
            nfz_declarations_settlement_position nfz_declarations_settlement_position = new nfz_declarations_settlement_position();
            nfz_declarations_settlement_position.id = id;
            nfz_declarations_settlement_position.settlement_set_code = settlement_set_code;
            nfz_declarations_settlement_position.product_unit_code = product_unit_code;
            nfz_declarations_settlement_position.declarations_quantity = declarations_quantity;
            nfz_declarations_settlement_position.active = active;
            return nfz_declarations_settlement_position;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// There are no comments for Property id in the schema.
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
                // Assigning the current key again returns at once, so no change notifications are
                // raised for a no-op write to the entity key.
                if (_id == value) return;
                // Changing must be reported before the field is overwritten and Changed after it,
                // so the tracker can read the original value while it still exists; swapping the
                // order would lose the old value.
                this.ReportPropertyChanging("id");
                _id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id");
            }
        }
        /// <summary>
        /// Backing field for the entity key; only the setter above writes it.
        /// </summary>
        private global::System.Int32 _id;
        
        /// <summary>
        /// There are no comments for Property settlement_set_code in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String settlement_set_code
        {
            get
            {
                return _settlement_set_code;
            }
            set
            {
                this.ReportPropertyChanging("settlement_set_code");
                // The false argument marks the string as non-nullable, so SetValidValue rejects
                // null instead of storing it; an empty string is still accepted.
                _settlement_set_code = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("settlement_set_code");
            }
        }
        private global::System.String _settlement_set_code;
        
        /// <summary>
        /// There are no comments for Property discriminant in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> discriminant
        {
            get
            {
                return _discriminant;
            }
            set
            {
                // Unlike the other scalars this one is nullable, so the single-argument
                // SetValidValue overload lets null through and the column can be cleared.
                this.ReportPropertyChanging("discriminant");
                _discriminant = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("discriminant");
            }
        }
        private Nullable<global::System.Int32> _discriminant;
        
        /// <summary>
        /// There are no comments for Property product_unit_code in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String product_unit_code
        {
            get
            {
                return _product_unit_code;
            }
            set
            {
                this.ReportPropertyChanging("product_unit_code");
                _product_unit_code = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("product_unit_code");
            }
        }
        private global::System.String _product_unit_code;
        
        /// <summary>
        /// There are no comments for Property declarations_quantity in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 declarations_quantity
        {
            get
            {
                return _declarations_quantity;
            }
            set
            {
                // Non-key setters have no equality check, so writing the same quantity twice still
                // reports a change each time.
                this.ReportPropertyChanging("declarations_quantity");
                _declarations_quantity = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("declarations_quantity");
            }
        }
        private global::System.Int32 _declarations_quantity;
        
        /// <summary>
        /// There are no comments for Property active in the schema.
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
                // The Boolean is stored as given; SetValidValue only passes the value through the
                // same validation hook used by the other setters.
                _active = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("active");
            }
        }
        private global::System.Boolean _active;
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// There are no comments for nfz_declarations_settlement in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_declarations_settlement_position_nfz_declarations_settlement", "nfz_declarations_settlement")]
        public nfz_declarations_settlement nfz_declarations_settlement
        {
            get
            {
                // Returns the entity held by the reference for the parent settlement, or null when
                // that reference holds none. The relationship name here must match the one in the
                // attribute above, or the lookup finds a different end.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_declarations_settlement>("gabonetModel.FK_nfz_declarations_settlement_position_nfz_declarations_settlement", "nfz_declarations_settlement").Value;
            }
            // Assigning a settlement replaces the related end in the relationship manager;
            // assigning null removes the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_declarations_settlement>("gabonetModel.FK_nfz_declarations_settlement_position_nfz_declarations_settlement", "nfz_declarations_settlement").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for nfz_declarations_settlementReference in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<nfz_declarations_settlement> nfz_declarations_settlementReference
        {
            get
            {
                // Returns the EntityReference object itself rather than its Value, so callers can
                // load the parent or inspect its key without touching the entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_declarations_settlement>("gabonetModel.FK_nfz_declarations_settlement_position_nfz_declarations_settlement", "nfz_declarations_settlement");
            }
            set
            {
                // A null assignment is ignored and the existing reference kept; a non-null one is
                // installed as this end of the relationship, e.g. when a deserialized reference is
                // attached.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_declarations_settlement>("gabonetModel.FK_nfz_declarations_settlement_position_nfz_declarations_settlement", "nfz_declarations_settlement", value);
                }
            }
        }
        /// <summary>
        /// There are no comments for nfz_declarations_settlement_position_stat in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_declarations_settlement_position_stat_nfz_declarations_settlement_posit" +
            "ion", "nfz_declarations_settlement_position_stat")]
        public EntityCollection<nfz_declarations_settlement_position_stat> nfz_declarations_settlement_position_stat
        {
            get
            {
                // The relationship name is split across two literals only for line length; the
                // joined string must equal the one in the attribute above. The collection returned
                // is live, so adding a stat row to it links that row to this position.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_declarations_settlement_position_stat>("gabonetModel.FK_nfz_declarations_settlement_position_stat_nfz_declarations_settlement" +
                        "_position", "nfz_declarations_settlement_position_stat");
            }
            set
            {
                // Null is skipped so the existing collection survives; a non-null collection is
                // installed through InitializeRelatedCollection instead of being copied item by
                // item.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_declarations_settlement_position_stat>("gabonetModel.FK_nfz_declarations_settlement_position_stat_nfz_declarations_settlement" +
                            "_position", "nfz_declarations_settlement_position_stat", value);
                }
            }
        }
        #endregion
    }
    
    #endregion
    
}
