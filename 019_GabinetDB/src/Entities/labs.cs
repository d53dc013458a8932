namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="labs")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class labs : EntityObject
    {
        public static labs Createlabs(int lab_id, bool active, bool is_lab) { labs o = new labs(); o.lab_id = lab_id; o.active = active; o.is_lab = is_lab; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int lab_id { get { return _lab_id; } set { if (_lab_id == value) return; ReportPropertyChanging("lab_id"); _lab_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("lab_id"); } }
        private int _lab_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool is_lab { get { return _is_lab; } set { ReportPropertyChanging("is_lab"); _is_lab = StructuralObject.SetValidValue(value); ReportPropertyChanged("is_lab"); } }
        private bool _is_lab;

        [EdmScalarPropertyAttribute()]
        public decimal? max_norm { get { return _max_norm; } set { ReportPropertyChanging("max_norm"); _max_norm = StructuralObject.SetValidValue(value); ReportPropertyChanged("max_norm"); } }
        private decimal? _max_norm;

        [EdmScalarPropertyAttribute()]
        public decimal? min_norm { get { return _min_norm; } set { ReportPropertyChanging("min_norm"); _min_norm = StructuralObject.SetValidValue(value); ReportPropertyChanged("min_norm"); } }
        private decimal? _min_norm;

        [EdmScalarPropertyAttribute()]
        public string name { get { return _name; } set { ReportPropertyChanging("name"); _name = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("name"); } }
        private string _name;

        [EdmScalarPropertyAttribute()]
        public string unit { get { return _unit; } set { ReportPropertyChanging("unit"); _unit = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("unit"); } }
        private string _unit;

    }
}
