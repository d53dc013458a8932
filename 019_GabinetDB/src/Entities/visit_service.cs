namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="visit_service")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class visit_service : EntityObject
    {
        public static visit_service Createvisit_service(int visit_service_id, decimal net_price, int vat, bool vat_off) { visit_service o = new visit_service(); o.visit_service_id = visit_service_id; o.net_price = net_price; o.vat = vat; o.vat_off = vat_off; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int visit_service_id { get { return _visit_service_id; } set { if (_visit_service_id == value) return; ReportPropertyChanging("visit_service_id"); _visit_service_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("visit_service_id"); } }
        private int _visit_service_id;

        [EdmScalarPropertyAttribute()]
        public string code { get { return _code; } set { ReportPropertyChanging("code"); _code = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("code"); } }
        private string _code;

        [EdmScalarPropertyAttribute()]
        public string name { get { return _name; } set { ReportPropertyChanging("name"); _name = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("name"); } }
        private string _name;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public decimal net_price { get { return _net_price; } set { ReportPropertyChanging("net_price"); _net_price = StructuralObject.SetValidValue(value); ReportPropertyChanged("net_price"); } }
        private decimal _net_price;

        [EdmScalarPropertyAttribute()]
        public string sww { get { return _sww; } set { ReportPropertyChanging("sww"); _sww = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("sww"); } }
        private string _sww;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int vat { get { return _vat; } set { ReportPropertyChanging("vat"); _vat = StructuralObject.SetValidValue(value); ReportPropertyChanged("vat"); } }
        private int _vat;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool vat_off { get { return _vat_off; } set { ReportPropertyChanging("vat_off"); _vat_off = StructuralObject.SetValidValue(value); ReportPropertyChanged("vat_off"); } }
        private bool _vat_off;

    }
}
