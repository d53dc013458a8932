namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="invoice")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class invoice : EntityObject
    {
        public static invoice Createinvoice(int invoice_id, string number, string customer, short year, decimal net_price, decimal gross_price, bool printed, int number_dec, bool is_receipt, byte[] timestamp, bool is_invoice, bool active) { invoice o = new invoice(); o.invoice_id = invoice_id; o.number = number; o.customer = customer; o.year = year; o.net_price = net_price; o.gross_price = gross_price; o.printed = printed; o.number_dec = number_dec; o.is_receipt = is_receipt; o.timestamp = timestamp; o.is_invoice = is_invoice; o.active = active; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int invoice_id { get { return _invoice_id; } set { if (_invoice_id == value) return; ReportPropertyChanging("invoice_id"); _invoice_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("invoice_id"); } }
        private int _invoice_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string number { get { return _number; } set { ReportPropertyChanging("number"); _number = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("number"); } }
        private string _number;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string customer { get { return _customer; } set { ReportPropertyChanging("customer"); _customer = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("customer"); } }
        private string _customer;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public short year { get { return _year; } set { ReportPropertyChanging("year"); _year = StructuralObject.SetValidValue(value); ReportPropertyChanged("year"); } }
        private short _year;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public decimal net_price { get { return _net_price; } set { ReportPropertyChanging("net_price"); _net_price = StructuralObject.SetValidValue(value); ReportPropertyChanged("net_price"); } }
        private decimal _net_price;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public decimal gross_price { get { return _gross_price; } set { ReportPropertyChanging("gross_price"); _gross_price = StructuralObject.SetValidValue(value); ReportPropertyChanged("gross_price"); } }
        private decimal _gross_price;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool printed { get { return _printed; } set { ReportPropertyChanging("printed"); _printed = StructuralObject.SetValidValue(value); ReportPropertyChanged("printed"); } }
        private bool _printed;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int number_dec { get { return _number_dec; } set { ReportPropertyChanging("number_dec"); _number_dec = StructuralObject.SetValidValue(value); ReportPropertyChanged("number_dec"); } }
        private int _number_dec;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool is_receipt { get { return _is_receipt; } set { ReportPropertyChanging("is_receipt"); _is_receipt = StructuralObject.SetValidValue(value); ReportPropertyChanged("is_receipt"); } }
        private bool _is_receipt;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public byte[] timestamp { get { return _timestamp; } set { ReportPropertyChanging("timestamp"); _timestamp = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("timestamp"); } }
        private byte[] _timestamp;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool is_invoice { get { return _is_invoice; } set { ReportPropertyChanging("is_invoice"); _is_invoice = StructuralObject.SetValidValue(value); ReportPropertyChanged("is_invoice"); } }
        private bool _is_invoice;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int institute_id { get { return _institute_id; } set { ReportPropertyChanging("institute_id"); _institute_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("institute_id"); } }
        private int _institute_id;

        [EdmScalarPropertyAttribute()]
        public string invoice_date { get { return _invoice_date; } set { ReportPropertyChanging("invoice_date"); _invoice_date = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("invoice_date"); } }
        private string _invoice_date;

        [EdmScalarPropertyAttribute()]
        public string invoice_sold_date { get { return _invoice_sold_date; } set { ReportPropertyChanging("invoice_sold_date"); _invoice_sold_date = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("invoice_sold_date"); } }
        private string _invoice_sold_date;

        [EdmScalarPropertyAttribute()]
        public string pay_date { get { return _pay_date; } set { ReportPropertyChanging("pay_date"); _pay_date = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pay_date"); } }
        private string _pay_date;

        [EdmScalarPropertyAttribute()]
        public string pay_form { get { return _pay_form; } set { ReportPropertyChanging("pay_form"); _pay_form = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pay_form"); } }
        private string _pay_form;

        [EdmScalarPropertyAttribute()]
        public string remarks { get { return _remarks; } set { ReportPropertyChanging("remarks"); _remarks = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("remarks"); } }
        private string _remarks;

        [EdmScalarPropertyAttribute()]
        public string serie { get { return _serie; } set { ReportPropertyChanging("serie"); _serie = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("serie"); } }
        private string _serie;

        [EdmScalarPropertyAttribute()]
        public string unit { get { return _unit; } set { ReportPropertyChanging("unit"); _unit = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("unit"); } }
        private string _unit;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_invoice_patients", "patients")]
        public patients patients { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_invoice_patients", "patients").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_invoice_patients", "patients").Value = value; } }
        public EntityReference<patients> patientsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_invoice_patients", "patients"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<patients>("gabonetModel.FK_invoice_patients", "patients", value); } }
    }
}
