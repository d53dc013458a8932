/*
 * Represents one row of the gabonetModel entity nfz_declaration_message_confirm as an Entity
 * Framework EntityObject, with a key id, a nullable string instalation_id, a required message_id
 * and a required nfz_gen_date. It has three relationships managed by the RelationshipManager
 * rather than by fields: a collection of nfz_declaration_confirm entities, and single references
 * to nfz_declarations_set_message and to nfz_message. Every scalar setter calls its partial
 * Changing hook, ReportPropertyChanging, StructuralObject.SetValidValue, ReportPropertyChanged and
 * its partial Changed hook, in that order. Only the id setter skips this sequence when the value
 * is unchanged.
 */
namespace GabinetDB
{
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_declaration_message_confirm")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class nfz_declaration_message_confirm : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new nfz_declaration_message_confirm object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="message_id">Initial value of the message_id property.</param>
        /// <param name="nfz_gen_date">Initial value of the nfz_gen_date property.</param>
        public static nfz_declaration_message_confirm Createnfz_declaration_message_confirm(global::System.Int32 id, global::System.Int32 message_id, global::System.DateTime nfz_gen_date)
        {
            // The factory takes only the non-nullable scalars; instalation_id stays null unless
            // set afterwards, and each assignment goes through the property setter so
            // notifications fire. For example, Createnfz_declaration_message_confirm(0, 7, d)
            // skips the id setter body, because _id already defaults to 0, but still runs the
            // message_id and nfz_gen_date setters.
            nfz_declaration_message_confirm nfz_declaration_message_confirm = new nfz_declaration_message_confirm();
            nfz_declaration_message_confirm.id = id;
            nfz_declaration_message_confirm.message_id = message_id;
            nfz_declaration_message_confirm.nfz_gen_date = nfz_gen_date;
            return nfz_declaration_message_confirm;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// The entity key for this type; the object context identifies the tracked row by this
        /// value.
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
                // The early return means setting the same id raises no hooks or notifications;
                // other properties here have no such guard.
                if (_id == value) return;
                // The hook names Onidchanging and Onidchanged must match exactly any partial
                // implementation elsewhere in the class; a partial method that has no implementing
                // declaration is removed along with its calls.
                Onidchanging(value);
                ReportPropertyChanging("id");
                _id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id");
                Onidchanged();
            }
        }
        private global::System.Int32 _id;
        partial void Onidchanging(global::System.Int32 value);
        partial void Onidchanged();
    
        /// <summary>
        /// The attribute has no IsNullable=false, which matches the true passed to SetValidValue
        /// below: instalation_id may be null.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String instalation_id
        {
            get
            {
                return _instalation_id;
            }
            set
            {
                Oninstalation_idChanging(value);
                ReportPropertyChanging("instalation_id");
                // The second argument, true, lets SetValidValue accept null for this string
                // instead of raising a constraint error.
                _instalation_id = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("instalation_id");
                Oninstalation_idChanged();
            }
        }
        private global::System.String _instalation_id;
        partial void Oninstalation_idChanging(global::System.String value);
        partial void Oninstalation_idChanged();
    
        /// <summary>
        /// A required int; it is a plain scalar and is not read or written by the nfz_message
        /// navigation property in this code.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 message_id
        {
            get
            {
                return _message_id;
            }
            set
            {
                // Without an equality check, assigning the same message_id still reports a change
                // to the tracker and runs both hooks.
                Onmessage_idChanging(value);
                ReportPropertyChanging("message_id");
                _message_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("message_id");
                Onmessage_idChanged();
            }
        }
        private global::System.Int32 _message_id;
        partial void Onmessage_idChanging(global::System.Int32 value);
        partial void Onmessage_idChanged();
    
        /// <summary>
        /// A required DateTime that is assigned on every set, even when unchanged, with the full
        /// notification sequence.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime nfz_gen_date
        {
            get
            {
                return _nfz_gen_date;
            }
            set
            {
                Onnfz_gen_dateChanging(value);
                ReportPropertyChanging("nfz_gen_date");
                _nfz_gen_date = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("nfz_gen_date");
                Onnfz_gen_dateChanged();
            }
        }
        private global::System.DateTime _nfz_gen_date;
        partial void Onnfz_gen_dateChanging(global::System.DateTime value);
        partial void Onnfz_gen_dateChanged();

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// The many side of an association, exposed as an EntityCollection; it is serialized as a
        /// data member but skipped by XML and SOAP serialization.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_declaration_confirm_nfz_declaration_message_confirm", "nfz_declaration_confirm")]
        public EntityCollection<nfz_declaration_confirm> nfz_declaration_confirm
        {
            get
            {
                // Returns the RelationshipManager's collection for this association and role, so
                // adding to or removing from it changes the relationship directly instead of a
                // copy.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_declaration_confirm>("gabonetModel.FK_nfz_declaration_confirm_nfz_declaration_message_confirm", "nfz_declaration_confirm");
            }
            set
            {
                // Null is ignored; a non-null collection is passed to InitializeRelatedCollection
                // for this association and role.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_declaration_confirm>("gabonetModel.FK_nfz_declaration_confirm_nfz_declaration_message_confirm", "nfz_declaration_confirm", value);
                }
            }
        }
    
        /// <summary>
        /// A single reference to nfz_declarations_set_message; reading or writing it goes through
        /// the EntityReference named by the association string.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_declaration_message_confirm_nfz_declarations_set_message", "nfz_declarations_set_message")]
        public nfz_declarations_set_message nfz_declarations_set_message
        {
            get
            {
                // Returns the related entity currently held by the reference, and assigning Value
                // in the setter replaces the link in the relationship manager.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_declarations_set_message>("gabonetModel.FK_nfz_declaration_message_confirm_nfz_declarations_set_message", "nfz_declarations_set_message").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_declarations_set_message>("gabonetModel.FK_nfz_declaration_message_confirm_nfz_declarations_set_message", "nfz_declarations_set_message").Value = value;
            }
        }
        /// <summary>
        /// Deprecated Method for setting the Related Object. Instead, please use the navigation property directly
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<nfz_declarations_set_message> nfz_declarations_set_messageReference
        {
            get
            {
                // Returns the EntityReference itself rather than its Value, which gives access to
                // members such as Load and EntityKey on this link.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_declarations_set_message>("gabonetModel.FK_nfz_declaration_message_confirm_nfz_declarations_set_message", "nfz_declarations_set_message");
            }
            set
            {
                // Null is ignored, so a reference that already exists can only be replaced, not
                // cleared, through this setter.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_declarations_set_message>("gabonetModel.FK_nfz_declaration_message_confirm_nfz_declarations_set_message", "nfz_declarations_set_message", value);
                }
            }
        }
    
        /// <summary>
        /// A single reference to nfz_message, built in the same way as the
        /// nfz_declarations_set_message link but with its own association name and role.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_declaration_message_confirm_nfz_message", "nfz_message")]
        public nfz_message nfz_message
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_message>("gabonetModel.FK_nfz_declaration_message_confirm_nfz_message", "nfz_message").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_message>("gabonetModel.FK_nfz_declaration_message_confirm_nfz_message", "nfz_message").Value = value;
            }
        }
        /// <summary>
        /// Deprecated Method for setting the Related Object. Instead, please use the navigation property directly
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<nfz_message> nfz_messageReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_message>("gabonetModel.FK_nfz_declaration_message_confirm_nfz_message", "nfz_message");
            }
            set
            {
                // As with the other Reference setters, only a non-null EntityReference is passed
                // on to InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_message>("gabonetModel.FK_nfz_declaration_message_confirm_nfz_message", "nfz_message", value);
                }
            }
        }

        #endregion
    }
}
