namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="registry_office")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class registry_office : EntityObject
    {
        public static registry_office Createregistry_office(int id) { registry_office o = new registry_office(); o.id = id; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

        [EdmScalarPropertyAttribute()]
        public string code { get { return _code; } set { ReportPropertyChanging("code"); _code = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("code"); } }
        private string _code;

        [EdmScalarPropertyAttribute()]
        public bool? is_institute_kind { get { return _is_institute_kind; } set { ReportPropertyChanging("is_institute_kind"); _is_institute_kind = StructuralObject.SetValidValue(value); ReportPropertyChanged("is_institute_kind"); } }
        private bool? _is_institute_kind;

        [EdmScalarPropertyAttribute()]
        public string name { get { return _name; } set { ReportPropertyChanging("name"); _name = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("name"); } }
        private string _name;

        [EdmScalarPropertyAttribute()]
        public DateTime? to_date { get { return _to_date; } set { ReportPropertyChanging("to_date"); _to_date = StructuralObject.SetValidValue(value); ReportPropertyChanged("to_date"); } }
        private DateTime? _to_date;

    }
}
