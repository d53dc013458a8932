namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="organization_form")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class organization_form : EntityObject
    {
        public static organization_form Createorganization_form(short organization_form_id) { organization_form o = new organization_form(); o.organization_form_id = organization_form_id; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public short organization_form_id { get { return _organization_form_id; } set { if (_organization_form_id == value) return; ReportPropertyChanging("organization_form_id"); _organization_form_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("organization_form_id"); } }
        private short _organization_form_id;

        [EdmScalarPropertyAttribute()]
        public string code { get { return _code; } set { ReportPropertyChanging("code"); _code = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("code"); } }
        private string _code;

        [EdmScalarPropertyAttribute()]
        public string name { get { return _name; } set { ReportPropertyChanging("name"); _name = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("name"); } }
        private string _name;

        [EdmScalarPropertyAttribute()]
        public string type { get { return _type; } set { ReportPropertyChanging("type"); _type = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("type"); } }
        private string _type;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

    }
}
