namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="service")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class service : EntityObject
    {
        public static service Createservice(int service_id, string code, string name, decimal net_price, int vat, bool vat_off, string sww, decimal gross_price, bool active, byte[] timestamp) { service o = new service(); o.service_id = service_id; o.code = code; o.name = name; o.net_price = net_price; o.vat = vat; o.vat_off = vat_off; o.sww = sww; o.gross_price = gross_price; o.active = active; o.timestamp = timestamp; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int service_id { get { return _service_id; } set { if (_service_id == value) return; ReportPropertyChanging("service_id"); _service_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("service_id"); } }
        private int _service_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string code { get { return _code; } set { ReportPropertyChanging("code"); _code = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("code"); } }
        private string _code;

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
        public string sww { get { return _sww; } set { ReportPropertyChanging("sww"); _sww = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("sww"); } }
        private string _sww;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public decimal gross_price { get { return _gross_price; } set { ReportPropertyChanging("gross_price"); _gross_price = StructuralObject.SetValidValue(value); ReportPropertyChanged("gross_price"); } }
        private decimal _gross_price;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public byte[] timestamp { get { return _timestamp; } set { ReportPropertyChanging("timestamp"); _timestamp = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("timestamp"); } }
        private byte[] _timestamp;

        [EdmScalarPropertyAttribute()]
        public string quantity_unit { get { return _quantity_unit; } set { ReportPropertyChanging("quantity_unit"); _quantity_unit = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("quantity_unit"); } }
        private string _quantity_unit;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_service_institute", "institute")]
        public institute institute { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<institute>("gabonetModel.FK_service_institute", "institute").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<institute>("gabonetModel.FK_service_institute", "institute").Value = value; } }
        public EntityReference<institute> instituteReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<institute>("gabonetModel.FK_service_institute", "institute"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<institute>("gabonetModel.FK_service_institute", "institute", value); } }
    }
}
