namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="specs_levels")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class specs_levels : EntityObject
    {
        public static specs_levels Createspecs_levels(short specs_levels_id, bool active) { specs_levels o = new specs_levels(); o.specs_levels_id = specs_levels_id; o.active = active; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public short specs_levels_id { get { return _specs_levels_id; } set { if (_specs_levels_id == value) return; ReportPropertyChanging("specs_levels_id"); _specs_levels_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("specs_levels_id"); } }
        private short _specs_levels_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute()]
        public string name { get { return _name; } set { ReportPropertyChanging("name"); _name = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("name"); } }
        private string _name;

    }
}
