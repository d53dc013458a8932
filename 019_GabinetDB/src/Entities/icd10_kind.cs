namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="icd10_kind")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class icd10_kind : EntityObject
    {
        public static icd10_kind Createicd10_kind(short icd10_kind_id, bool active) { icd10_kind o = new icd10_kind(); o.icd10_kind_id = icd10_kind_id; o.active = active; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public short icd10_kind_id { get { return _icd10_kind_id; } set { if (_icd10_kind_id == value) return; ReportPropertyChanging("icd10_kind_id"); _icd10_kind_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("icd10_kind_id"); } }
        private short _icd10_kind_id;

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
