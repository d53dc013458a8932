namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="calculators")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class calculators : EntityObject
    {
        public static calculators Createcalculators(int id) { calculators o = new calculators(); o.id = id; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

        [EdmScalarPropertyAttribute()]
        public bool? active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool? _active;

        [EdmScalarPropertyAttribute()]
        public string content { get { return _content; } set { ReportPropertyChanging("content"); _content = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("content"); } }
        private string _content;

        [EdmScalarPropertyAttribute()]
        public string description { get { return _description; } set { ReportPropertyChanging("description"); _description = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("description"); } }
        private string _description;

        [EdmScalarPropertyAttribute()]
        public string name { get { return _name; } set { ReportPropertyChanging("name"); _name = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("name"); } }
        private string _name;

    }
}
