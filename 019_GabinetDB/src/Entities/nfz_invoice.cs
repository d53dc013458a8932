namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_invoice")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class nfz_invoice : EntityObject
    {
        public static nfz_invoice Createnfz_invoice(int id, string number, int document_type, int settlement_kind, int accounting_year, int accounting_month, DateTime document_date, int sale_month, int sale_year, decimal amount, bool active) { nfz_invoice o = new nfz_invoice(); o.id = id; o.number = number; o.document_type = document_type; o.settlement_kind = settlement_kind; o.accounting_year = accounting_year; o.accounting_month = accounting_month; o.document_date = document_date; o.sale_month = sale_month; o.sale_year = sale_year; o.amount = amount; o.active = active; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string number { get { return _number; } set { ReportPropertyChanging("number"); _number = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("number"); } }
        private string _number;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int document_type { get { return _document_type; } set { ReportPropertyChanging("document_type"); _document_type = StructuralObject.SetValidValue(value); ReportPropertyChanged("document_type"); } }
        private int _document_type;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int settlement_kind { get { return _settlement_kind; } set { ReportPropertyChanging("settlement_kind"); _settlement_kind = StructuralObject.SetValidValue(value); ReportPropertyChanged("settlement_kind"); } }
        private int _settlement_kind;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int accounting_year { get { return _accounting_year; } set { ReportPropertyChanging("accounting_year"); _accounting_year = StructuralObject.SetValidValue(value); ReportPropertyChanged("accounting_year"); } }
        private int _accounting_year;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int accounting_month { get { return _accounting_month; } set { ReportPropertyChanging("accounting_month"); _accounting_month = StructuralObject.SetValidValue(value); ReportPropertyChanged("accounting_month"); } }
        private int _accounting_month;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public DateTime document_date { get { return _document_date; } set { ReportPropertyChanging("document_date"); _document_date = StructuralObject.SetValidValue(value); ReportPropertyChanged("document_date"); } }
        private DateTime _document_date;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int sale_month { get { return _sale_month; } set { ReportPropertyChanging("sale_month"); _sale_month = StructuralObject.SetValidValue(value); ReportPropertyChanged("sale_month"); } }
        private int _sale_month;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int sale_year { get { return _sale_year; } set { ReportPropertyChanging("sale_year"); _sale_year = StructuralObject.SetValidValue(value); ReportPropertyChanged("sale_year"); } }
        private int _sale_year;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public decimal amount { get { return _amount; } set { ReportPropertyChanging("amount"); _amount = StructuralObject.SetValidValue(value); ReportPropertyChanged("amount"); } }
        private decimal _amount;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute()]
        public string description { get { return _description; } set { ReportPropertyChanging("description"); _description = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("description"); } }
        private string _description;

        [EdmScalarPropertyAttribute()]
        public string interpretation { get { return _interpretation; } set { ReportPropertyChanging("interpretation"); _interpretation = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("interpretation"); } }
        private string _interpretation;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool isVat { get { return _isVat; } set { ReportPropertyChanging("isVat"); _isVat = StructuralObject.SetValidValue(value); ReportPropertyChanged("isVat"); } }
        private bool _isVat;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int number_dec { get { return _number_dec; } set { ReportPropertyChanging("number_dec"); _number_dec = StructuralObject.SetValidValue(value); ReportPropertyChanged("number_dec"); } }
        private int _number_dec;

        [EdmScalarPropertyAttribute()]
        public DateTime? payment_date { get { return _payment_date; } set { ReportPropertyChanging("payment_date"); _payment_date = StructuralObject.SetValidValue(value); ReportPropertyChanged("payment_date"); } }
        private DateTime? _payment_date;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int payment_method { get { return _payment_method; } set { ReportPropertyChanging("payment_method"); _payment_method = StructuralObject.SetValidValue(value); ReportPropertyChanged("payment_method"); } }
        private int _payment_method;

        [EdmScalarPropertyAttribute()]
        public string remarks { get { return _remarks; } set { ReportPropertyChanging("remarks"); _remarks = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("remarks"); } }
        private string _remarks;

        [EdmScalarPropertyAttribute()]
        public string serie { get { return _serie; } set { ReportPropertyChanging("serie"); _serie = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("serie"); } }
        private string _serie;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_invoice_nfz_declarations_settlement", "nfz_declarations_settlement")]
        public nfz_declarations_settlement nfz_declarations_settlement { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_declarations_settlement>("gabonetModel.FK_nfz_invoice_nfz_declarations_settlement", "nfz_declarations_settlement").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_declarations_settlement>("gabonetModel.FK_nfz_invoice_nfz_declarations_settlement", "nfz_declarations_settlement").Value = value; } }
        public EntityReference<nfz_declarations_settlement> nfz_declarations_settlementReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_declarations_settlement>("gabonetModel.FK_nfz_invoice_nfz_declarations_settlement", "nfz_declarations_settlement"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_declarations_settlement>("gabonetModel.FK_nfz_invoice_nfz_declarations_settlement", "nfz_declarations_settlement", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_invoice_nfz_invoice_template", "nfz_invoice_template")]
        public nfz_invoice_template nfz_invoice_template { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_invoice_template>("gabonetModel.FK_nfz_invoice_nfz_invoice_template", "nfz_invoice_template").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_invoice_template>("gabonetModel.FK_nfz_invoice_nfz_invoice_template", "nfz_invoice_template").Value = value; } }
        public EntityReference<nfz_invoice_template> nfz_invoice_templateReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_invoice_template>("gabonetModel.FK_nfz_invoice_nfz_invoice_template", "nfz_invoice_template"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_invoice_template>("gabonetModel.FK_nfz_invoice_nfz_invoice_template", "nfz_invoice_template", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_invoice_nfz_message", "nfz_message")]
        public nfz_message nfz_message { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_message>("gabonetModel.FK_nfz_invoice_nfz_message", "nfz_message").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_message>("gabonetModel.FK_nfz_invoice_nfz_message", "nfz_message").Value = value; } }
        public EntityReference<nfz_message> nfz_messageReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_message>("gabonetModel.FK_nfz_invoice_nfz_message", "nfz_message"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_message>("gabonetModel.FK_nfz_invoice_nfz_message", "nfz_message", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_invoice_nfz_message_1", "nfz_message")]
        public nfz_message nfz_message_1 { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_message>("gabonetModel.FK_nfz_invoice_nfz_message_1", "nfz_message").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_message>("gabonetModel.FK_nfz_invoice_nfz_message_1", "nfz_message").Value = value; } }
        public EntityReference<nfz_message> nfz_message_1Reference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_message>("gabonetModel.FK_nfz_invoice_nfz_message_1", "nfz_message"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_message>("gabonetModel.FK_nfz_invoice_nfz_message_1", "nfz_message", value); } }
    }
}
