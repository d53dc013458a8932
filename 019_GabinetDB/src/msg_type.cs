/*
 * Maps one row of the gabonetModel msg_type entity: an integer key, a required code and name,
 * optional validity dates, info text and a replaced_by_idx number. Each scalar setter wraps its
 * assignment between ReportPropertyChanging and ReportPropertyChanged, so an attached
 * ObjectContext records the change and saves it later. The navigation properties keep no fields of
 * their own. They read and write through the RelationshipManager, using relationship names that
 * must match the model: one reference to a dictionaries row and collections of nfz_message and
 * msg_version rows.
 */
namespace GabinetDB
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// IsReference=true makes the data contract serializer write each entity once and refer back to
    /// it, which matters because the navigation properties let msg_type and its related entities
    /// point at each other.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="msg_type")]
    public class msg_type : EntityObject
    {
        /// <summary>
        /// Create a new msg_type object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="code">Initial value of the code property.</param>
        /// <param name="name">Initial value of the name property.</param>
        public static msg_type Createmsg_type(global::System.Int32 id, global::System.String code, global::System.String name)
        {
            // Only the three non-nullable properties are set here; from_date, to_date, info and
            // replaced_by_idx stay null until assigned.
            msg_type msg_type = new msg_type();
            msg_type.id = id;
            msg_type.code = code;
            msg_type.name = name;
            return msg_type;
        }

        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int id
        {
            get
            {
                return _id;
            }
            set
            {
                // The key setter reports nothing when the value is unchanged, so assigning the
                // current id to a tracked entity does not mark it modified; for example,
                // Createmsg_type(0, ...) leaves _id at its default 0 without any notification.
                if (_id != value)
                {
                    this.ReportPropertyChanging("id");
                    this._id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("id");
                }
            }
        }
        private int _id;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string code
        {
            get
            {
                return _code;
            }
            set
            {
                this.ReportPropertyChanging("code");
                // Passing false as the nullable flag makes SetValidValue throw a
                // ConstraintException when code is assigned null, matching IsNullable=false above.
                this._code = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("code");
            }
        }
        private string _code;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string name
        {
            get
            {
                return _name;
            }
            set
            {
                this.ReportPropertyChanging("name");
                // Like code, name rejects null here, so a new entity has to be given a name before
                // it can be built through the factory.
                this._name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("name");
            }
        }
        private string _name;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> from_date
        {
            get
            {
                return _from_date;
            }
            set
            {
                this.ReportPropertyChanging("from_date");
                // Neither date setter compares from_date with to_date, so any ordering between the
                // two is up to callers or the store.
                this._from_date = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("from_date");
            }
        }
        private Nullable<global::System.DateTime> _from_date;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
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

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string info
        {
            get
            {
                return _info;
            }
            set
            {
                this.ReportPropertyChanging("info");
                // Passing true lets info hold null, matching IsNullable=true above.
                this._info = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("info");
            }
        }
        private string _info;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> replaced_by_idx
        {
            get
            {
                return _replaced_by_idx;
            }
            set
            {
                this.ReportPropertyChanging("replaced_by_idx");
                // replaced_by_idx is a plain nullable number with no navigation property, so
                // assigning it does not attach or check any related entity.
                this._replaced_by_idx = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("replaced_by_idx");
            }
        }
        private Nullable<global::System.Int32> _replaced_by_idx;

        #endregion

        #region Navigation Properties
    
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_msg_type_dictionaries", "dictionaries")]
        public dictionaries dictionaries
        {
            get
            {
                // Returns the Value of the FK_msg_type_dictionaries reference, which is null when
                // no dictionaries entity is related or the related one has not been loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.dictionaries>("gabonetModel.FK_msg_type_dictionaries", "dictionaries").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.dictionaries>("gabonetModel.FK_msg_type_dictionaries", "dictionaries").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<dictionaries> dictionariesReference
        {
            get
            {
                // Exposing the EntityReference itself lets callers call Load or work with its
                // EntityKey without loading the dictionaries entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GabinetDB.dictionaries>("gabonetModel.FK_msg_type_dictionaries", "dictionaries");
            }
            set
            {
                // A null assignment is ignored; a non-null reference is installed through
                // InitializeRelatedReference, which is how a deserialized reference is attached
                // again.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<GabinetDB.dictionaries>("gabonetModel.FK_msg_type_dictionaries", "dictionaries", value);
                }
            }
        }
        
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_message_msg_type", "nfz_message")]
        public EntityCollection<nfz_message> nfz_message
        {
            get
            {
                // Holds the nfz_message entities that point at this type through
                // FK_nfz_message_msg_type; it stays empty until they are loaded or added.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<GabinetDB.nfz_message>("gabonetModel.FK_nfz_message_msg_type", "nfz_message");
            }
            set
            {
                // As with the reference above, null is ignored and a non-null collection is
                // installed through InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<GabinetDB.nfz_message>("gabonetModel.FK_nfz_message_msg_type", "nfz_message", value);
                }
            }
        }
        
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_msg_version_msg_type", "msg_version")]
        public EntityCollection<msg_version> msg_version
        {
            get
            {
                // Holds the msg_version entities linked through FK_msg_version_msg_type, with the
                // same loading behaviour as nfz_message.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<GabinetDB.msg_version>("gabonetModel.FK_msg_version_msg_type", "msg_version");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<GabinetDB.msg_version>("gabonetModel.FK_msg_version_msg_type", "msg_version", value);
                }
            }
        }

        #endregion

    }
}
