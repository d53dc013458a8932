/*
 * Defines three Entity Framework entity classes for the gabonetModel model. Each one derives from
 * EntityObject so that an ObjectContext can track it. Each class has a static factory that fills
 * its non-nullable scalars, and scalar properties that wrap every write between
 * ReportPropertyChanging and ReportPropertyChanged so the change tracker sees edits. Navigation
 * properties keep no fields of their own; they delegate to the RelationshipManager, using a
 * relationship name and a role name. nfz_declaration_message and nfz_declaration_confirm name the
 * same relationship from opposite ends, so a message owns a collection of confirms and each
 * confirm refers back to one message.
 */
namespace GabinetDB
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_declaration_message")]
    [global::System.Serializable()]
    public class nfz_declaration_message : global::System.Data.Objects.DataClasses.EntityObject {
        #region Factory Method
    
        /// <summary>
        /// Создайте новый объект nfz_declaration_message
        /// </summary>
        /// <param name="id">Исходное значение для свойства id.</param>
        /// <param name="year">Исходное значение для свойства year.</param>
        /// <param name="month">Исходное значение для свойства month.</param>
        /// <param name="version">Исходное значение для свойства version.</param>
        public static nfz_declaration_message Createnfz_declaration_message(global::System.Int64 id, global::System.Int32 year, global::System.Int32 month, global::System.Int32 version) {
            // Builds the entity through its public setters rather than its backing fields, so
            // every value goes through SetValidValue and the change notifications. The four
            // parameters are exactly the non-nullable scalars; the navigation properties start
            // empty.
            nfz_declaration_message nfz_declaration_message = new nfz_declaration_message();
            // With id equal to 0 the setter's equality guard returns at once, because _id already
            // holds the default 0 and no notification fires. Any other id, say 42, runs the full
            // Changing, write, Changed sequence.
            nfz_declaration_message.id = id;
            nfz_declaration_message.year = year;
            // Neither this call nor the setter checks the range. A month of 13 or a negative year
            // is stored exactly as given, because SetValidValue passes an Int32 through unchanged.
            nfz_declaration_message.month = month;
            nfz_declaration_message.version = version;
            // The returned object is detached. It joins a context only when the caller adds or
            // attaches it, and only then do the change notifications reach a state entry.
            return nfz_declaration_message;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int64 id
        {
            get
            {
                return _id;
            }
            set
            {
                // Skips both notifications when the key is unchanged, so assigning the same id
                // again does not report a modification of the entity key to the tracker.
                if (_id == value) return;
                // Must run before the field is written so the tracker can capture the original
                // value. Moving it after the assignment would record the new value as the
                // original.
                this.ReportPropertyChanging("id");
                // For a non-nullable Int64, SetValidValue returns the argument as is. It is kept
                // so every scalar setter follows the same validated path.
                _id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                // Runs after the write so the tracker records the new value and listeners see the
                // property already updated.
                this.ReportPropertyChanged("id");
            }
        }
        /// <summary>
        /// Backing store for the entity key (EntityKeyProperty=true). Only the property should
        /// change it, or the tracker never hears of the change.
        /// </summary>
        private global::System.Int64 _id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 year
        {
            get
            {
                return _year;
            }
            set
            {
                // Unlike the key setter there is no equality check. Reassigning the current year
                // still raises both notifications, so the tracker is told of a change even when
                // the value is the same.
                this.ReportPropertyChanging("year");
                // Accepts any Int32, including zero and negative numbers; IsNullable=false here
                // only means the type can't hold null.
                _year = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("year");
            }
        }
        /// <summary>
        /// Holds the year between notifications; the factory's year argument lands here through the
        /// setter above.
        /// </summary>
        private global::System.Int32 _year;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 month
        {
            get
            {
                return _month;
            }
            set
            {
                // Same Changing, write, Changed order as year. No bounds are enforced, so keeping
                // month within a calendar range is up to callers.
                this.ReportPropertyChanging("month");
                _month = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("month");
            }
        }
        /// <summary>
        /// Backing field for month; its default 0 is what a parameterless new instance holds until
        /// the setter runs.
        /// </summary>
        private global::System.Int32 _month;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 version
        {
            get
            {
                return _version;
            }
            set
            {
                // Every assignment reports a change, including one that writes back the current
                // version. Code that compares versions sees whatever was last assigned, with no
                // increment done here.
                this.ReportPropertyChanging("version");
                _version = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("version");
            }
        }
        /// <summary>
        /// Backing field for version, filled by the factory or by later assignments through the
        /// property.
        /// </summary>
        private global::System.Int32 _version;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_declaration_message_declarations", "declarations")]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public global::GabinetDB.declarations declarations
        {
            // Reads through the RelationshipManager instead of a field. The relationship name
            // carries the gabonetModel prefix while the role name is bare, and both must match the
            // attribute above and the model.
            get
            {
                // Value is null when the reference currently holds no declarations entity, for
                // example when the related row has not been loaded into the context.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::GabinetDB.declarations>("gabonetModel.FK_nfz_declaration_message_declarations", "declarations").Value;
            }
            // Assigning an entity replaces the current related declarations; assigning null clears
            // the relationship. This differs from declarationsReference, whose setter ignores
            // null.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::GabinetDB.declarations>("gabonetModel.FK_nfz_declaration_message_declarations", "declarations").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::GabinetDB.declarations> declarationsReference
        {
            // Exposes the EntityReference itself, so callers can call Load or check IsLoaded
            // before reading declarations. Browsable(false) keeps it out of designer property
            // grids.
            get
            {
                // Uses the same relationship and role strings as the declarations property, so
                // both properties work on one and the same reference object.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::GabinetDB.declarations>("gabonetModel.FK_nfz_declaration_message_declarations", "declarations");
            }
            set
            {
                // A null assignment is silently ignored. A non-null reference is passed to
                // InitializeRelatedReference, which wires a reference built during deserialization
                // (it is a DataMember) into this entity rather than reassigning the related row.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::GabinetDB.declarations>("gabonetModel.FK_nfz_declaration_message_declarations", "declarations", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_declaration_message_message_status", "message_status")]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public global::GabinetDB.message_status message_status
        {
            get
            {
                // Same pattern as declarations, applied to the
                // FK_nfz_declaration_message_message_status relationship. The result is null while
                // no message_status is attached.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::GabinetDB.message_status>("gabonetModel.FK_nfz_declaration_message_message_status", "message_status").Value;
            }
            // Setting null removes the link to the current message_status; a non-null value
            // replaces it.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::GabinetDB.message_status>("gabonetModel.FK_nfz_declaration_message_message_status", "message_status").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::GabinetDB.message_status> message_statusReference
        {
            get
            {
                // Returns the reference object shared with the message_status property, for
                // explicit loading or inspection.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::GabinetDB.message_status>("gabonetModel.FK_nfz_declaration_message_message_status", "message_status");
            }
            set
            {
                // Null is ignored here as well; only a non-null EntityReference is handed to
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::GabinetDB.message_status>("gabonetModel.FK_nfz_declaration_message_message_status", "message_status", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_declaration_confirm_nfz_declaration_message", "nfz_declaration_confirm")]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::GabinetDB.nfz_declaration_confirm> nfz_declaration_confirm
        {
            // The many side of the association. The EntityCollection belongs to the
            // RelationshipManager, so callers Add or Remove items on it instead of assigning a new
            // collection.
            get
            {
                // nfz_declaration_confirm.nfz_declaration_message uses this same relationship
                // name, so adding a confirm here and setting that confirm's reference to this
                // message describe the same link. The relationship manager keeps both ends in
                // step.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::GabinetDB.nfz_declaration_confirm>("gabonetModel.FK_nfz_declaration_confirm_nfz_declaration_message", "nfz_declaration_confirm");
            }
            set
            {
                // A null assignment does nothing. A non-null collection goes to
                // InitializeRelatedCollection, which attaches a deserialized collection rather
                // than merging its items into an existing one.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::GabinetDB.nfz_declaration_confirm>("gabonetModel.FK_nfz_declaration_confirm_nfz_declaration_message", "nfz_declaration_confirm", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_declaration_message_nfz_declarations_set_message", "nfz_declarations_set_message")]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public global::GabinetDB.nfz_declarations_set_message nfz_declarations_set_message
        {
            get
            {
                // Reads the single nfz_declarations_set_message through
                // FK_nfz_declaration_message_nfz_declarations_set_message.
                // nfz_declaration_message_verification reaches the same entity type through a
                // different relationship.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::GabinetDB.nfz_declarations_set_message>("gabonetModel.FK_nfz_declaration_message_nfz_declarations_set_message", "nfz_declarations_set_message").Value;
            }
            // Replaces or, with null, clears the related set message for this declaration message.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::GabinetDB.nfz_declarations_set_message>("gabonetModel.FK_nfz_declaration_message_nfz_declarations_set_message", "nfz_declarations_set_message").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::GabinetDB.nfz_declarations_set_message> nfz_declarations_set_messageReference
        {
            get
            {
                // The reference object behind nfz_declarations_set_message, obtained with the
                // identical relationship and role pair.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::GabinetDB.nfz_declarations_set_message>("gabonetModel.FK_nfz_declaration_message_nfz_declarations_set_message", "nfz_declarations_set_message");
            }
            set
            {
                // Ignores null; a non-null reference is initialized in place, as on the other
                // Reference properties.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::GabinetDB.nfz_declarations_set_message>("gabonetModel.FK_nfz_declaration_message_nfz_declarations_set_message", "nfz_declarations_set_message", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_declaration_verification_nfz_declaration_message", "nfz_declaration_verification")]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::GabinetDB.nfz_declaration_verification> nfz_declaration_verification
        {
            get
            {
                // This relationship differs from the one nfz_declaration_message_verification uses
                // for its own nfz_declaration_verification collection. The two collections are
                // separate associations that only share an element type.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::GabinetDB.nfz_declaration_verification>("gabonetModel.FK_nfz_declaration_verification_nfz_declaration_message", "nfz_declaration_verification");
            }
            set
            {
                // Null leaves the current collection untouched; a non-null value is wired in
                // through InitializeRelatedCollection.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::GabinetDB.nfz_declaration_verification>("gabonetModel.FK_nfz_declaration_verification_nfz_declaration_message", "nfz_declaration_verification", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_declaration_confirm")]
    [global::System.Serializable()]
    public class nfz_declaration_confirm : global::System.Data.Objects.DataClasses.EntityObject {
        #region Factory Method
    
        /// <summary>
        /// Создайте новый объект nfz_declaration_confirm
        /// </summary>
        /// <param name="id">Исходное значение для свойства id.</param>
        public static nfz_declaration_confirm Createnfz_declaration_confirm(global::System.Int64 id) {
            // Requires only the key; every other member of nfz_declaration_confirm is a navigation
            // property and starts empty.
            nfz_declaration_confirm nfz_declaration_confirm = new nfz_declaration_confirm();
            // Goes through the guarded setter, so Createnfz_declaration_confirm(0) leaves _id at
            // its default without notifications, while Createnfz_declaration_confirm(7) reports
            // the change.
            nfz_declaration_confirm.id = id;
            return nfz_declaration_confirm;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int64 id
        {
            get
            {
                return _id;
            }
            set
            {
                // Same Int64 key guard as nfz_declaration_message.id: equal values return before
                // any notification reaches the tracker.
                if (_id == value) return;
                this.ReportPropertyChanging("id");
                _id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                // Follows the field write, so listeners observe the new key.
                this.ReportPropertyChanged("id");
            }
        }
        /// <summary>
        /// Key backing field; keep its type in step with the EdmScalarProperty definition, since it
        /// is Int64 here but Int32 in nfz_declaration_message_verification.
        /// </summary>
        private global::System.Int64 _id;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_declaration_confirm_nfz_declaration_message", "nfz_declaration_message")]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public global::GabinetDB.nfz_declaration_message nfz_declaration_message
        {
            get
            {
                // The single-valued end of the association whose collection end is
                // nfz_declaration_message.nfz_declaration_confirm. It returns null while this
                // confirm is linked to no message.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::GabinetDB.nfz_declaration_message>("gabonetModel.FK_nfz_declaration_confirm_nfz_declaration_message", "nfz_declaration_message").Value;
            }
            // Pointing this at a message makes the confirm part of that message's
            // nfz_declaration_confirm collection; null removes it from there.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::GabinetDB.nfz_declaration_message>("gabonetModel.FK_nfz_declaration_confirm_nfz_declaration_message", "nfz_declaration_message").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::GabinetDB.nfz_declaration_message> nfz_declaration_messageReference
        {
            get
            {
                // Gives access to the underlying reference, for example to Load the owning message
                // explicitly.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::GabinetDB.nfz_declaration_message>("gabonetModel.FK_nfz_declaration_confirm_nfz_declaration_message", "nfz_declaration_message");
            }
            set
            {
                // Only non-null references are initialized; null is discarded.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::GabinetDB.nfz_declaration_message>("gabonetModel.FK_nfz_declaration_confirm_nfz_declaration_message", "nfz_declaration_message", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_message_error_nfz_declaration_confirm", "nfz_message_error")]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::GabinetDB.nfz_message_error> nfz_message_error
        {
            get
            {
                // A confirm can carry many nfz_message_error rows through
                // FK_nfz_message_error_nfz_declaration_confirm. An empty collection means none are
                // related or loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::GabinetDB.nfz_message_error>("gabonetModel.FK_nfz_message_error_nfz_declaration_confirm", "nfz_message_error");
            }
            set
            {
                // Null is ignored; a deserialized collection is attached via
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::GabinetDB.nfz_message_error>("gabonetModel.FK_nfz_message_error_nfz_declaration_confirm", "nfz_message_error", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_declaration_confirm_nfz_declaration_message_confirm", "nfz_declaration_message_confirm")]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public global::GabinetDB.nfz_declaration_message_confirm nfz_declaration_message_confirm
        {
            get
            {
                // Reads the single related nfz_declaration_message_confirm, a different entity
                // type from the nfz_declaration_message reached two properties above.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::GabinetDB.nfz_declaration_message_confirm>("gabonetModel.FK_nfz_declaration_confirm_nfz_declaration_message_confirm", "nfz_declaration_message_confirm").Value;
            }
            // Replaces the related nfz_declaration_message_confirm or, with null, clears it.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::GabinetDB.nfz_declaration_message_confirm>("gabonetModel.FK_nfz_declaration_confirm_nfz_declaration_message_confirm", "nfz_declaration_message_confirm").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::GabinetDB.nfz_declaration_message_confirm> nfz_declaration_message_confirmReference
        {
            get
            {
                // The reference object shared with the nfz_declaration_message_confirm property.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::GabinetDB.nfz_declaration_message_confirm>("gabonetModel.FK_nfz_declaration_confirm_nfz_declaration_message_confirm", "nfz_declaration_message_confirm");
            }
            set
            {
                // As with the other Reference setters, null does nothing and a non-null reference
                // is initialized in place.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::GabinetDB.nfz_declaration_message_confirm>("gabonetModel.FK_nfz_declaration_confirm_nfz_declaration_message_confirm", "nfz_declaration_message_confirm", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_declaration_message_verification")]
    [global::System.Serializable()]
    public class nfz_declaration_message_verification : global::System.Data.Objects.DataClasses.EntityObject {
        #region Factory Method
    
        /// <summary>
        /// Создайте новый объект nfz_declaration_message_verification
        /// </summary>
        /// <param name="id">Исходное значение для свойства id.</param>
        /// <param name="nfz_verification_id">Исходное значение для свойства nfz_verification_id.</param>
        /// <param name="message_id">Исходное значение для свойства message_id.</param>
        /// <param name="nfz_gen_date">Исходное значение для свойства nfz_gen_date.</param>
        public static nfz_declaration_message_verification Createnfz_declaration_message_verification(global::System.Int32 id, global::System.Int32 nfz_verification_id, global::System.Int32 message_id, global::System.DateTime nfz_gen_date) {
            // Takes the four non-nullable scalars. instalation_id is nullable and not a parameter,
            // so it stays null after creation.
            nfz_declaration_message_verification nfz_declaration_message_verification = new nfz_declaration_message_verification();
            nfz_declaration_message_verification.id = id;
            nfz_declaration_message_verification.nfz_verification_id = nfz_verification_id;
            nfz_declaration_message_verification.message_id = message_id;
            // No check is made on the date; passing default(DateTime) stores DateTime.MinValue.
            nfz_declaration_message_verification.nfz_gen_date = nfz_gen_date;
            // Returns a detached entity whose navigation references and collection are empty.
            return nfz_declaration_message_verification;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                // This key is Int32, unlike the Int64 keys of the other two classes. The guard
                // still keeps an equal assignment from reaching the tracker.
                if (_id == value) return;
                this.ReportPropertyChanging("id");
                _id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id");
            }
        }
        /// <summary>
        /// Backing field for the Int32 entity key.
        /// </summary>
        private global::System.Int32 _id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 nfz_verification_id
        {
            get
            {
                return _nfz_verification_id;
            }
            set
            {
                // No equality guard, so every assignment reports a change to nfz_verification_id.
                this.ReportPropertyChanging("nfz_verification_id");
                _nfz_verification_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("nfz_verification_id");
            }
        }
        /// <summary>
        /// Required Int32 backing field, set by the factory.
        /// </summary>
        private global::System.Int32 _nfz_verification_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String instalation_id
        {
            get
            {
                return _instalation_id;
            }
            set
            {
                // Notification order matches the other setters: Changing, then the write, then
                // Changed.
                this.ReportPropertyChanging("instalation_id");
                // The true argument tells SetValidValue that null is allowed, matching
                // IsNullable=true. With false, a null string would be rejected with an exception
                // instead of stored.
                _instalation_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("instalation_id");
            }
        }
        /// <summary>
        /// Remains null until assigned, since neither the factory nor a parameterless construction
        /// sets it.
        /// </summary>
        private global::System.String _instalation_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 message_id
        {
            get
            {
                return _message_id;
            }
            set
            {
                // A plain Int32 scalar, separate from the nfz_message navigation property below.
                // The setters shown here do not link the two.
                this.ReportPropertyChanging("message_id");
                _message_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("message_id");
            }
        }
        /// <summary>
        /// Backing field for message_id.
        /// </summary>
        private global::System.Int32 _message_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime nfz_gen_date
        {
            get
            {
                return _nfz_gen_date;
            }
            set
            {
                // Reports the change before the write even when the same DateTime is reassigned.
                this.ReportPropertyChanging("nfz_gen_date");
                // SetValidValue returns the DateTime as passed; its Kind and time of day are kept
                // unchanged.
                _nfz_gen_date = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("nfz_gen_date");
            }
        }
        /// <summary>
        /// Backing field for nfz_gen_date; non-nullable, so it never holds null.
        /// </summary>
        private global::System.DateTime _nfz_gen_date;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_declaration_message_verification_nfz_message", "nfz_message")]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public global::GabinetDB.nfz_message nfz_message
        {
            get
            {
                // Follows FK_nfz_declaration_message_verification_nfz_message to a single
                // nfz_message, returning null while none is attached.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::GabinetDB.nfz_message>("gabonetModel.FK_nfz_declaration_message_verification_nfz_message", "nfz_message").Value;
            }
            // Replaces the related nfz_message, or with null clears the link.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::GabinetDB.nfz_message>("gabonetModel.FK_nfz_declaration_message_verification_nfz_message", "nfz_message").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::GabinetDB.nfz_message> nfz_messageReference
        {
            get
            {
                // Exposes the reference behind nfz_message for explicit loading or state checks.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::GabinetDB.nfz_message>("gabonetModel.FK_nfz_declaration_message_verification_nfz_message", "nfz_message");
            }
            set
            {
                // Null assignments are dropped; a non-null reference is initialized in place.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::GabinetDB.nfz_message>("gabonetModel.FK_nfz_declaration_message_verification_nfz_message", "nfz_message", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_declaration_verification_nfz_declaration_message_verification", "nfz_declaration_verification")]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::GabinetDB.nfz_declaration_verification> nfz_declaration_verification
        {
            get
            {
                // A collection over
                // FK_nfz_declaration_verification_nfz_declaration_message_verification, an
                // association distinct from the one nfz_declaration_message uses for its own
                // verification collection.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::GabinetDB.nfz_declaration_verification>("gabonetModel.FK_nfz_declaration_verification_nfz_declaration_message_verification", "nfz_declaration_verification");
            }
            set
            {
                // Ignores null; a non-null value initializes the collection, typically after
                // deserialization.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::GabinetDB.nfz_declaration_verification>("gabonetModel.FK_nfz_declaration_verification_nfz_declaration_message_verification", "nfz_declaration_verification", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_declaration_message_verification_nfz_declarations_set_message", "nfz_declarations_set_message")]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public global::GabinetDB.nfz_declarations_set_message nfz_declarations_set_message
        {
            get
            {
                // Reaches nfz_declarations_set_message through this class's own relationship, not
                // the one nfz_declaration_message uses.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::GabinetDB.nfz_declarations_set_message>("gabonetModel.FK_nfz_declaration_message_verification_nfz_declarations_set_message", "nfz_declarations_set_message").Value;
            }
            // Setting null unlinks the set message; an entity value relinks this verification to
            // it.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::GabinetDB.nfz_declarations_set_message>("gabonetModel.FK_nfz_declaration_message_verification_nfz_declarations_set_message", "nfz_declarations_set_message").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::GabinetDB.nfz_declarations_set_message> nfz_declarations_set_messageReference
        {
            get
            {
                // The reference shared with nfz_declarations_set_message, built from the same
                // relationship and role names.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::GabinetDB.nfz_declarations_set_message>("gabonetModel.FK_nfz_declaration_message_verification_nfz_declarations_set_message", "nfz_declarations_set_message");
            }
            set
            {
                // Last of the guarded Reference setters: null is ignored and a non-null reference
                // goes to InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::GabinetDB.nfz_declarations_set_message>("gabonetModel.FK_nfz_declaration_message_verification_nfz_declarations_set_message", "nfz_declarations_set_message", value);
                }
            }
        }

        #endregion
    }

    #endregion

}
