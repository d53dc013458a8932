namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="specs")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class specs : EntityObject
    {
        public static specs Createspecs(short spec_id) { specs o = new specs(); o.spec_id = spec_id; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public short spec_id { get { return _spec_id; } set { if (_spec_id == value) return; ReportPropertyChanging("spec_id"); _spec_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("spec_id"); } }
        private short _spec_id;

        [EdmScalarPropertyAttribute()]
        public string code { get { return _code; } set { ReportPropertyChanging("code"); _code = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("code"); } }
        private string _code;

    }
}
