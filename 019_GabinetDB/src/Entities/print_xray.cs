namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="print_xray")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class print_xray : EntityObject
    {
        public static print_xray Createprint_xray(int print_xray_id, string print_code, DateTime date, bool active) { print_xray o = new print_xray(); o.print_xray_id = print_xray_id; o.print_code = print_code; o.date = date; o.active = active; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int print_xray_id { get { return _print_xray_id; } set { if (_print_xray_id == value) return; ReportPropertyChanging("print_xray_id"); _print_xray_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("print_xray_id"); } }
        private int _print_xray_id;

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
        public string additional_information { get { return _additional_information; } set { ReportPropertyChanging("additional_information"); _additional_information = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("additional_information"); } }
        private string _additional_information;

        [EdmScalarPropertyAttribute()]
        public string aim { get { return _aim; } set { ReportPropertyChanging("aim"); _aim = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("aim"); } }
        private string _aim;

        [EdmScalarPropertyAttribute()]
        public string city { get { return _city; } set { ReportPropertyChanging("city"); _city = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("city"); } }
        private string _city;

        [EdmScalarPropertyAttribute()]
        public string dct_stamp { get { return _dct_stamp; } set { ReportPropertyChanging("dct_stamp"); _dct_stamp = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("dct_stamp"); } }
        private string _dct_stamp;

        [EdmScalarPropertyAttribute()]
        public string footer_on_print { get { return _footer_on_print; } set { ReportPropertyChanging("footer_on_print"); _footer_on_print = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("footer_on_print"); } }
        private string _footer_on_print;

        [EdmScalarPropertyAttribute()]
        public string history { get { return _history; } set { ReportPropertyChanging("history"); _history = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("history"); } }
        private string _history;

        [EdmScalarPropertyAttribute()]
        public string icd { get { return _icd; } set { ReportPropertyChanging("icd"); _icd = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("icd"); } }
        private string _icd;

        [EdmScalarPropertyAttribute()]
        public string icd_code { get { return _icd_code; } set { ReportPropertyChanging("icd_code"); _icd_code = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("icd_code"); } }
        private string _icd_code;

        [EdmScalarPropertyAttribute()]
        public string inspection { get { return _inspection; } set { ReportPropertyChanging("inspection"); _inspection = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("inspection"); } }
        private string _inspection;

        [EdmScalarPropertyAttribute()]
        public string phone { get { return _phone; } set { ReportPropertyChanging("phone"); _phone = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("phone"); } }
        private string _phone;

        [EdmScalarPropertyAttribute()]
        public string procedures { get { return _procedures; } set { ReportPropertyChanging("procedures"); _procedures = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("procedures"); } }
        private string _procedures;

        [EdmScalarPropertyAttribute()]
        public string pt_address { get { return _pt_address; } set { ReportPropertyChanging("pt_address"); _pt_address = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_address"); } }
        private string _pt_address;

        [EdmScalarPropertyAttribute()]
        public string pt_age { get { return _pt_age; } set { ReportPropertyChanging("pt_age"); _pt_age = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_age"); } }
        private string _pt_age;

        [EdmScalarPropertyAttribute()]
        public string pt_name { get { return _pt_name; } set { ReportPropertyChanging("pt_name"); _pt_name = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_name"); } }
        private string _pt_name;

        [EdmScalarPropertyAttribute()]
        public string pt_pesel { get { return _pt_pesel; } set { ReportPropertyChanging("pt_pesel"); _pt_pesel = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_pesel"); } }
        private string _pt_pesel;

        [EdmScalarPropertyAttribute()]
        public string pt_phone { get { return _pt_phone; } set { ReportPropertyChanging("pt_phone"); _pt_phone = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_phone"); } }
        private string _pt_phone;

        [EdmScalarPropertyAttribute()]
        public string spec_address { get { return _spec_address; } set { ReportPropertyChanging("spec_address"); _spec_address = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("spec_address"); } }
        private string _spec_address;

        [EdmScalarPropertyAttribute()]
        public string target { get { return _target; } set { ReportPropertyChanging("target"); _target = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("target"); } }
        private string _target;

        [EdmScalarPropertyAttribute()]
        public string template_name { get { return _template_name; } set { ReportPropertyChanging("template_name"); _template_name = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("template_name"); } }
        private string _template_name;

        [EdmScalarPropertyAttribute()]
        public string unit { get { return _unit; } set { ReportPropertyChanging("unit"); _unit = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("unit"); } }
        private string _unit;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_print_xray_visits", "visits")]
        public visits visits { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_print_xray_visits", "visits").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_print_xray_visits", "visits").Value = value; } }
        public EntityReference<visits> visitsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_print_xray_visits", "visits"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visits>("gabonetModel.FK_print_xray_visits", "visits", value); } }
    }
}
