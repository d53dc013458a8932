/*
 * Maps one row of the nfz_contract table in the gabonetModel Entity Framework model, holding its
 * scalar columns and its links to annexes, settlement positions, visit sets, messages, contract
 * data, contract input, settlement kind and institute. Each scalar setter wraps its assignment in
 * ReportPropertyChanging and ReportPropertyChanged so the ObjectContext change tracker records the
 * edit, and passes the value through StructuralObject.SetValidValue. Navigation properties keep no
 * fields of their own; they read and write through the entity's RelationshipManager using
 * qualified association names. The static factory fills only the non-nullable columns and leaves
 * the nullable ones null.
 */
namespace GabinetDB
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// DataContract with IsReference set to true makes DataContractSerializer write an object once
    /// and emit references on later visits, so cycles such as contract to annex and back serialize
    /// without looping.
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_contract")]
    [DataContractAttribute(IsReference=true)]
    public class nfz_contract : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new nfz_contract object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="contract_code">Initial value of the contract_code property.</param>
        /// <param name="payer_code">Initial value of the payer_code property.</param>
        /// <param name="date">Initial value of the date property.</param>
        /// <param name="date_from">Initial value of the date_from property.</param>
        /// <param name="date_to">Initial value of the date_to property.</param>
        /// <param name="account">Initial value of the account property.</param>
        /// <param name="contract_name">Initial value of the contract_name property.</param>
        public static nfz_contract Createnfz_contract(global::System.Int32 id, global::System.String contract_code, global::System.String payer_code, global::System.DateTime date, global::System.DateTime date_from, global::System.DateTime date_to, global::System.String account, global::System.String contract_name)
        {
            // Every assignment below goes through the public setter, so change notifications fire
            // even though the new object is not yet tracked by any context.
            nfz_contract nfz_contract = new nfz_contract();
            // With id equal to 0 the setter returns at once, because _id already holds the default
            // 0, so no notifications are raised for this call.
            nfz_contract.id = id;
            // Passing null for contract_code, payer_code, account or contract_name makes the
            // setter throw, since those properties call SetValidValue with isNullable false.
            nfz_contract.contract_code = contract_code;
            nfz_contract.payer_code = payer_code;
            nfz_contract.date = date;
            nfz_contract.date_from = date_from;
            nfz_contract.date_to = date_to;
            nfz_contract.account = account;
            // Properties not set here (contract_alternative_code, amount_of_the_contract,
            // contractor, institute_id, communication_settings) stay null.
            nfz_contract.contract_name = contract_name;
            return nfz_contract;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// EntityKeyProperty marks id as the entity key; the state manager identifies tracked
        /// instances by it and rejects changes to it once the entity is attached.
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
                // Only this setter skips an unchanged value; every other scalar setter in the
                // class raises both notifications even when the new value equals the old one.
                if (_id == value) return;
                // Changing must come before the field is written and Changed after it, so the
                // tracker can capture the original value and then mark the property as modified.
                ReportPropertyChanging("id");
                _id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id");
            }
        }
        private global::System.Int32 _id;
        
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String contract_code
        {
            get
            {
                return _contract_code;
            }
            set
            {
                ReportPropertyChanging("contract_code");
                // SetValidValue with isNullable false throws on null but accepts an empty string,
                // which is stored as given.
                _contract_code = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("contract_code");
            }
        }
        private global::System.String _contract_code;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String contract_alternative_code
        {
            get
            {
                return _contract_alternative_code;
            }
            set
            {
                ReportPropertyChanging("contract_alternative_code");
                // With isNullable true, null passes through and is written as a database NULL.
                _contract_alternative_code = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("contract_alternative_code");
            }
        }
        private global::System.String _contract_alternative_code;
        
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String payer_code
        {
            get
            {
                return _payer_code;
            }
            set
            {
                ReportPropertyChanging("payer_code");
                // Same rule as contract_code: null is rejected before the field changes, so
                // _payer_code keeps its old value on failure.
                _payer_code = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("payer_code");
            }
        }
        private global::System.String _payer_code;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime date
        {
            get
            {
                return _date;
            }
            set
            {
                ReportPropertyChanging("date");
                // DateTime is a value type, so SetValidValue returns it unchanged; an instance
                // never given a date holds default(DateTime).
                _date = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("date");
            }
        }
        private global::System.DateTime _date;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime date_from
        {
            get
            {
                return _date_from;
            }
            set
            {
                ReportPropertyChanging("date_from");
                // date_from and date_to are stored independently; nothing in this class checks
                // that date_from is not later than date_to.
                _date_from = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("date_from");
            }
        }
        private global::System.DateTime _date_from;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime date_to
        {
            get
            {
                return _date_to;
            }
            set
            {
                ReportPropertyChanging("date_to");
                _date_to = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("date_to");
            }
        }
        private global::System.DateTime _date_to;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> amount_of_the_contract
        {
            get
            {
                return _amount_of_the_contract;
            }
            set
            {
                ReportPropertyChanging("amount_of_the_contract");
                // A null here means the amount is unknown, not zero; callers summing amounts must
                // treat null separately.
                _amount_of_the_contract = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("amount_of_the_contract");
            }
        }
        private Nullable<global::System.Decimal> _amount_of_the_contract;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String contractor
        {
            get
            {
                return _contractor;
            }
            set
            {
                ReportPropertyChanging("contractor");
                // Nullable column, so null is kept as is.
                _contractor = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("contractor");
            }
        }
        private global::System.String _contractor;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String account
        {
            get
            {
                return _account;
            }
            set
            {
                ReportPropertyChanging("account");
                // Non-nullable like contract_code: null throws and the field keeps its previous
                // value.
                _account = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("account");
            }
        }
        private global::System.String _account;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String contract_name
        {
            get
            {
                return _contract_name;
            }
            set
            {
                ReportPropertyChanging("contract_name");
                // Same non-null rule as account; the factory is the usual place this gets its
                // first value.
                _contract_name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("contract_name");
            }
        }
        private global::System.String _contract_name;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String institute_id
        {
            get
            {
                return _institute_id;
            }
            set
            {
                ReportPropertyChanging("institute_id");
                // This string column is separate from the institute navigation property below;
                // setting one does not update the other in this class.
                _institute_id = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("institute_id");
            }
        }
        private global::System.String _institute_id;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String communication_settings
        {
            get
            {
                return _communication_settings;
            }
            set
            {
                ReportPropertyChanging("communication_settings");
                // Stored as a free-form nullable string; this class does not parse or validate its
                // content.
                _communication_settings = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("communication_settings");
            }
        }
        private global::System.String _communication_settings;
        
        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// XmlIgnore and SoapIgnore keep this related collection out of XML and SOAP serialization,
        /// while DataMember still includes it in DataContract serialization.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_contract_annex_nfz_contract", "nfz_contract_annex")]
        public EntityCollection<nfz_contract_annex> nfz_contract_annex
        {
            get
            {
                // Returns the live collection held by the RelationshipManager, keyed by the
                // qualified association name; it holds only rows already loaded or added.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_contract_annex>("gabonetModel.FK_nfz_contract_annex_nfz_contract", "nfz_contract_annex");
            }
            set
            {
                // A null assignment is ignored; a non-null collection is handed to
                // InitializeRelatedCollection, which attaches a collection built elsewhere, as
                // happens when a serializer rebuilds the graph.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_contract_annex>("gabonetModel.FK_nfz_contract_annex_nfz_contract", "nfz_contract_annex", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_contract_nfz_contract_data", "nfz_contract_data")]
        public nfz_contract_data nfz_contract_data
        {
            get
            {
                // Returns the Value of the EntityReference, which is null when the related row has
                // not been loaded or does not exist.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_data>("gabonetModel.FK_nfz_contract_nfz_contract_data", "nfz_contract_data").Value;
            }
            // Assigning null through Value clears the relationship, unlike the
            // nfz_contract_dataReference setter below, which ignores null.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_data>("gabonetModel.FK_nfz_contract_nfz_contract_data", "nfz_contract_data").Value = value;
            }
        }
        
        /// <summary>
        /// Browsable false hides this from designer property grids; it exposes the EntityReference
        /// itself so callers can use Load, IsLoaded or EntityKey.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<nfz_contract_data> nfz_contract_dataReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_data>("gabonetModel.FK_nfz_contract_nfz_contract_data", "nfz_contract_data");
            }
            set
            {
                // Null is ignored here; a non-null reference is attached through
                // InitializeRelatedReference under the same association name the getter uses.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_contract_data>("gabonetModel.FK_nfz_contract_nfz_contract_data", "nfz_contract_data", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_contract_nfz_contract_input", "nfz_contract_input")]
        public nfz_contract_input nfz_contract_input
        {
            get
            {
                // Reads through the same FK_nfz_contract_nfz_contract_input association as
                // nfz_contract_inputReference, so both always see the same related object.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_input>("gabonetModel.FK_nfz_contract_nfz_contract_input", "nfz_contract_input").Value;
            }
            // Setting null removes the link to the input row; setting an object replaces any
            // earlier link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_input>("gabonetModel.FK_nfz_contract_nfz_contract_input", "nfz_contract_input").Value = value;
            }
        }
        
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<nfz_contract_input> nfz_contract_inputReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_input>("gabonetModel.FK_nfz_contract_nfz_contract_input", "nfz_contract_input");
            }
            set
            {
                // Null is skipped, leaving the existing reference untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_contract_input>("gabonetModel.FK_nfz_contract_nfz_contract_input", "nfz_contract_input", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_contract_nfz_settlement_kind", "nfz_settlement_kind")]
        public nfz_settlement_kind nfz_settlement_kind
        {
            get
            {
                // Null when the settlement kind has not been loaded or no kind is linked.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_settlement_kind>("gabonetModel.FK_nfz_contract_nfz_settlement_kind", "nfz_settlement_kind").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_settlement_kind>("gabonetModel.FK_nfz_contract_nfz_settlement_kind", "nfz_settlement_kind").Value = value;
            }
        }
        
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<nfz_settlement_kind> nfz_settlement_kindReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_settlement_kind>("gabonetModel.FK_nfz_contract_nfz_settlement_kind", "nfz_settlement_kind");
            }
            set
            {
                // Only a non-null reference is attached; a null assignment changes nothing.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_settlement_kind>("gabonetModel.FK_nfz_contract_nfz_settlement_kind", "nfz_settlement_kind", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visit_settlement_position_nfz_contract", "nfz_visit_settlement_position")]
        public EntityCollection<nfz_visit_settlement_position> nfz_visit_settlement_position
        {
            get
            {
                // The association name must match the one in the attribute above, prefixed with
                // gabonetModel, or the RelationshipManager cannot find the relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_visit_settlement_position>("gabonetModel.FK_nfz_visit_settlement_position_nfz_contract", "nfz_visit_settlement_position");
            }
            set
            {
                // Null is ignored, as in the other collection setters.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_visit_settlement_position>("gabonetModel.FK_nfz_visit_settlement_position_nfz_contract", "nfz_visit_settlement_position", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visits_set_nfz_contract", "nfz_visits_set")]
        public EntityCollection<nfz_visits_set> nfz_visits_set
        {
            get
            {
                // Live collection of visit sets for this contract; adding to it links the visit
                // set to this contract in the tracker.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_visits_set>("gabonetModel.FK_nfz_visits_set_nfz_contract", "nfz_visits_set");
            }
            set
            {
                // Non-null collections are attached through InitializeRelatedCollection; null
                // leaves the current collection in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_visits_set>("gabonetModel.FK_nfz_visits_set_nfz_contract", "nfz_visits_set", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_message_nfz_contract", "nfz_message")]
        public EntityCollection<nfz_message> nfz_message
        {
            get
            {
                // Messages linked to this contract through FK_nfz_message_nfz_contract; the
                // collection may be empty until related rows are loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_message>("gabonetModel.FK_nfz_message_nfz_contract", "nfz_message");
            }
            set
            {
                // Same null handling as the other collection setters.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_message>("gabonetModel.FK_nfz_message_nfz_contract", "nfz_message", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_contract_institute", "institute")]
        public institute institute
        {
            get
            {
                // Returns the linked institute object or null when it is not loaded or absent.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<institute>("gabonetModel.FK_nfz_contract_institute", "institute").Value;
            }
            // Writing here changes only the relationship; the institute_id string column above
            // keeps whatever value it had.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<institute>("gabonetModel.FK_nfz_contract_institute", "institute").Value = value;
            }
        }
        
        /// <summary>
        /// Hidden from designers; gives access to the institute EntityReference for explicit
        /// loading or key inspection.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<institute> instituteReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<institute>("gabonetModel.FK_nfz_contract_institute", "institute");
            }
            set
            {
                // Null is ignored, so this setter cannot be used to clear the institute link; use
                // the institute property for that.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<institute>("gabonetModel.FK_nfz_contract_institute", "institute", value);
                }
            }
        }

        #endregion

    }
}
