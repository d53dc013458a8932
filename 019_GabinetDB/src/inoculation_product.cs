/*
 * Maps one inoculation_product entity of the gabonetModel model to an Entity Framework object that
 * holds a key, name, description, active flag and timestamp. Each scalar setter calls
 * ReportPropertyChanging, stores the value through StructuralObject.SetValidValue, then calls
 * ReportPropertyChanged, so the tracking context records every edit. The related inoculation_term
 * and the inoculation_product_items collection are not held in fields. Each access looks them up
 * in the RelationshipManager by association name and role. The static factory builds a detached
 * instance with the required scalars filled in and no relationships.
 */
namespace GabinetDB
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// IsReference=true makes the data-contract serializer keep object identity, so a product and
    /// its items, which point at each other, serialize as one shared graph instead of repeating or
    /// looping.
    /// </summary>
    [Serializable, DataContract(IsReference=true), EdmEntityType(NamespaceName="gabonetModel", Name="inoculation_product")]
    public class inoculation_product : EntityObject
    {
        /// <summary>
        /// Sets only the non-nullable scalars, leaving the term link and the item collection empty.
        /// The entity is not attached to any context here. Because the key goes through its guarded
        /// setter, passing 0 leaves the default field untouched and raises no change report.
        /// </summary>
        public static inoculation_product Createinoculation_product(int inoculation_product_id, string name, string description, bool active, byte[] timestamp)
        {
            inoculation_product product = new inoculation_product();
            product.inoculation_product_id = inoculation_product_id;
            product.name = name;
            product.description = description;
            product.active = active;
            product.timestamp = timestamp;
            return product;
        }
        [DataMember, EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public int inoculation_product_id
        {
            get
            {
                return this._inoculation_product_id;
            }
            set
            {
                // Returns before any notification when the value is unchanged. For example,
                // assigning 5 to an id that is already 5 reports nothing, while the other setters
                // below report even an equal value.
                if (_inoculation_product_id == value) return;
                this.ReportPropertyChanging("inoculation_product_id");
                this._inoculation_product_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("inoculation_product_id");
            }
        }
        private int _inoculation_product_id;
        [DataMember, EdmScalarProperty(IsNullable=false)]
        public string name
        {
            get
            {
                return this._name;
            }
            set
            {
                this.ReportPropertyChanging("name");
                // The false argument marks the string as non-nullable, matching IsNullable=false
                // on the attribute. The description and timestamp setters follow the same rule.
                this._name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("name");
            }
        }
        private string _name;
        [DataMember, EdmScalarProperty(IsNullable=false)]
        public string description
        {
            get
            {
                return this._description;
            }
            set
            {
                this.ReportPropertyChanging("description");
                this._description = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("description");
            }
        }
        private string _description;
        [DataMember, EdmScalarProperty(IsNullable=false)]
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
                this._timestamp = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("timestamp");
            }
        }
        private byte[] _timestamp;
        /// <summary>
        /// Reads and writes go straight to the association's EntityReference, so assigning here
        /// links or unlinks the term in the change tracker. The association name and role string
        /// must match the attribute above.
        /// </summary>
        [DataMember, EdmRelationshipNavigationProperty("gabonetModel", "FK_inoculation_product_inoculation_term", "inoculation_term"), XmlIgnore, SoapIgnore]
        public inoculation_term inoculation_term
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<inoculation_term>("gabonetModel.FK_inoculation_product_inoculation_term", "inoculation_term").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<inoculation_term>("gabonetModel.FK_inoculation_product_inoculation_term", "inoculation_term").Value = value;
            }
        }
        [DataMember, BrowsableAttribute(false)]
        public EntityReference<inoculation_term> inoculation_termReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<inoculation_term>("gabonetModel.FK_inoculation_product_inoculation_term", "inoculation_term");
            }
            set
            {
                // Assigning null is ignored and the existing reference stays. A non-null reference
                // object is attached under the same association and role as the getter.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<inoculation_term>("gabonetModel.FK_inoculation_product_inoculation_term", "inoculation_term", value);
                }
            }
        }
        /// <summary>
        /// This is the many side of FK_inoculation_product_items_inoculation_product, and
        /// inoculation_product_items.inoculation_product is the other end. Renaming the association
        /// means changing both classes.
        /// </summary>
        [EdmRelationshipNavigationProperty("gabonetModel", "FK_inoculation_product_items_inoculation_product", "inoculation_product_items"), XmlIgnore, SoapIgnore, DataMember]
        public EntityCollection<inoculation_product_items> inoculation_product_items
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<inoculation_product_items>("gabonetModel.FK_inoculation_product_items_inoculation_product", "inoculation_product_items");
            }
            set
            {
                // As with the reference, null is ignored, so the current collection cannot be
                // replaced by null.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<inoculation_product_items>("gabonetModel.FK_inoculation_product_items_inoculation_product", "inoculation_product_items", value);
                }
            }
        }
    }
}
