/*
 * Maps one row of the nfz_group_message entity in the gabonetModel conceptual model onto an Entity
 * Framework EntityObject, with an integer key id, a boolean active flag and an integer kind.
 * Scalar setters wrap each write in ReportPropertyChanging and ReportPropertyChanged so the object
 * context can track the change. Relationships are not held in fields: each navigation property
 * asks the entity's RelationshipManager by relationship name and role. This gives two collections
 * of dependent rows and one reference to an nfz_message. The class is marked for data contract
 * serialization with IsReference, so shared references keep their identity when serialized.
 */
namespace GabinetDB
{
    #region Entities
/// <summary>
/// No Metadata Documentation available.
/// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_group_message")]
    [global::System.Serializable()]
    public class nfz_group_message : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new nfz_group_message object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="active">Initial value of the active property.</param>
        /// <param name="kind">Initial value of the kind property.</param>
        public static nfz_group_message Createnfz_group_message(global::System.Int32 id, global::System.Boolean active, global::System.Int32 kind)
        {
            // The factory covers only the three non-nullable scalar columns and leaves the
            // navigation properties empty; for example, Createnfz_group_message(5, true, 2) gives
            // id 5, active true, kind 2 and no linked nfz_message.
            nfz_group_message nfz_group_message = new nfz_group_message();
            nfz_group_message.id = id;
            nfz_group_message.active = active;
            nfz_group_message.kind = kind;
            return nfz_group_message;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                // Only the key property skips the write when the value is unchanged, so assigning
                // the same id raises no change notifications; the other scalar setters notify even
                // for equal values.
                if (_id == value) return;
                // Changing must be reported before the field is written and Changed after it, so
                // the tracker sees the old value first; reordering or dropping either call leaves
                // the change untracked.
                this.ReportPropertyChanging("id");
                this._id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id");
            }
        }
        private global::System.Int32 _id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean active
        {
            get
            {
                return _active;
            }
            set
            {
                // There is no equality check here, so setting active to its current value still
                // reports the property as changing and changed.
                this.ReportPropertyChanging("active");
                this._active = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("active");
            }
        }
        private global::System.Boolean _active;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 kind
        {
            get
            {
                return _kind;
            }
            set
            {
                // Like active, kind reports a change on every assignment, even when the new value
                // equals the old one.
                this.ReportPropertyChanging("kind");
                this._kind = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("kind");
            }
        }
        private global::System.Int32 _kind;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_nfz_group_message_exam_nfz_group_message", "nfz_group_message_exam")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<nfz_group_message_exam> nfz_group_message_exam
        {
            get
            {
                // The relationship name must match the model exactly, including the gabonetModel
                // prefix; a typo here fails only at run time.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_group_message_exam>("gabonetModel.fk_nfz_group_message_exam_nfz_group_message", "nfz_group_message_exam");
            }
            set
            {
                // A null assignment is ignored and leaves the current collection in place;
                // clearing the related rows has to go through the collection itself.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_group_message_exam>("gabonetModel.fk_nfz_group_message_exam_nfz_group_message", "nfz_group_message_exam", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_nfz_group_message_nfz_message", "nfz_message")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public nfz_message nfz_message
        {
            get
            {
                // Value is null when no nfz_message is linked or the reference has not been loaded
                // yet, so callers must check it before dereferencing.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_message>("gabonetModel.fk_nfz_group_message_nfz_message", "nfz_message").Value;
            }
            // Assigning through Value changes the relationship itself; setting null unlinks the
            // nfz_message from this row.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_message>("gabonetModel.fk_nfz_group_message_nfz_message", "nfz_message").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<nfz_message> nfz_messageReference
        {
            get
            {
                // Returns the EntityReference object itself, so callers can check IsLoaded or call
                // Load explicitly instead of relying on Value.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_message>("gabonetModel.fk_nfz_group_message_nfz_message", "nfz_message");
            }
            set
            {
                // As with the collections, null is skipped; a non-null reference is attached under
                // the same relationship and role names that the nfz_message property uses, so the
                // two properties must stay in step.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_message>("gabonetModel.fk_nfz_group_message_nfz_message", "nfz_message", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_nfz_group_message_stat_nfz_group_message", "nfz_group_message_stat")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<nfz_group_message_stat> nfz_group_message_stat
        {
            get
            {
                // Returns the live collection held by the RelationshipManager, so adding or
                // removing items here edits the relationship that the context tracks.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_group_message_stat>("gabonetModel.fk_nfz_group_message_stat_nfz_group_message", "nfz_group_message_stat");
            }
            set
            {
                // A null value is skipped here too; only a non-null collection is attached under
                // this relationship and role name.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_group_message_stat>("gabonetModel.fk_nfz_group_message_stat_nfz_group_message", "nfz_group_message_stat", value);
                }
            }
        }

        #endregion
    }

    #endregion
}
