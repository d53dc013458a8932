/*
 * Maps two tables of the gabonetModel conceptual model onto Entity Framework EntityObject classes:
 * a confirmation record for a visits set, and a confirmation record for a single visit settlement
 * position. Each scalar property keeps its value in a private backing field. Its setter wraps the
 * assignment in ReportPropertyChanging and ReportPropertyChanged, so the change tracker of an
 * attached ObjectContext and any PropertyChanging/PropertyChanged listeners see every write.
 * Paired partial On...Changing/On...Changed methods let other parts of the partial classes hook
 * into those writes. Navigation properties hold no fields; they resolve related entities or
 * collections through the RelationshipManager by association and role name. The DataContract
 * attributes with IsReference=true let object graphs that link back to the same entity be
 * serialized without duplicating it.
 */
namespace GabinetDB
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_visits_set_confirmation")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class nfz_visits_set_confirmation : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new nfz_visits_set_confirmation object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="nfz_set_id">Initial value of the nfz_set_id property.</param>
        /// <param name="version">Initial value of the version property.</param>
        /// <param name="remove">Initial value of the remove property.</param>
        /// <param name="import_status">Initial value of the import_status property.</param>
        /// <param name="validate_status">Initial value of the validate_status property.</param>
        /// <param name="positions_version">Initial value of the positions_version property.</param>
        public static nfz_visits_set_confirmation Createnfz_visits_set_confirmation(global::System.Int32 id, global::System.Int32 nfz_set_id, global::System.Int32 version, global::System.Boolean remove, global::System.Int32 import_status, global::System.Int32 validate_status, global::System.Int32 positions_version)
        {
            // Builds a detached object and assigns only the properties mapped as non-nullable, so
            // every required column gets an explicit value. instalation_id, removed_version,
            // positions_remove_version and positions_import_status stay null until set. Each
            // assignment runs the full property setter, notifications included, but nothing tracks
            // the object until it is attached to or added to a context.
            nfz_visits_set_confirmation nfz_visits_set_confirmation = new nfz_visits_set_confirmation();
            // _id starts at 0. So for a call such as Createnfz_visits_set_confirmation(0, 7, 1,
            // false, 0, 0, 1), the id setter returns at its equality check and no change is
            // reported for the key.
            nfz_visits_set_confirmation.id = id;
            nfz_visits_set_confirmation.nfz_set_id = nfz_set_id;
            nfz_visits_set_confirmation.version = version;
            nfz_visits_set_confirmation.remove = remove;
            nfz_visits_set_confirmation.import_status = import_status;
            nfz_visits_set_confirmation.validate_status = validate_status;
            nfz_visits_set_confirmation.positions_version = positions_version;
            return nfz_visits_set_confirmation;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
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
                // Entity Framework rejects a change to a key member of a tracked entity once
                // ReportPropertyChanging is called for it. Returning early when the value is
                // unchanged therefore lets code re-assign the same id to an attached entity
                // without failing. A different value still takes the full notification path below.
                if (_id == value) return;
                // The Changing hook receives the proposed value while _id still holds the old one.
                // A partial implementation can compare the two, or throw to stop the write before
                // anything is reported. If no implementation exists, C# drops the partial method
                // together with this call.
                OnidChanging(value);
                // ReportPropertyChanging must come before the field write and
                // ReportPropertyChanged after it. The tracker expects the two calls in that order
                // for the same member name, and Entity Framework throws if Changed is reported
                // without a matching Changing.
                ReportPropertyChanging("id");
                // For a non-nullable Int32, SetValidValue returns the value unchanged. The call
                // keeps this setter on the same helper as the nullable and string properties.
                _id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id");
                OnidChanged();
            }
        }
        private global::System.Int32 _id;
        partial void OnidChanging(global::System.Int32 value);
        partial void OnidChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // Unlike id, this setter has no equality check. Assigning the value the property
                // already holds still reports a change and runs both hooks. The same is true of
                // every non-key scalar setter in this file.
                OninstalationidChanging(value);
                ReportPropertyChanging("instalation_id");
                // The second argument, true, marks the column as nullable, so SetValidValue
                // accepts null here. The overload with false throws a constraint exception on
                // null.
                _instalation_id = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("instalation_id");
                OninstalationidChanged();
            }
        }
        private global::System.String _instalation_id;
        partial void OninstalationidChanging(global::System.String value);
        partial void OninstalationidChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 nfz_set_id
        {
            get
            {
                return _nfz_set_id;
            }
            set
            {
                // nfz_set_id is a required Int32, so the factory takes it as a parameter. An
                // object built with new holds 0 until this setter runs.
                Onnfz_set_idChanging(value);
                ReportPropertyChanging("nfz_set_id");
                _nfz_set_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("nfz_set_id");
                Onnfz_set_idChanged();
            }
        }
        private global::System.Int32 _nfz_set_id;
        partial void Onnfz_set_idChanging(global::System.Int32 value);
        partial void Onnfz_set_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 version
        {
            get
            {
                return _version;
            }
            set
            {
                // version and positions_version are separate required counters; neither setter
                // touches the other field.
                OnversionChanging(value);
                ReportPropertyChanging("version");
                _version = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("version");
                OnversionChanged();
            }
        }
        private global::System.Int32 _version;
        partial void OnversionChanging(global::System.Int32 value);
        partial void OnversionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> removed_version
        {
            get
            {
                return _removed_version;
            }
            set
            {
                Onremoved_versionChanging(value);
                ReportPropertyChanging("removed_version");
                // The Nullable<Int32> overload of SetValidValue lets null through. Null is stored
                // as-is, and readers must check HasValue before using Value.
                _removed_version = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("removed_version");
                Onremoved_versionChanged();
            }
        }
        private Nullable<global::System.Int32> _removed_version;
        partial void Onremoved_versionChanging(Nullable<global::System.Int32> value);
        partial void Onremoved_versionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean remove
        {
            get
            {
                return _remove;
            }
            set
            {
                OnremoveChanging(value);
                ReportPropertyChanging("remove");
                // remove is a required Boolean that the factory takes explicitly. An object
                // created with new and never assigned keeps the default false.
                _remove = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("remove");
                OnremoveChanged();
            }
        }
        private global::System.Boolean _remove;
        partial void OnremoveChanging(global::System.Boolean value);
        partial void OnremoveChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 import_status
        {
            get
            {
                return _import_status;
            }
            set
            {
                Onimport_statusChanging(value);
                ReportPropertyChanging("import_status");
                // import_status and validate_status are both required Int32 columns on this
                // entity. They start at the values passed to the factory, or at 0 when the object
                // is created with new.
                _import_status = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("import_status");
                Onimport_statusChanged();
            }
        }
        private global::System.Int32 _import_status;
        partial void Onimport_statusChanging(global::System.Int32 value);
        partial void Onimport_statusChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 validate_status
        {
            get
            {
                return _validate_status;
            }
            set
            {
                Onvalidate_statusChanging(value);
                ReportPropertyChanging("validate_status");
                _validate_status = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("validate_status");
                Onvalidate_statusChanged();
            }
        }
        private global::System.Int32 _validate_status;
        partial void Onvalidate_statusChanging(global::System.Int32 value);
        partial void Onvalidate_statusChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 positions_version
        {
            get
            {
                return _positions_version;
            }
            set
            {
                Onpositions_versionChanging(value);
                ReportPropertyChanging("positions_version");
                // positions_version is required, while positions_remove_version and
                // positions_import_status below are nullable. So the factory sets only this one of
                // the three positions_ columns.
                _positions_version = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("positions_version");
                Onpositions_versionChanged();
            }
        }
        private global::System.Int32 _positions_version;
        partial void Onpositions_versionChanging(global::System.Int32 value);
        partial void Onpositions_versionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> positions_remove_version
        {
            get
            {
                return _positions_remove_version;
            }
            set
            {
                Onpositions_remove_versionChanging(value);
                ReportPropertyChanging("positions_remove_version");
                // Null is a valid stored value here and is kept by SetValidValue. A null
                // positions_remove_version is a distinct state from 0.
                _positions_remove_version = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("positions_remove_version");
                Onpositions_remove_versionChanged();
            }
        }
        private Nullable<global::System.Int32> _positions_remove_version;
        partial void Onpositions_remove_versionChanging(Nullable<global::System.Int32> value);
        partial void Onpositions_remove_versionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> positions_import_status
        {
            get
            {
                return _positions_import_status;
            }
            set
            {
                Onpositions_import_statusChanging(value);
                ReportPropertyChanging("positions_import_status");
                // positions_import_status is nullable, whereas import_status above is required.
                // Code that copies one into the other must handle the null case.
                _positions_import_status = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("positions_import_status");
                Onpositions_import_statusChanged();
            }
        }
        private Nullable<global::System.Int32> _positions_import_status;
        partial void Onpositions_import_statusChanging(Nullable<global::System.Int32> value);
        partial void Onpositions_import_statusChanged();

        #endregion

        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_message_error_nfz_visits_set_confirmation", "nfz_message_error")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<nfz_message_error> nfz_message_error
        {
            get
            {
                // Each get asks the RelationshipManager for the collection bound to this
                // association and target role. Both strings must match the gabonetModel metadata
                // exactly, or the lookup fails at runtime. Adds and removes on the returned
                // collection go through the relationship, so an attached context sees them.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_message_error>("gabonetModel.FK_nfz_message_error_nfz_visits_set_confirmation", "nfz_message_error");
            }
            set
            {
                // A null assignment is ignored and the existing collection stays in place. A
                // non-null collection is installed through InitializeRelatedCollection, which is
                // how DataContract deserialization restores this DataMember.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_message_error>("gabonetModel.FK_nfz_message_error_nfz_visits_set_confirmation", "nfz_message_error", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visit_confirmation_nfz_visits_set_confirmation", "nfz_visit_confirmation")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<nfz_visit_confirmation> nfz_visit_confirmation
        {
            get
            {
                // Same collection pattern as nfz_message_error, bound to a different association.
                // The nfz_visit_confirmation entities here are the ones related to this set
                // confirmation through that foreign key.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_visit_confirmation>("gabonetModel.FK_nfz_visit_confirmation_nfz_visits_set_confirmation", "nfz_visit_confirmation");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_visit_confirmation>("gabonetModel.FK_nfz_visit_confirmation_nfz_visits_set_confirmation", "nfz_visit_confirmation", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visits_set_confirmation_nfz_visits_set", "nfz_visits_set")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public nfz_visits_set nfz_visits_set
        {
            get
            {
                // Returns the Value of the EntityReference for this many-to-one association. It is
                // null when no related nfz_visits_set is attached to or loaded for this object.
                // Use nfz_visits_setReference to load or inspect the reference itself.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_visits_set>("gabonetModel.FK_nfz_visits_set_confirmation_nfz_visits_set", "nfz_visits_set").Value;
            }
            // This setter has no null guard. Assigning null clears the reference and removes the
            // relationship, while assigning an entity replaces the current one.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_visits_set>("gabonetModel.FK_nfz_visits_set_confirmation_nfz_visits_set", "nfz_visits_set").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<nfz_visits_set> nfz_visits_setReference
        {
            get
            {
                // Exposes the EntityReference object, with Load, IsLoaded and EntityKey, for the
                // same association and role that nfz_visits_set reads. Changes made through either
                // property affect the same relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_visits_set>("gabonetModel.FK_nfz_visits_set_confirmation_nfz_visits_set", "nfz_visits_set");
            }
            set
            {
                // As with the collection setter, null is ignored. A supplied reference is
                // installed through InitializeRelatedReference, which deserialization relies on
                // because the property is a DataMember.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_visits_set>("gabonetModel.FK_nfz_visits_set_confirmation_nfz_visits_set", "nfz_visits_set", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visits_set_confirmation_nfz_message", "nfz_message")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public nfz_message nfz_message
        {
            get
            {
                // Same reference pattern as nfz_visits_set, for the nfz_message association. It
                // yields null when no message is related, attached or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_message>("gabonetModel.FK_nfz_visits_set_confirmation_nfz_message", "nfz_message").Value;
            }
            // Assigning null here removes the link to the message, because only the Reference
            // property's setter skips null.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_message>("gabonetModel.FK_nfz_visits_set_confirmation_nfz_message", "nfz_message").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<nfz_message> nfz_messageReference
        {
            get
            {
                // Returns the EntityReference behind nfz_message. Both properties use identical
                // association and role strings, so changing one string without the other would
                // make them refer to different relationships.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_message>("gabonetModel.FK_nfz_visits_set_confirmation_nfz_message", "nfz_message");
            }
            set
            {
                // Null is ignored; a non-null reference replaces the relationship end, for example
                // during deserialization.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_message>("gabonetModel.FK_nfz_visits_set_confirmation_nfz_message", "nfz_message", value);
                }
            }
        }

        #endregion
    }
    
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_visit_settlement_position_confirmation")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class nfz_visit_settlement_position_confirmation : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new nfz_visit_settlement_position_confirmation object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="position_id">Initial value of the position_id property.</param>
        /// <param name="version">Initial value of the version property.</param>
        /// <param name="import_status">Initial value of the import_status property.</param>
        /// <param name="verify_status">Initial value of the verify_status property.</param>
        public static nfz_visit_settlement_position_confirmation Createnfz_visit_settlement_position_confirmation(global::System.Int32 id, global::System.Int32 position_id, global::System.Int32 version, global::System.Int32 import_status, global::System.Int32 verify_status)
        {
            // Requires id, position_id, version, import_status and verify_status. In this entity,
            // validate_status is nullable, unlike on nfz_visits_set_confirmation where it is
            // required. That field and instalation_id therefore start null.
            nfz_visit_settlement_position_confirmation nfz_visit_settlement_position_confirmation = new nfz_visit_settlement_position_confirmation();
            // With the default _id of 0, passing id 0 is skipped by the key setter's equality
            // check. Passing 15 runs the full notification path once.
            nfz_visit_settlement_position_confirmation.id = id;
            nfz_visit_settlement_position_confirmation.position_id = position_id;
            nfz_visit_settlement_position_confirmation.version = version;
            nfz_visit_settlement_position_confirmation.import_status = import_status;
            nfz_visit_settlement_position_confirmation.verify_status = verify_status;
            return nfz_visit_settlement_position_confirmation;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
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
                // Same key guard as in the set confirmation. Re-assigning the current id is a
                // no-op, so it cannot trigger Entity Framework's refusal to modify the key of an
                // attached entity.
                if (_id == value) return;
                OnidChanging(value);
                // The Changing report must precede the field write and the Changed report must
                // follow it; swapping them breaks the tracker's pairing.
                ReportPropertyChanging("id");
                _id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id");
                OnidChanged();
            }
        }
        private global::System.Int32 _id;
        partial void OnidChanging(global::System.Int32 value);
        partial void OnidChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                OninstalationidChanging(value);
                ReportPropertyChanging("instalation_id");
                // true allows null, matching the EdmScalarProperty attribute, which does not mark
                // instalation_id as non-nullable.
                _instalation_id = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("instalation_id");
                OninstalationidChanged();
            }
        }
        private global::System.String _instalation_id;
        partial void OninstalationidChanging(global::System.String value);
        partial void OninstalationidChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 position_id
        {
            get
            {
                return _position_id;
            }
            set
            {
                Onposition_idChanging(value);
                ReportPropertyChanging("position_id");
                // position_id is a required Int32 that the factory takes as a parameter. This
                // setter does not change the nfz_visit_settlement_position navigation property
                // below.
                _position_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("position_id");
                Onposition_idChanged();
            }
        }
        private global::System.Int32 _position_id;
        partial void Onposition_idChanging(global::System.Int32 value);
        partial void Onposition_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 version
        {
            get
            {
                return _version;
            }
            set
            {
                OnversionChanging(value);
                ReportPropertyChanging("version");
                _version = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("version");
                OnversionChanged();
            }
        }
        private global::System.Int32 _version;
        partial void OnversionChanging(global::System.Int32 value);
        partial void OnversionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 import_status
        {
            get
            {
                return _import_status;
            }
            set
            {
                Onimport_statusChanging(value);
                ReportPropertyChanging("import_status");
                _import_status = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("import_status");
                Onimport_statusChanged();
            }
        }
        private global::System.Int32 _import_status;
        partial void Onimport_statusChanging(global::System.Int32 value);
        partial void Onimport_statusChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> validate_status
        {
            get
            {
                return _validate_status;
            }
            set
            {
                Onvalidate_statusChanging(value);
                ReportPropertyChanging("validate_status");
                // Nullable overload: null is stored and means the status is absent, which is a
                // different state from 0.
                _validate_status = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("validate_status");
                Onvalidate_statusChanged();
            }
        }
        private Nullable<global::System.Int32> _validate_status;
        partial void Onvalidate_statusChanging(Nullable<global::System.Int32> value);
        partial void Onvalidate_statusChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 verify_status
        {
            get
            {
                return _verify_status;
            }
            set
            {
                Onverify_statusChanging(value);
                ReportPropertyChanging("verify_status");
                // verify_status is required and has no counterpart on nfz_visits_set_confirmation.
                // It starts at the factory argument, or at 0 for an object created with new.
                _verify_status = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("verify_status");
                Onverify_statusChanged();
            }
        }
        private global::System.Int32 _verify_status;
        partial void Onverify_statusChanging(global::System.Int32 value);
        partial void Onverify_statusChanged();

        #endregion

        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_message_error_nfz_visit_settlement_position_confirmation", "nfz_message_error")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<nfz_message_error> nfz_message_error
        {
            get
            {
                // This error collection uses its own association, separate from the one on
                // nfz_visits_set_confirmation. Errors reached here are only those related to this
                // position confirmation.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_message_error>("gabonetModel.FK_nfz_message_error_nfz_visit_settlement_position_confirmation", "nfz_message_error");
            }
            set
            {
                // Null is ignored, so setting this property to null does not empty the collection.
                // Remove items from the collection returned by the getter instead.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_message_error>("gabonetModel.FK_nfz_message_error_nfz_visit_settlement_position_confirmation", "nfz_message_error", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visit_settlement_position_confirmation_nfz_visit_confirmation", "nfz_visit_confirmation")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public nfz_visit_confirmation nfz_visit_confirmation
        {
            get
            {
                // Resolves the parent nfz_visit_confirmation. Through the nfz_visit_confirmation
                // collection on nfz_visits_set_confirmation, a set confirmation reaches its
                // position confirmations in two association steps.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_visit_confirmation>("gabonetModel.FK_nfz_visit_settlement_position_confirmation_nfz_visit_confirmation", "nfz_visit_confirmation").Value;
            }
            // Assigning null detaches this position confirmation from its visit confirmation,
            // because this setter, unlike the Reference setter, has no null guard.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_visit_confirmation>("gabonetModel.FK_nfz_visit_settlement_position_confirmation_nfz_visit_confirmation", "nfz_visit_confirmation").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<nfz_visit_confirmation> nfz_visit_confirmationReference
        {
            get
            {
                // Gives access to the EntityReference for the visit confirmation, for example to
                // call Load when the Value above is null only because the entity was not loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_visit_confirmation>("gabonetModel.FK_nfz_visit_settlement_position_confirmation_nfz_visit_confirmation", "nfz_visit_confirmation");
            }
            set
            {
                // A non-null reference is installed as the relationship end; null leaves the
                // current reference untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_visit_confirmation>("gabonetModel.FK_nfz_visit_settlement_position_confirmation_nfz_visit_confirmation", "nfz_visit_confirmation", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visit_settlement_position_confirmation_nfz_visit_settlement_position", "nfz_visit_settlement_position")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public nfz_visit_settlement_position nfz_visit_settlement_position
        {
            get
            {
                // Resolves the settlement position that this confirmation belongs to through its
                // own association. It returns null when that position is not related, attached or
                // loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_visit_settlement_position>("gabonetModel.FK_nfz_visit_settlement_position_confirmation_nfz_visit_settlement_position", "nfz_visit_settlement_position").Value;
            }
            // Setting null clears the relationship to the settlement position; a new value
            // replaces it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_visit_settlement_position>("gabonetModel.FK_nfz_visit_settlement_position_confirmation_nfz_visit_settlement_position", "nfz_visit_settlement_position").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<nfz_visit_settlement_position> nfz_visit_settlement_positionReference
        {
            get
            {
                // Returns the EntityReference behind nfz_visit_settlement_position. It is marked
                // Browsable(false) so designers and property grids show only the entity-valued
                // property.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_visit_settlement_position>("gabonetModel.FK_nfz_visit_settlement_position_confirmation_nfz_visit_settlement_position", "nfz_visit_settlement_position");
            }
            set
            {
                // Null is ignored; a supplied reference is installed through
                // InitializeRelatedReference, as when the DataMember is deserialized.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_visit_settlement_position>("gabonetModel.FK_nfz_visit_settlement_position_confirmation_nfz_visit_settlement_position", "nfz_visit_settlement_position", value);
                }
            }
        }

        #endregion
    }
}
