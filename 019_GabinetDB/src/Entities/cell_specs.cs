namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="cell_specs")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class cell_specs : EntityObject
    {
        public static cell_specs Createcell_specs(int cell_specs_id, bool referral_required) { cell_specs o = new cell_specs(); o.cell_specs_id = cell_specs_id; o.referral_required = referral_required; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int cell_specs_id { get { return _cell_specs_id; } set { if (_cell_specs_id == value) return; ReportPropertyChanging("cell_specs_id"); _cell_specs_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("cell_specs_id"); } }
        private int _cell_specs_id;

        [EdmScalarPropertyAttribute()]
        public string code { get { return _code; } set { ReportPropertyChanging("code"); _code = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("code"); } }
        private string _code;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool referral_required { get { return _referral_required; } set { ReportPropertyChanging("referral_required"); _referral_required = StructuralObject.SetValidValue(value); ReportPropertyChanged("referral_required"); } }
        private bool _referral_required;

    }
}
