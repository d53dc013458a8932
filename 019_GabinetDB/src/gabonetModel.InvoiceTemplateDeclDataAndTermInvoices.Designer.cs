using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace GabinetDB
{
    #region Ôñòèòèåñ 
    #region nfz_invoice_template_contract_positions_decl_data
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_invoice_template_contract_positions_decl_data")]
    public partial class nfz_invoice_template_contract_positions_decl_data : EntityObject
    {
        #region Ôàáðè÷åñêèé ìåòîä èíèöèàëèçàöèè îáúåêòà
        /// <summary>
        /// Ñîçäàéòå íîâûé îáúåêò nfz_invoice_template_contract_positions_decl_data.
        /// </summary>
        /// <param name="id">Íà÷àëüíîå çíà÷åíèå ñâîéñòâà id.</param>
        /// <param name="code">Íà÷àëüíîå çíà÷åíèå ñâîéñòâà code.</param>
        /// <param name="price">Íà÷àëüíîå çíà÷åíèå ñâîéñòâà price.</param>
        /// <param name="count">Íà÷àëüíîå çíà÷åíèå ñâîéñòâà count.</param>
        /// <param name="weight">Íà÷àëüíîå çíà÷åíèå ñâîéñòâà weight.</param>
        public static nfz_invoice_template_contract_positions_decl_data Createnfz_invoice_template_contract_positions_decl_data(global::System.Int32 id, global::System.String code, global::System.Decimal price, global::System.Int32 count, global::System.Decimal weight)
        {
            nfz_invoice_template_contract_positions_decl_data nfz_invoice_template_contract_positions_decl_data = new nfz_invoice_template_contract_positions_decl_data();
            nfz_invoice_template_contract_positions_decl_data.id = id;
            nfz_invoice_template_contract_positions_decl_data.code = code;
            nfz_invoice_template_contract_positions_decl_data.price = price;
            nfz_invoice_template_contract_positions_decl_data.count = count;
            nfz_invoice_template_contract_positions_decl_data.weight = weight;
            return nfz_invoice_template_contract_positions_decl_data;
        }
        #endregion
        #region Ñêàëÿðíûå ñâîéñòâà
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
                if (_id == value) return;
                this.OnidChanging(value);
                this.ReportPropertyChanging("id");
                _id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id");
                this.OnidChanged();
            }
        }
        private global::System.Int32 _id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String code
        {
            get
            {
                return _code;
            }
            set
            {
                this.OncodeChanging(value);
                this.ReportPropertyChanging("code");
                _code = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("code");
                this.OncodeChanged();
            }
        }
        private global::System.String _code;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal price
        {
            get
            {
                return _price;
            }
            set
            {
                this.OnpriceChanging(value);
                this.ReportPropertyChanging("price");
                _price = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("price");
                this.OnpriceChanged();
            }
        }
        private global::System.Decimal _price;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 count
        {
            get
            {
                return _count;
            }
            set
            {
                this.OncountChanging(value);
                this.ReportPropertyChanging("count");
                _count = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("count");
                this.OncountChanged();
            }
        }
        private global::System.Int32 _count;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> refund
        {
            get
            {
                return _refund;
            }
            set
            {
                this.OnrefundChanging(value);
                this.ReportPropertyChanging("refund");
                _refund = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("refund");
                this.OnrefundChanged();
            }
        }
        private Nullable<global::System.Decimal> _refund;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal weight
        {
            get
            {
                return _weight;
            }
            set
            {
                this.OnweightChanging(value);
                this.ReportPropertyChanging("weight");
                _weight = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("weight");
                this.OnweightChanged();
            }
        }
        private global::System.Decimal _weight;
        #endregion
    
        #region Íàâèãàöèîííûå ñâîéñòâà
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_invoice_template_contract_positions_decl_data_nfz_invoice_template_contract_positions", "nfz_invoice_template_contract_positions")]
        public nfz_invoice_template_contract_positions nfz_invoice_template_contract_positions
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_invoice_template_contract_positions>("gabonetModel.FK_nfz_invoice_template_contract_positions_decl_data_nfz_invoice_template_contract_positions", "nfz_invoice_template_contract_positions").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_invoice_template_contract_positions>("gabonetModel.FK_nfz_invoice_template_contract_positions_decl_data_nfz_invoice_template_contract_positions", "nfz_invoice_template_contract_positions").Value = value;
            }
        }
        /// <summary>
        /// (Íåîáÿçàòåëüíî) Âîçâðàùàåò ñâîéñòâî EntityReference. Èñïîëüçóéòå ýòî ñâîéñòâî ïðè íåîáõîäèìîñòè çàïîëíåíèÿ, èçìåíåíèÿ èëè òåñòèðîâàíèÿ ñâÿçåé ñî ìíîæèíîé           "nfz_invoice_template_contract_positions".
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<nfz_invoice_template_contract_positions> nfz_invoice_template_contract_positionsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_invoice_template_contract_positions>("gabonetModel.FK_nfz_invoice_template_contract_positions_decl_data_nfz_invoice_template_contract_positions", "nfz_invoice_template_contract_positions");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_invoice_template_contract_positions>("gabonetModel.FK_nfz_invoice_template_contract_positions_decl_data_nfz_invoice_template_contract_positions", "nfz_invoice_template_contract_positions", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_invoice_template_contract_positions_corresponding_institute_positions_decl_data", "nfz_invoice_template_contract_positions_corresponding_institute")]
        public EntityCollection<nfz_invoice_template_contract_positions_corresponding_institute> nfz_invoice_template_contract_positions_corresponding_institute
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_invoice_template_contract_positions_corresponding_institute>("gabonetModel.FK_nfz_invoice_template_contract_positions_corresponding_institute_positions_decl_data", "nfz_invoice_template_contract_positions_corresponding_institute");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_invoice_template_contract_positions_corresponding_institute>("gabonetModel.FK_nfz_invoice_template_contract_positions_corresponding_institute_positions_decl_data", "nfz_invoice_template_contract_positions_corresponding_institute", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_invoice_template_settlement_positions_positions_decl_data", "nfz_invoice_template_settlement_positions")]
        public EntityCollection<nfz_invoice_template_settlement_positions> nfz_invoice_template_settlement_positions
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nfz_invoice_template_settlement_positions>("gabonetModel.FK_nfz_invoice_template_settlement_positions_positions_decl_data", "nfz_invoice_template_settlement_positions");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nfz_invoice_template_settlement_positions>("gabonetModel.FK_nfz_invoice_template_settlement_positions_positions_decl_data", "nfz_invoice_template_settlement_positions", value);
                }
            }
        }
        #endregion
    
        #region Ìåòîäû ïåðåõâàòà ÷àñòè÷íûõ êëàññîâ

        partial void OnidChanging(global::System.Int32 value);
        partial void OnidChanged();

        partial void OncodeChanging(global::System.String value);
        partial void OncodeChanged();

        partial void OnpriceChanging(global::System.Decimal value);
        partial void OnpriceChanged();

        partial void OncountChanging(global::System.Int32 value);
        partial void OncountChanged();

        partial void OnrefundChanging(Nullable<global::System.Decimal> value);
        partial void OnrefundChanged();

        partial void OnweightChanging(global::System.Decimal value);
        partial void OnweightChanged();

        #endregion
    
    }
    #endregion
    
    #region term_invoices
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="term_invoices")]
    public partial class term_invoices : EntityObject
    {
        #region Ôàáðè÷åñêèé ìåòîä èíèöèàëèçàöèè îáúåêòà
        /// <summary>
        /// Ñîçäàéòå íîâûé îáúåêò term_invoices.
        /// </summary>
        /// <param name="id">Íà÷àëüíîå çíà÷åíèå ñâîéñòâà id.</param>
        /// <param name="timestamp">Íà÷àëüíîå çíà÷åíèå ñâîéñòâà timestamp.</param>
        /// <param name="active">Íà÷àëüíîå çíà÷åíèå ñâîéñòâà active.</param>
        public static term_invoices Createterm_invoices(global::System.Int32 id, global::System.Byte[] timestamp, global::System.Boolean active)
        {
            term_invoices term_invoices = new term_invoices();
            term_invoices.id = id;
            term_invoices.timestamp = timestamp;
            term_invoices.active = active;
            return term_invoices;
        }
        #endregion
        #region Ñêàëÿðíûå ñâîéñòâà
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
                if (_id == value) return;
                this.OnidChanging(value);
                this.ReportPropertyChanging("id");
                _id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id");
                this.OnidChanged();
            }
        }
        private global::System.Int32 _id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte[] timestamp
        {
            get
            {
                return StructuralObject.GetValidValue(_timestamp);
            }
            set
            {
                this.OntimestampChanging(value);
                this.ReportPropertyChanging("timestamp");
                _timestamp = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("timestamp");
                this.OntimestampChanged();
            }
        }
        private global::System.Byte[] _timestamp;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean active
        {
            get
            {
                return _active;
            }
            set
            {
                this.OnactiveChanging(value);
                this.ReportPropertyChanging("active");
                _active = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("active");
                this.OnactiveChanged();
            }
        }
        private global::System.Boolean _active;
        #endregion
    
        #region Íàâèãàöèîííûå ñâîéñòâà
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_term_invoices_invoice", "invoice")]
        public invoice invoice
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<invoice>("gabonetModel.FK_term_invoices_invoice", "invoice").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<invoice>("gabonetModel.FK_term_invoices_invoice", "invoice").Value = value;
            }
        }
        /// <summary>
        /// (Íåîáÿçàòåëüíî) Âîçâðàùàåò ñâîéñòâî EntityReference. Èñïîëüçóéòå ýòî ñâîéñòâî ïðè íåîáõîäèìîñòè çàïîëíåíèÿ, èçìåíåíèÿ èëè òåñòèðîâàíèÿ ñâÿçåé ñî ìíîæèíîé           "invoice".
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<invoice> invoiceReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<invoice>("gabonetModel.FK_term_invoices_invoice", "invoice");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<invoice>("gabonetModel.FK_term_invoices_invoice", "invoice", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_term_invoices_visit_invoices", "visit_invoices")]
        public visit_invoices visit_invoices
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visit_invoices>("gabonetModel.FK_term_invoices_visit_invoices", "visit_invoices").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visit_invoices>("gabonetModel.FK_term_invoices_visit_invoices", "visit_invoices").Value = value;
            }
        }
        /// <summary>
        /// (Íåîáÿçàòåëüíî) Âîçâðàùàåò ñâîéñòâî EntityReference. Èñïîëüçóéòå ýòî ñâîéñòâî ïðè íåîáõîäèìîñòè çàïîëíåíèÿ, èçìåíåíèÿ èëè òåñòèðîâàíèÿ ñâÿçåé ñî ìíîæèíîé           "visit_invoices".
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<visit_invoices> visit_invoicesReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visit_invoices>("gabonetModel.FK_term_invoices_visit_invoices", "visit_invoices");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visit_invoices>("gabonetModel.FK_term_invoices_visit_invoices", "visit_invoices", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_term_invoices_term_invoices", "term")]
        public term term
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<term>("gabonetModel.FK_term_invoices_term_invoices", "term").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<term>("gabonetModel.FK_term_invoices_term_invoices", "term").Value = value;
            }
        }
        /// <summary>
        /// (Íåîáÿçàòåëüíî) Âîçâðàùàåò ñâîéñòâî EntityReference. Èñïîëüçóéòå ýòî ñâîéñòâî ïðè íåîáõîäèìîñòè çàïîëíåíèÿ, èçìåíåíèÿ èëè òåñòèðîâàíèÿ ñâÿçåé ñî ìíîæèíîé           "term".
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<term> termReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<term>("gabonetModel.FK_term_invoices_term_invoices", "term");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<term>("gabonetModel.FK_term_invoices_term_invoices", "term", value);
                }
            }
        }
        #endregion
    
        #region Ìåòîäû ïåðåõâàòà ÷àñòè÷íûõ êëàññîâ

        partial void OnidChanging(global::System.Int32 value);
        partial void OnidChanged();

        partial void OntimestampChanging(global::System.Byte[] value);
        partial void OntimestampChanged();

        partial void OnactiveChanging(global::System.Boolean value);
        partial void OnactiveChanged();

        #endregion
    
    }
    #endregion
    
    #endregion
}
