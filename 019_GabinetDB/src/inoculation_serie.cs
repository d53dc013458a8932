/*
 * Maps one inoculation_serie entity that holds a key, an order number, a serie_code, an active
 * flag and a timestamp. It is linked to a single inoculation_item and to many
 * inoculation_term_items. The scalar setters report each edit to the tracking context around
 * SetValidValue, and only the key setter skips unchanged values. The relationships are not cached;
 * each access asks the RelationshipManager by association name and role. The collection is the
 * many side of the association whose single end is inoculation_term_items.inoculation_serie.
 */
namespace GabinetDB
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// IsReference=true keeps object identity during data-contract serialization, so the serie and
    /// the term items pointing back at it are written once.
    /// </summary>
    [Serializable, DataContract(IsReference=true), EdmEntityType(NamespaceName="gabonetModel", Name="inoculation_serie")]
    public class inoculation_serie : EntityObject
    {
        /// <summary>
        /// Fills in all five required scalars, while the item reference and the term-item
        /// collection stay empty. The serie is created detached, and the caller must add it to a
        /// context to have it saved.
        /// </summary>
        public static inoculation_serie Createinoculation_serie(int inoculation_serie_id, int order, int serie_code, bool active, byte[] timestamp)
        {
            inoculation_serie serie = new inoculation_serie();
            serie.inoculation_serie_id = inoculation_serie_id;
            serie.order = order;
            serie.serie_code = serie_code;
            serie.active = active;
            serie.timestamp = timestamp;
            return serie;
        }
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false), DataMember]
        public int inoculation_serie_id
        {
            get
            {
                return this._inoculation_serie_id;
            }
            set
            {
                // Skips notification when the key is unchanged. For example, creating with id 0
                // leaves the default 0 and raises no PropertyChanging or PropertyChanged.
                if (_inoculation_serie_id == value) return;
                this.ReportPropertyChanging("inoculation_serie_id");
                this._inoculation_serie_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("inoculation_serie_id");
            }
        }
        private int _inoculation_serie_id;
        [EdmScalarProperty(IsNullable=false), DataMember]
        public int order
        {
            get
            {
                return this._order;
            }
            set
            {
                // Unlike the key, order and serie_code report a change even when the new value
                // equals the old one.
                this.ReportPropertyChanging("order");
                this._order = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("order");
            }
        }
        private int _order;
        [DataMember, EdmScalarProperty(IsNullable=false)]
        public int serie_code
        {
            get
            {
                return this._serie_code;
            }
            set
            {
                this.ReportPropertyChanging("serie_code");
                this._serie_code = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("serie_code");
            }
        }
        private int _serie_code;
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
        [DataMember, EdmScalarProperty(IsNullable=false)]
        public byte[] timestamp
        {
            get
            {
                return StructuralObject.GetValidValue(this._timestamp);
            }
            set
            {
                this.ReportPropertyChanging("timestamp");
                // The false argument marks the byte array as non-nullable, matching
                // IsNullable=false on the attribute.
                this._timestamp = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("timestamp");
            }
        }
        private byte[] _timestamp;
        /// <summary>
        /// Assigning sets the Value of the FK_inoculation_serie_inoculation_item reference, which
        /// the change tracker records as a new or removed link.
        /// </summary>
        [EdmRelationshipNavigationProperty("gabonetModel", "FK_inoculation_serie_inoculation_item", "inoculation_item"), XmlIgnore, SoapIgnore, DataMember]
        public inoculation_item inoculation_item
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<inoculation_item>("gabonetModel.FK_inoculation_serie_inoculation_item", "inoculation_item").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<inoculation_item>("gabonetModel.FK_inoculation_serie_inoculation_item", "inoculation_item").Value = value;
            }
        }
        [DataMember, BrowsableAttribute(false)]
        public EntityReference<inoculation_item> inoculation_itemReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<inoculation_item>("gabonetModel.FK_inoculation_serie_inoculation_item", "inoculation_item");
            }
            set
            {
                // Null is ignored, so the reference object cannot be cleared this way. A non-null
                // one is attached under the same association and role as the getter.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<inoculation_item>("gabonetModel.FK_inoculation_serie_inoculation_item", "inoculation_item", value);
                }
            }
        }
        /// <summary>
        /// This is the many side of FK_inoculation_term_items_inoculation_serie. Adding an entry
        /// here and setting that entry's inoculation_serie are two views of one association.
        /// </summary>
        [EdmRelationshipNavigationProperty("gabonetModel", "FK_inoculation_term_items_inoculation_serie", "inoculation_term_items"), DataMember, XmlIgnore, SoapIgnore]
        public EntityCollection<inoculation_term_items> inoculation_term_items
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<inoculation_term_items>("gabonetModel.FK_inoculation_term_items_inoculation_serie", "inoculation_term_items");
            }
            set
            {
                // Null is ignored and the current collection stays in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<inoculation_term_items>("gabonetModel.FK_inoculation_term_items_inoculation_serie", "inoculation_term_items", value);
                }
            }
        }
    }
}
