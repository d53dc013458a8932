namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="unit_type")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class unit_type : EntityObject
    {
        public static unit_type Createunit_type(int unit_type_id) { unit_type o = new unit_type(); o.unit_type_id = unit_type_id; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int unit_type_id { get { return _unit_type_id; } set { if (_unit_type_id == value) return; ReportPropertyChanging("unit_type_id"); _unit_type_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("unit_type_id"); } }
        private int _unit_type_id;

        [EdmScalarPropertyAttribute()]
        public string code { get { return _code; } set { ReportPropertyChanging("code"); _code = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("code"); } }
        private string _code;

    }
}
