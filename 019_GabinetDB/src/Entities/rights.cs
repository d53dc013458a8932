namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="rights")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class rights : EntityObject
    {
        public static rights Createrights(int right_id, bool active) { rights o = new rights(); o.right_id = right_id; o.active = active; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int right_id { get { return _right_id; } set { if (_right_id == value) return; ReportPropertyChanging("right_id"); _right_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("right_id"); } }
        private int _right_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute()]
        public string name { get { return _name; } set { ReportPropertyChanging("name"); _name = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("name"); } }
        private string _name;

        [EdmScalarPropertyAttribute()]
        public string name_abbr { get { return _name_abbr; } set { ReportPropertyChanging("name_abbr"); _name_abbr = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("name_abbr"); } }
        private string _name_abbr;

    }
}
