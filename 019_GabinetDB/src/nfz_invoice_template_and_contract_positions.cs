/*
 * Defines two Entity Framework entity classes for the gabonetModel model: an invoice template and
 * its contract positions, both deriving from EntityObject so an ObjectContext can track them.
 * Scalar properties keep their values in private fields and wrap each write in
 * ReportPropertyChanging and ReportPropertyChanged, which is how the change tracker learns what to
 * save. Navigation properties hold no fields; they go through the RelationshipManager by
 * association name and role, and both classes name
 * FK_nfz_invoice_template_contract_positions_nfz_invoice_template from opposite roles, so either
 * side can set the link. Static Create methods fill only the non-nullable scalars, and
 * DataContract with IsReference lets the graph, cycles included, be serialized.
 */
namespace GabinetDB
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// The entity name and namespace in these attributes must match the conceptual model, because
    /// the metadata is mapped to this class through them. A template links to contract positions,
    /// one message, invoices, and other templates through a self-association.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_invoice_template")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class nfz_invoice_template : EntityObject
    {
        /// <summary>
        /// Builds a detached template with each non-nullable scalar set through its setter, so
        /// change reporting runs even here. nfz_correction_template_id, both agreement_annex
        /// strings and every navigation property stay null or empty until assigned. No range check
        /// is made, so any int is accepted for year, month, account_type and document_type.
        /// </summary>
        public static nfz_invoice_template Createnfz_invoice_template(int id, long nfz_template_id, int account_type, int document_type, int year, int month)
        {
            nfz_invoice_template nfz_invoice_template = new nfz_invoice_template();
            nfz_invoice_template.id = id;
            nfz_invoice_template.nfz_template_id = nfz_template_id;
            nfz_invoice_template.account_type = account_type;
            nfz_invoice_template.document_type = document_type;
            nfz_invoice_template.year = year;
            nfz_invoice_template.month = month;
            return nfz_invoice_template;
        }
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int id
        {
            get
            {
                return _id;
            }
            set
            {
                // An equal value returns before any change is reported, so reassigning the key its
                // current value is harmless. A real change goes to ReportPropertyChanging, where a
                // tracked entity refuses edits to a key property.
                if (_id == value) return;
                this.ReportPropertyChanging("id");
                _id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id");
            }
        }
        private int _id;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public long nfz_template_id
        {
            get
            {
                return _nfz_template_id;
            }
            set
            {
                // Unlike id, this and every other scalar setter has no equality check, so
                // assigning the same value still reports a change to the tracker.
                this.ReportPropertyChanging("nfz_template_id");
                _nfz_template_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("nfz_template_id");
            }
        }
        private long _nfz_template_id;
    
        /// <summary>
        /// Nullable, so Create leaves it null and SetValidValue lets null pass through unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<long> nfz_correction_template_id
        {
            get
            {
                return _nfz_correction_template_id;
            }
            set
            {
                this.ReportPropertyChanging("nfz_correction_template_id");
                _nfz_correction_template_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("nfz_correction_template_id");
            }
        }
        private Nullable<long> _nfz_correction_template_id;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public int account_type
        {
            get
            {
                return _account_type;
            }
            set
            {
                this.ReportPropertyChanging("account_type");
                _account_type = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("account_type");
            }
        }
        private int _account_type;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public int document_type
        {
            get
            {
                return _document_type;
            }
            set
            {
                this.ReportPropertyChanging("document_type");
                _document_type = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("document_type");
            }
        }
        private int _document_type;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public int year
        {
            get
            {
                return _year;
            }
            set
            {
                this.ReportPropertyChanging("year");
                _year = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("year");
            }
        }
        private int _year;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public int month
        {
            get
            {
                return _month;
            }
            set
            {
                this.ReportPropertyChanging("month");
                _month = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("month");
            }
        }
        private int _month;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string agreement_annex_nr
        {
            get
            {
                return _agreement_annex_nr;
            }
            set
            {
                this.ReportPropertyChanging("agreement_annex_nr");
                // The true argument tells SetValidValue that null is allowed, matching IsNullable
                // left at its default. Compare settlement_sets_code, which passes false.
                _agreement_annex_nr = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("agreement_annex_nr");
            }
        }
        private string _agreement_annex_nr;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string agreement_annex_type
        {
            get
            {
                return _agreement_annex_type;
            }
            set
            {
                this.ReportPropertyChanging("agreement_annex_type");
                _agreement_annex_type = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("agreement_annex_type");
            }
        }
        private string _agreement_annex_type;
    
        /// <summary>
        /// Many side of the association to contract positions. The getter returns the
        /// RelationshipManager's collection for this association and role, so adding or removing a
        /// position here also changes that position's nfz_invoice_template reference.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_invoice_template_contract_positions_nfz_invoice_template", "nfz_invoice_template_contract_positions")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<nfz_invoice_template_contract_positions> nfz_invoice_template_contract_positions
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_invoice_template_contract_positions>("gabonetModel.FK_nfz_invoice_template_contract_positions_nfz_invoice_template", "nfz_invoice_template_contract_positions");
            }
            set
            {
                // Assigning null is ignored rather than clearing the collection. A non-null
                // collection goes to InitializeRelatedCollection, which is the path a deserializer
                // takes when it sets this DataMember.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_invoice_template_contract_positions>("gabonetModel.FK_nfz_invoice_template_contract_positions_nfz_invoice_template", "nfz_invoice_template_contract_positions", value);
                }
            }
        }
    
        /// <summary>
        /// Reads and writes Value on the EntityReference, so assigning null removes the link to the
        /// message. The Reference property below exposes the EntityReference object itself.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_invoice_template_nfz_invoice_template_message", "nfz_invoice_template_message")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public nfz_invoice_template_message nfz_invoice_template_message
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_invoice_template_message>("gabonetModel.FK_nfz_invoice_template_nfz_invoice_template_message", "nfz_invoice_template_message").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_invoice_template_message>("gabonetModel.FK_nfz_invoice_template_nfz_invoice_template_message", "nfz_invoice_template_message").Value = value;
            }
        }
    
        /// <summary>
        /// Gives access to the EntityReference for calls such as Load or checks of IsLoaded.
        /// Browsable(false) hides it from designer property grids. As with the collections, a null
        /// assignment is ignored.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<nfz_invoice_template_message> nfz_invoice_template_messageReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_invoice_template_message>("gabonetModel.FK_nfz_invoice_template_nfz_invoice_template_message", "nfz_invoice_template_message");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_invoice_template_message>("gabonetModel.FK_nfz_invoice_template_nfz_invoice_template_message", "nfz_invoice_template_message", value);
                }
            }
        }
    
        /// <summary>
        /// Same self-association as nfz_invoice_template2 but the role nfz_invoice_template1. It
        /// lists the templates whose nfz_invoice_template2 points at this one.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_invoice_template_nfz_invoice_template", "nfz_invoice_template1")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<nfz_invoice_template> nfz_invoice_template1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_invoice_template>("gabonetModel.FK_nfz_invoice_template_nfz_invoice_template", "nfz_invoice_template1");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_invoice_template>("gabonetModel.FK_nfz_invoice_template_nfz_invoice_template", "nfz_invoice_template1", value);
                }
            }
        }
    
        /// <summary>
        /// Single-valued end of the self-association. Its role string is nfz_invoice_template even
        /// though the property is named nfz_invoice_template2. The RelationshipManager resolves the
        /// role string, not the property name, so renaming the property does not change which end
        /// it reads.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_invoice_template_nfz_invoice_template", "nfz_invoice_template")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public nfz_invoice_template nfz_invoice_template2
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_invoice_template>("gabonetModel.FK_nfz_invoice_template_nfz_invoice_template", "nfz_invoice_template").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_invoice_template>("gabonetModel.FK_nfz_invoice_template_nfz_invoice_template", "nfz_invoice_template").Value = value;
            }
        }
    
        /// <summary>
        /// EntityReference behind nfz_invoice_template2, using the same association and role
        /// strings. Null assignments are skipped.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<nfz_invoice_template> nfz_invoice_template2Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_invoice_template>("gabonetModel.FK_nfz_invoice_template_nfz_invoice_template", "nfz_invoice_template");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_invoice_template>("gabonetModel.FK_nfz_invoice_template_nfz_invoice_template", "nfz_invoice_template", value);
                }
            }
        }
    
        /// <summary>
        /// Invoices on the many side of FK_nfz_invoice_nfz_invoice_template. Like the other
        /// collections here, the getter returns the managed collection and the setter ignores null.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_invoice_nfz_invoice_template", "nfz_invoice")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<nfz_invoice> nfz_invoice
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_invoice>("gabonetModel.FK_nfz_invoice_nfz_invoice_template", "nfz_invoice");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_invoice>("gabonetModel.FK_nfz_invoice_nfz_invoice_template", "nfz_invoice", value);
                }
            }
        }
    }
    
    /// <summary>
    /// One contract position of an invoice template. It holds a required settlement_sets_code and
    /// discriminant, three nullable decimals, and collections of settlement positions and
    /// declaration data.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_invoice_template_contract_positions")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class nfz_invoice_template_contract_positions : EntityObject
    {
        /// <summary>
        /// settlement_sets_code goes through a setter that refuses null, so calling this with a
        /// null code throws ConstraintException before the entity is returned. unit_price,
        /// units_count and refund_value are left null.
        /// </summary>
        public static nfz_invoice_template_contract_positions Createnfz_invoice_template_contract_positions(int id, string settlement_sets_code, int discriminant)
        {
            nfz_invoice_template_contract_positions nfz_invoice_template_contract_positions = new nfz_invoice_template_contract_positions();
            nfz_invoice_template_contract_positions.id = id;
            nfz_invoice_template_contract_positions.settlement_sets_code = settlement_sets_code;
            nfz_invoice_template_contract_positions.discriminant = discriminant;
            return nfz_invoice_template_contract_positions;
        }
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int id
        {
            get
            {
                return _id;
            }
            set
            {
                // Same guard as the template key: only a different value is reported, so setting
                // the current key again never reaches the tracker.
                if (_id == value) return;
                this.ReportPropertyChanging("id");
                _id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id");
            }
        }
        private int _id;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public string settlement_sets_code
        {
            get
            {
                return _settlement_sets_code;
            }
            set
            {
                this.ReportPropertyChanging("settlement_sets_code");
                // false makes SetValidValue reject null with a ConstraintException, enforcing the
                // IsNullable=false above on the object as well as in the model.
                _settlement_sets_code = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("settlement_sets_code");
            }
        }
        private string _settlement_sets_code;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public int discriminant
        {
            get
            {
                return _discriminant;
            }
            set
            {
                this.ReportPropertyChanging("discriminant");
                _discriminant = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("discriminant");
            }
        }
        private int _discriminant;
    
        /// <summary>
        /// One of three nullable decimals. No code here relates them to each other, so each can be
        /// null independently, and none is computed from the others.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<decimal> unit_price
        {
            get
            {
                return _unit_price;
            }
            set
            {
                this.ReportPropertyChanging("unit_price");
                _unit_price = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("unit_price");
            }
        }
        private Nullable<decimal> _unit_price;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<decimal> units_count
        {
            get
            {
                return _units_count;
            }
            set
            {
                this.ReportPropertyChanging("units_count");
                _units_count = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("units_count");
            }
        }
        private Nullable<decimal> _units_count;
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<decimal> refund_value
        {
            get
            {
                return _refund_value;
            }
            set
            {
                this.ReportPropertyChanging("refund_value");
                _refund_value = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("refund_value");
            }
        }
        private Nullable<decimal> _refund_value;
    
        /// <summary>
        /// Assigning a template also adds this position to that template's
        /// nfz_invoice_template_contract_positions collection, because both names refer to one
        /// association. Assigning null removes the position from its template.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_invoice_template_contract_positions_nfz_invoice_template", "nfz_invoice_template")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public nfz_invoice_template nfz_invoice_template
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_invoice_template>("gabonetModel.FK_nfz_invoice_template_contract_positions_nfz_invoice_template", "nfz_invoice_template").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_invoice_template>("gabonetModel.FK_nfz_invoice_template_contract_positions_nfz_invoice_template", "nfz_invoice_template").Value = value;
            }
        }
    
        /// <summary>
        /// EntityReference for the owning template, for Load or IsLoaded checks. A null assignment
        /// is ignored rather than clearing the link; set nfz_invoice_template to null for that.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<nfz_invoice_template> nfz_invoice_templateReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_invoice_template>("gabonetModel.FK_nfz_invoice_template_contract_positions_nfz_invoice_template", "nfz_invoice_template");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_invoice_template>("gabonetModel.FK_nfz_invoice_template_contract_positions_nfz_invoice_template", "nfz_invoice_template", value);
                }
            }
        }
    
        /// <summary>
        /// Many side of the association to settlement positions, with this entity as the one end.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_invoice_template_settlement_positions_nfz_invoice_template_contract_positions", "nfz_invoice_template_settlement_positions")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<nfz_invoice_template_settlement_positions> nfz_invoice_template_settlement_positions
        {
            get
            {
                // The association name is split across two literals only for line length. The
                // compiler joins them into one constant, which must still match the model's
                // association name exactly or the lookup fails at run time.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_invoice_template_settlement_positions>("gabonetModel.FK_nfz_invoice_template_settlement_positions_nfz_invoice_template_contract_" +
                        "positions", "nfz_invoice_template_settlement_positions");
            }
            set
            {
                // As in the other collection setters, null is skipped and only a real collection
                // is initialized.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_invoice_template_settlement_positions>("gabonetModel.FK_nfz_invoice_template_settlement_positions_nfz_invoice_template_contract_" +
                            "positions", "nfz_invoice_template_settlement_positions", value);
                }
            }
        }
    
        /// <summary>
        /// Many side of the association to declaration data. Its long name is split across literals
        /// in the same way as the settlement positions association.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_invoice_template_contract_positions_decl_data_nfz_invoice_template_con" +
            "tract_positions", "nfz_invoice_template_contract_positions_decl_data")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<nfz_invoice_template_contract_positions_decl_data> nfz_invoice_template_contract_positions_decl_data
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_invoice_template_contract_positions_decl_data>("gabonetModel.FK_nfz_invoice_template_contract_positions_decl_data_nfz_invoi" +
                        "ce_template_contract_positions", "nfz_invoice_template_contract_positions_decl_data");
            }
            set
            {
                // Null is ignored here too, so a missing DataMember during deserialization leaves
                // the managed collection untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_invoice_template_contract_positions_decl_data>("gabonetModel.FK_nfz_invoice_template_contract_positions_decl_data_nfz_invoi" +
                            "ce_template_contract_positions", "nfz_invoice_template_contract_positions_decl_data", value);
                }
            }
        }
    }
}
