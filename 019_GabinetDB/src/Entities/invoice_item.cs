namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="invoice_item")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class invoice_item : EntityObject
    {
        public static invoice_item Createinvoice_item(long invoice_item_id, string code, string sww, decimal gross_price, string name, decimal net_price, int vat, bool vat_off, bool active, byte[] timestamp, int item_count, decimal net_value) { invoice_item o = new invoice_item(); o.invoice_item_id = invoice_item_id; o.code = code; o.sww = sww; o.gross_price = gross_price; o.name = name; o.net_price = net_price; o.vat = vat; o.vat_off = vat_off; o.active = active; o.timestamp = timestamp; o.item_count = item_count; o.net_value = net_value; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public long invoice_item_id { get { return _invoice_item_id; } set { if (_invoice_item_id == value) return; ReportPropertyChanging("invoice_item_id"); _invoice_item_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("invoice_item_id"); } }
        private long _invoice_item_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string code { get { return _code; } set { ReportPropertyChanging("code"); _code = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("code"); } }
        private string _code;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string sww { get { return _sww; } set { ReportPropertyChanging("sww"); _sww = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("sww"); } }
        private string _sww;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public decimal gross_price { get { return _gross_price; } set { ReportPropertyChanging("gross_price"); _gross_price = StructuralObject.SetValidValue(value); ReportPropertyChanged("gross_price"); } }
        private decimal _gross_price;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string name { get { return _name; } set { ReportPropertyChanging("name"); _name = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("name"); } }
        private string _name;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public decimal net_price { get { return _net_price; } set { ReportPropertyChanging("net_price"); _net_price = StructuralObject.SetValidValue(value); ReportPropertyChanged("net_price"); } }
        private decimal _net_price;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int vat { get { return _vat; } set { ReportPropertyChanging("vat"); _vat = StructuralObject.SetValidValue(value); ReportPropertyChanged("vat"); } }
        private int _vat;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool vat_off { get { return _vat_off; } set { ReportPropertyChanging("vat_off"); _vat_off = StructuralObject.SetValidValue(value); ReportPropertyChanged("vat_off"); } }
        private bool _vat_off;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public byte[] timestamp { get { return _timestamp; } set { ReportPropertyChanging("timestamp"); _timestamp = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("timestamp"); } }
        private byte[] _timestamp;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int item_count { get { return _item_count; } set { ReportPropertyChanging("item_count"); _item_count = StructuralObject.SetValidValue(value); ReportPropertyChanged("item_count"); } }
        private int _item_count;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public decimal net_value { get { return _net_value; } set { ReportPropertyChanging("net_value"); _net_value = StructuralObject.SetValidValue(value); ReportPropertyChanged("net_value"); } }
        private decimal _net_value;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_invoice_item_invoice", "invoice")]
        public invoice invoice { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<invoice>("gabonetModel.FK_invoice_item_invoice", "invoice").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<invoice>("gabonetModel.FK_invoice_item_invoice", "invoice").Value = value; } }
        public EntityReference<invoice> invoiceReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<invoice>("gabonetModel.FK_invoice_item_invoice", "invoice"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<invoice>("gabonetModel.FK_invoice_item_invoice", "invoice", value); } }
    }
}
