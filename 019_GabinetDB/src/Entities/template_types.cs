namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="template_types")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class template_types : EntityObject
    {
        public static template_types Createtemplate_types(int template_types_id, bool active) { template_types o = new template_types(); o.template_types_id = template_types_id; o.active = active; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int template_types_id { get { return _template_types_id; } set { if (_template_types_id == value) return; ReportPropertyChanging("template_types_id"); _template_types_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("template_types_id"); } }
        private int _template_types_id;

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
