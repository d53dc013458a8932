/*
 * Maps one inoculation_term_items entity that ties together an inoculation_item, an
 * inoculation_serie and an inoculation_term, alongside its own key, active flag and timestamp.
 * Scalar edits go through SetValidValue between ReportPropertyChanging and ReportPropertyChanged,
 * and the key setter returns early on an unchanged value. Each of the three links is exposed
 * twice: once as the related object and once as its EntityReference. Both forms are looked up in
 * the RelationshipManager by association name and role on every access. The serie link is the
 * single end of the collection held by inoculation_serie.
 */
namespace GabinetDB
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// IsReference=true preserves identity when serializing, so a term item reached both from its
    /// serie's collection and directly is written once.
    /// </summary>
    [Serializable, DataContract(IsReference=true), EdmEntityType(NamespaceName="gabonetModel", Name="inoculation_term_items")]
    public class inoculation_term_items : EntityObject
    {
        /// <summary>
        /// Sets only the key, active flag and timestamp, while the item, serie and term references
        /// all stay unset. The entity is returned detached from any context.
        /// </summary>
        public static inoculation_term_items Createinoculation_term_items(int inoculation_term_items_id, bool active, byte[] timestamp)
        {
            inoculation_term_items termItem = new inoculation_term_items();
            termItem.inoculation_term_items_id = inoculation_term_items_id;
            termItem.active = active;
            termItem.timestamp = timestamp;
            return termItem;
        }
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false), DataMember]
        public int inoculation_term_items_id
        {
            get
            {
                return this._inoculation_term_items_id;
            }
            set
            {
                // Returns before reporting when the key is unchanged. For example, creating with
                // id 0 leaves the default field untouched and silent, whereas active and timestamp
                // report even an equal value.
                if (_inoculation_term_items_id == value) return;
                this.ReportPropertyChanging("inoculation_term_items_id");
                this._inoculation_term_items_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("inoculation_term_items_id");
            }
        }
        private int _inoculation_term_items_id;
        [EdmScalarProperty(IsNullable=false), DataMember]
        public bool active
        {
            get
            {
                return this._active;
            }
            set
            {
                this.ReportPropertyChanging("active");
                this._active = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("active");
            }
        }
        private bool _active;
        [EdmScalarProperty(IsNullable=false), DataMember]
        public byte[] timestamp
        {
            get
            {
                return StructuralObject.GetValidValue(this._timestamp);
            }
            set
            {
                // The false argument marks the timestamp as non-nullable, matching
                // IsNullable=false on the attribute.
                this.ReportPropertyChanging("timestamp");
                this._timestamp = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("timestamp");
            }
        }
        private byte[] _timestamp;
        /// <summary>
        /// Assigning sets the Value of the FK_inoculation_term_items_inoculation_item reference,
        /// which the context tracks as linking or unlinking the item. The name and role must match
        /// the attribute.
        /// </summary>
        [XmlIgnore, SoapIgnore, DataMember, EdmRelationshipNavigationProperty("gabonetModel", "FK_inoculation_term_items_inoculation_item", "inoculation_item")]
        public inoculation_item inoculation_item
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<inoculation_item>("gabonetModel.FK_inoculation_term_items_inoculation_item", "inoculation_item").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<inoculation_item>("gabonetModel.FK_inoculation_term_items_inoculation_item", "inoculation_item").Value = value;
            }
        }
        [BrowsableAttribute(false), DataMember]
        public EntityReference<inoculation_item> inoculation_itemReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<inoculation_item>("gabonetModel.FK_inoculation_term_items_inoculation_item", "inoculation_item");
            }
            set
            {
                // Null is ignored. A non-null reference object is attached under the same
                // association and role that the getter reads.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<inoculation_item>("gabonetModel.FK_inoculation_term_items_inoculation_item", "inoculation_item", value);
                }
            }
        }
        /// <summary>
        /// This is the single end of FK_inoculation_term_items_inoculation_serie. Because
        /// inoculation_serie.inoculation_term_items is the other end of the same association,
        /// assigning a serie here is reflected in that serie's collection.
        /// </summary>
        [EdmRelationshipNavigationProperty("gabonetModel", "FK_inoculation_term_items_inoculation_serie", "inoculation_serie"), DataMember, SoapIgnore, XmlIgnore]
        public inoculation_serie inoculation_serie
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<inoculation_serie>("gabonetModel.FK_inoculation_term_items_inoculation_serie", "inoculation_serie").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<inoculation_serie>("gabonetModel.FK_inoculation_term_items_inoculation_serie", "inoculation_serie").Value = value;
            }
        }
        [DataMember, BrowsableAttribute(false)]
        public EntityReference<inoculation_serie> inoculation_serieReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<inoculation_serie>("gabonetModel.FK_inoculation_term_items_inoculation_serie", "inoculation_serie");
            }
            set
            {
                // Null is ignored here too, so clearing the serie link means setting
                // inoculation_serie to null instead.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<inoculation_serie>("gabonetModel.FK_inoculation_term_items_inoculation_serie", "inoculation_serie", value);
                }
            }
        }
        /// <summary>
        /// This uses FK_inoculation_term_items_inoculation_term, a different association from the
        /// FK_inoculation_product_inoculation_term used on inoculation_product. The two links are
        /// tracked independently.
        /// </summary>
        [XmlIgnore, EdmRelationshipNavigationProperty("gabonetModel", "FK_inoculation_term_items_inoculation_term", "inoculation_term"), DataMember, SoapIgnore]
        public inoculation_term inoculation_term
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<inoculation_term>("gabonetModel.FK_inoculation_term_items_inoculation_term", "inoculation_term").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<inoculation_term>("gabonetModel.FK_inoculation_term_items_inoculation_term", "inoculation_term").Value = value;
            }
        }
        [BrowsableAttribute(false), DataMember]
        public EntityReference<inoculation_term> inoculation_termReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<inoculation_term>("gabonetModel.FK_inoculation_term_items_inoculation_term", "inoculation_term");
            }
            set
            {
                // As with the other reference setters, only a non-null reference object is
                // attached, and null leaves the current one in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<inoculation_term>("gabonetModel.FK_inoculation_term_items_inoculation_term", "inoculation_term", value);
                }
            }
        }
    }
}
