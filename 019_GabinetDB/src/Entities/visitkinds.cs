namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="visitkinds")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class visitkinds : EntityObject
    {
        public static visitkinds Createvisitkinds(byte visitkind_id, bool active) { visitkinds o = new visitkinds(); o.visitkind_id = visitkind_id; o.active = active; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public byte visitkind_id { get { return _visitkind_id; } set { if (_visitkind_id == value) return; ReportPropertyChanging("visitkind_id"); _visitkind_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("visitkind_id"); } }
        private byte _visitkind_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute()]
        public string code { get { return _code; } set { ReportPropertyChanging("code"); _code = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("code"); } }
        private string _code;

        [EdmScalarPropertyAttribute()]
        public string name { get { return _name; } set { ReportPropertyChanging("name"); _name = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("name"); } }
        private string _name;

    }
}
