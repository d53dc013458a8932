namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="admission_mode")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class admission_mode : EntityObject
    {
        public static admission_mode Createadmission_mode(int id, bool referral_required) { admission_mode o = new admission_mode(); o.id = id; o.referral_required = referral_required; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

        [EdmScalarPropertyAttribute()]
        public string code { get { return _code; } set { ReportPropertyChanging("code"); _code = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("code"); } }
        private string _code;

        [EdmScalarPropertyAttribute()]
        public string name { get { return _name; } set { ReportPropertyChanging("name"); _name = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("name"); } }
        private string _name;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool referral_required { get { return _referral_required; } set { ReportPropertyChanging("referral_required"); _referral_required = StructuralObject.SetValidValue(value); ReportPropertyChanged("referral_required"); } }
        private bool _referral_required;

        [EdmScalarPropertyAttribute()]
        public string type { get { return _type; } set { ReportPropertyChanging("type"); _type = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("type"); } }
        private string _type;

    }
}
