namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="payers")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class payers : EntityObject
    {
        public static payers Createpayers(int payer_id, bool active) { payers o = new payers(); o.payer_id = payer_id; o.active = active; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int payer_id { get { return _payer_id; } set { if (_payer_id == value) return; ReportPropertyChanging("payer_id"); _payer_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("payer_id"); } }
        private int _payer_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute()]
        public string address_as_string { get { return _address_as_string; } set { ReportPropertyChanging("address_as_string"); _address_as_string = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("address_as_string"); } }
        private string _address_as_string;

        [EdmScalarPropertyAttribute()]
        public string name { get { return _name; } set { ReportPropertyChanging("name"); _name = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("name"); } }
        private string _name;

        [EdmScalarPropertyAttribute()]
        public string name_abb_sh { get { return _name_abb_sh; } set { ReportPropertyChanging("name_abb_sh"); _name_abb_sh = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("name_abb_sh"); } }
        private string _name_abb_sh;

    }
}
