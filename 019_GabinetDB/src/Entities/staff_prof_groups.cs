namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="staff_prof_groups")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class staff_prof_groups : EntityObject
    {
        public static staff_prof_groups Createstaff_prof_groups(int staff_prof_group_id) { staff_prof_groups o = new staff_prof_groups(); o.staff_prof_group_id = staff_prof_group_id; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int staff_prof_group_id { get { return _staff_prof_group_id; } set { if (_staff_prof_group_id == value) return; ReportPropertyChanging("staff_prof_group_id"); _staff_prof_group_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("staff_prof_group_id"); } }
        private int _staff_prof_group_id;

        [EdmScalarPropertyAttribute()]
        public string code { get { return _code; } set { ReportPropertyChanging("code"); _code = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("code"); } }
        private string _code;

        [EdmScalarPropertyAttribute()]
        public string name { get { return _name; } set { ReportPropertyChanging("name"); _name = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("name"); } }
        private string _name;

        [EdmScalarPropertyAttribute()]
        public int? replaced_by_idx { get { return _replaced_by_idx; } set { ReportPropertyChanging("replaced_by_idx"); _replaced_by_idx = StructuralObject.SetValidValue(value); ReportPropertyChanged("replaced_by_idx"); } }
        private int? _replaced_by_idx;

        [EdmScalarPropertyAttribute()]
        public DateTime? to_date { get { return _to_date; } set { ReportPropertyChanging("to_date"); _to_date = StructuralObject.SetValidValue(value); ReportPropertyChanged("to_date"); } }
        private DateTime? _to_date;

        [EdmScalarPropertyAttribute()]
        public string worknumber_validation_method { get { return _worknumber_validation_method; } set { ReportPropertyChanging("worknumber_validation_method"); _worknumber_validation_method = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("worknumber_validation_method"); } }
        private string _worknumber_validation_method;

    }
}
