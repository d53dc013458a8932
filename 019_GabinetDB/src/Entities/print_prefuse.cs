namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="print_prefuse")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class print_prefuse : EntityObject
    {
        public static print_prefuse Createprint_prefuse(int print_prefuse_id, string print_code, DateTime date, bool active) { print_prefuse o = new print_prefuse(); o.print_prefuse_id = print_prefuse_id; o.print_code = print_code; o.date = date; o.active = active; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int print_prefuse_id { get { return _print_prefuse_id; } set { if (_print_prefuse_id == value) return; ReportPropertyChanging("print_prefuse_id"); _print_prefuse_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("print_prefuse_id"); } }
        private int _print_prefuse_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string print_code { get { return _print_code; } set { ReportPropertyChanging("print_code"); _print_code = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("print_code"); } }
        private string _print_code;

        [EdmScalarPropertyAttribute()]
        public DateTime? date { get { return _date; } set { ReportPropertyChanging("date"); _date = StructuralObject.SetValidValue(value); ReportPropertyChanged("date"); } }
        private DateTime? _date;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute()]
        public string city { get { return _city; } set { ReportPropertyChanging("city"); _city = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("city"); } }
        private string _city;

        [EdmScalarPropertyAttribute()]
        public string dct_stamp { get { return _dct_stamp; } set { ReportPropertyChanging("dct_stamp"); _dct_stamp = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("dct_stamp"); } }
        private string _dct_stamp;

        [EdmScalarPropertyAttribute()]
        public string prefuse { get { return _prefuse; } set { ReportPropertyChanging("prefuse"); _prefuse = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("prefuse"); } }
        private string _prefuse;

        [EdmScalarPropertyAttribute()]
        public string pt_name { get { return _pt_name; } set { ReportPropertyChanging("pt_name"); _pt_name = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_name"); } }
        private string _pt_name;

        [EdmScalarPropertyAttribute()]
        public string pt_pesel { get { return _pt_pesel; } set { ReportPropertyChanging("pt_pesel"); _pt_pesel = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_pesel"); } }
        private string _pt_pesel;

        [EdmScalarPropertyAttribute()]
        public string unit { get { return _unit; } set { ReportPropertyChanging("unit"); _unit = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("unit"); } }
        private string _unit;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_print_prefuse_visits", "visits")]
        public visits visits { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_print_prefuse_visits", "visits").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_print_prefuse_visits", "visits").Value = value; } }
        public EntityReference<visits> visitsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_print_prefuse_visits", "visits"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visits>("gabonetModel.FK_print_prefuse_visits", "visits", value); } }
    }
}
