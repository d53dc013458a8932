/*
 * Represents one inoculation_product_items entity, which joins a product to an item. Besides its
 * key, active flag and timestamp, it holds one reference to inoculation_item and one to
 * inoculation_product. The scalar setters wrap SetValidValue in change notifications for the
 * tracking context, and the key setter skips them when the value is unchanged. Both relationships
 * are read fresh from the RelationshipManager by association name and role. The
 * inoculation_product end is the counterpart of the item collection on inoculation_product.
 */
namespace GabinetDB
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// IsReference=true lets this row and its product, which refer to each other, share one
    /// serialized instance each.
    /// </summary>
    [Serializable, DataContract(IsReference=true), EdmEntityType(NamespaceName="gabonetModel", Name="inoculation_product_items")]
    public class inoculation_product_items : EntityObject
    {
        /// <summary>
        /// Only the key, active flag and timestamp are required, and both references stay unset
        /// until the caller assigns them. Creating with id 0 leaves the key field at its default
        /// without a change report.
        /// </summary>
        public static inoculation_product_items Createinoculation_product_items(int inoculation_product_items_id, bool active, byte[] timestamp)
        {
            inoculation_product_items productItem = new inoculation_product_items();
            productItem.inoculation_product_items_id = inoculation_product_items_id;
            productItem.active = active;
            productItem.timestamp = timestamp;
            return productItem;
        }
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false), DataMember]
        public int inoculation_product_items_id
        {
            get
            {
                return this._inoculation_product_items_id;
            }
            set
            {
                // This is the same unchanged-value guard as on the product key. The other scalar
                // setters always report, even when they are given the current value.
                if (_inoculation_product_items_id == value) return;
                this.ReportPropertyChanging("inoculation_product_items_id");
                this._inoculation_product_items_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("inoculation_product_items_id");
            }
        }
        private int _inoculation_product_items_id;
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
                this.ReportPropertyChanging("timestamp");
                // The non-nullable flag matches IsNullable=false on the attribute above.
                this._timestamp = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("timestamp");
            }
        }
        private byte[] _timestamp;
        /// <summary>
        /// Assigning here sets the EntityReference Value, which the context tracks as adding or
        /// removing the link to the item. The association name string must match the attribute.
        /// </summary>
        [EdmRelationshipNavigationProperty("gabonetModel", "FK_inoculation_product_items_inoculation_item", "inoculation_item"), XmlIgnore, SoapIgnore, DataMember]
        public inoculation_item inoculation_item
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<inoculation_item>("gabonetModel.FK_inoculation_product_items_inoculation_item", "inoculation_item").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<inoculation_item>("gabonetModel.FK_inoculation_product_items_inoculation_item", "inoculation_item").Value = value;
            }
        }
        [BrowsableAttribute(false), DataMember]
        public EntityReference<inoculation_item> inoculation_itemReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<inoculation_item>("gabonetModel.FK_inoculation_product_items_inoculation_item", "inoculation_item");
            }
            set
            {
                // Null is ignored. A non-null reference object is attached under the same
                // association name and role that the getter uses.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<inoculation_item>("gabonetModel.FK_inoculation_product_items_inoculation_item", "inoculation_item", value);
                }
            }
        }
        /// <summary>
        /// This is the reference end of FK_inoculation_product_items_inoculation_product. Because
        /// both ends share one association in the RelationshipManager, assigning a product here is
        /// reflected in that product's inoculation_product_items collection.
        /// </summary>
        [XmlIgnore, SoapIgnore, DataMember, EdmRelationshipNavigationProperty("gabonetModel", "FK_inoculation_product_items_inoculation_product", "inoculation_product")]
        public inoculation_product inoculation_product
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<inoculation_product>("gabonetModel.FK_inoculation_product_items_inoculation_product", "inoculation_product").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<inoculation_product>("gabonetModel.FK_inoculation_product_items_inoculation_product", "inoculation_product").Value = value;
            }
        }
        [DataMember, BrowsableAttribute(false)]
        public EntityReference<inoculation_product> inoculation_productReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<inoculation_product>("gabonetModel.FK_inoculation_product_items_inoculation_product", "inoculation_product");
            }
            set
            {
                // As above, assigning null does nothing, so this property cannot clear the link.
                // Setting inoculation_product to null is the way to remove it.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<inoculation_product>("gabonetModel.FK_inoculation_product_items_inoculation_product", "inoculation_product", value);
                }
            }
        }
    }
}
