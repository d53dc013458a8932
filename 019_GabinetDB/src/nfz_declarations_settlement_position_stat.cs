/*
 * Maps a row of the position stat table in gabonetModel to an Entity Framework entity object,
 * holding a non-nullable criterion string and an active flag. It sits between the position entity
 * above it and a collection of nfz_declarations_settlement_position_stat_category rows below it.
 * Both links are resolved through the relationship manager by relationship name and role name,
 * while the scalar setters report each edit to the change tracker around the field write.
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
    /// Object representing an entity of type 'nfz_declarations_settlement_position_stat'.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_declarations_settlement_position_stat")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class nfz_declarations_settlement_position_stat : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new nfz_declarations_settlement_position_stat object.
        /// </summary>
        /// <param name="id">Primary property used to uniquely identify the object instance.</param>
        /// <param name="criterion">Initial value of the criterion property.</param>
        /// <param name="active">Initial value of the active property.</param>
        public static nfz_declarations_settlement_position_stat Createnfz_declarations_settlement_position_stat(global::System.Int32 id, global::System.String criterion, global::System.Boolean active)
        {
            // The three values pass through the setters, so a null criterion is rejected here and
            // each assignment raises change notifications.
            nfz_declarations_settlement_position_stat nfz_declarations_settlement_position_stat = new nfz_declarations_settlement_position_stat();
            nfz_declarations_settlement_position_stat.id = id;
            nfz_declarations_settlement_position_stat.criterion = criterion;
            nfz_declarations_settlement_position_stat.active = active;
            return nfz_declarations_settlement_position_stat;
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
                // The key setter alone skips writes of an equal value, so re-assigning the same id
                // raises no notifications.
                if (_id == value) return;
                // Changing is reported before the field write so the tracker still sees the old
                // id.
                this.ReportPropertyChanging("id");
                _id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id");
            }
        }
        private global::System.Int32 _id;
        
        /// <summary>
        /// There are no comments for Property criterion in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String criterion
        {
            get
            {
                return _criterion;
            }
            set
            {
                this.ReportPropertyChanging("criterion");
                // The false argument marks criterion as non-nullable, so null is refused; an empty
                // string is kept as is.
                _criterion = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("criterion");
            }
        }
        private global::System.String _criterion;
        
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
                // No equality check here: setting active to its current value still reports a
                // change.
                this.ReportPropertyChanging("active");
                _active = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("active");
            }
        }
        private global::System.Boolean _active;
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// There are no comments for nfz_declarations_settlement_position in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_declarations_settlement_position_stat_nfz_declarations_settlement_posit" +
            "ion", "nfz_declarations_settlement_position")]
        public nfz_declarations_settlement_position nfz_declarations_settlement_position
        {
            get
            {
                // Returns the position this stat belongs to, or null when the reference holds
                // none. The relationship name must match the one joined in the attribute above.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_declarations_settlement_position>("gabonetModel.FK_nfz_declarations_settlement_position_stat_nfz_declarations_settlement" +
                        "_position", "nfz_declarations_settlement_position").Value;
            }
            // Assigning a position moves this stat under it; assigning null detaches it from its
            // position.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_declarations_settlement_position>("gabonetModel.FK_nfz_declarations_settlement_position_stat_nfz_declarations_settlement" +
                        "_position", "nfz_declarations_settlement_position").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for nfz_declarations_settlement_positionReference in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<nfz_declarations_settlement_position> nfz_declarations_settlement_positionReference
        {
            get
            {
                // Returns the EntityReference object rather than the entity, so the parent can be
                // loaded or its key read without materializing it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_declarations_settlement_position>("gabonetModel.FK_nfz_declarations_settlement_position_stat_nfz_declarations_settlement" +
                        "_position", "nfz_declarations_settlement_position");
            }
            set
            {
                // A null assignment is ignored; a non-null reference is installed as this end of
                // the relationship, e.g. when a deserialized object is attached.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_declarations_settlement_position>("gabonetModel.FK_nfz_declarations_settlement_position_stat_nfz_declarations_settlement" +
                            "_position", "nfz_declarations_settlement_position", value);
                }
            }
        }
        /// <summary>
        /// There are no comments for nfz_declarations_settlement_position_stat_category in the schema.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_declarations_settlement_position_stat_category_nfz_declarations_sett" +
            "lement_position_stat", "nfz_declarations_settlement_position_stat_category")]
        public EntityCollection<nfz_declarations_settlement_position_stat_category> nfz_declarations_settlement_position_stat_category
        {
            get
            {
                // Returns the live collection of category rows for this stat; items added to it
                // are linked to this stat.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_declarations_settlement_position_stat_category>("gabonetModel.FK_nfz_declarations_settlement_position_stat_category_nfz_decla" +
                        "rations_settlement_position_stat", "nfz_declarations_settlement_position_stat_category");
            }
            set
            {
                // Null leaves the current collection in place; any other value is installed
                // through InitializeRelatedCollection instead of replacing items one by one.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_declarations_settlement_position_stat_category>("gabonetModel.FK_nfz_declarations_settlement_position_stat_category_nfz_decla" +
                            "rations_settlement_position_stat", "nfz_declarations_settlement_position_stat_category", value);
                }
            }
        }
        #endregion
    }
    
    #endregion
    
}
