namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="visit_schema_control")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class visit_schema_control : EntityObject
    {
        public static visit_schema_control Createvisit_schema_control(int id, bool active, int visit_sch_control_id) { visit_schema_control o = new visit_schema_control(); o.id = id; o.active = active; o.visit_sch_control_id = visit_sch_control_id; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute()]
        public string available_staff_group { get { return _available_staff_group; } set { ReportPropertyChanging("available_staff_group"); _available_staff_group = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("available_staff_group"); } }
        private string _available_staff_group;

        [EdmScalarPropertyAttribute()]
        public string code { get { return _code; } set { ReportPropertyChanging("code"); _code = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("code"); } }
        private string _code;

        [EdmScalarPropertyAttribute()]
        public string name { get { return _name; } set { ReportPropertyChanging("name"); _name = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("name"); } }
        private string _name;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int visit_sch_control_id { get { return _visit_sch_control_id; } set { ReportPropertyChanging("visit_sch_control_id"); _visit_sch_control_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("visit_sch_control_id"); } }
        private int _visit_sch_control_id;

    }
}
