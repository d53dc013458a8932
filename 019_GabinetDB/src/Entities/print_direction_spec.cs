namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="print_direction_spec")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class print_direction_spec : EntityObject
    {
        public static print_direction_spec Createprint_direction_spec(int print_direction_spec_id, string print_code, string unit, string unit_address, string patient_name, string pesel, string address, string phone, string age, string icd, string icd_code, string date, string spectype, string reason, bool active, DateTime print_date, byte[] timestamp) { print_direction_spec o = new print_direction_spec(); o.print_direction_spec_id = print_direction_spec_id; o.print_code = print_code; o.unit = unit; o.unit_address = unit_address; o.patient_name = patient_name; o.pesel = pesel; o.address = address; o.phone = phone; o.age = age; o.icd = icd; o.icd_code = icd_code; o.date = date; o.spectype = spectype; o.reason = reason; o.active = active; o.print_date = print_date; o.timestamp = timestamp; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int print_direction_spec_id { get { return _print_direction_spec_id; } set { if (_print_direction_spec_id == value) return; ReportPropertyChanging("print_direction_spec_id"); _print_direction_spec_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("print_direction_spec_id"); } }
        private int _print_direction_spec_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string print_code { get { return _print_code; } set { ReportPropertyChanging("print_code"); _print_code = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("print_code"); } }
        private string _print_code;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string unit { get { return _unit; } set { ReportPropertyChanging("unit"); _unit = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("unit"); } }
        private string _unit;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string unit_address { get { return _unit_address; } set { ReportPropertyChanging("unit_address"); _unit_address = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("unit_address"); } }
        private string _unit_address;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string patient_name { get { return _patient_name; } set { ReportPropertyChanging("patient_name"); _patient_name = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("patient_name"); } }
        private string _patient_name;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string pesel { get { return _pesel; } set { ReportPropertyChanging("pesel"); _pesel = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("pesel"); } }
        private string _pesel;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string address { get { return _address; } set { ReportPropertyChanging("address"); _address = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("address"); } }
        private string _address;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string phone { get { return _phone; } set { ReportPropertyChanging("phone"); _phone = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("phone"); } }
        private string _phone;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string age { get { return _age; } set { ReportPropertyChanging("age"); _age = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("age"); } }
        private string _age;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string icd { get { return _icd; } set { ReportPropertyChanging("icd"); _icd = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("icd"); } }
        private string _icd;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string icd_code { get { return _icd_code; } set { ReportPropertyChanging("icd_code"); _icd_code = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("icd_code"); } }
        private string _icd_code;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string date { get { return _date; } set { ReportPropertyChanging("date"); _date = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("date"); } }
        private string _date;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string spectype { get { return _spectype; } set { ReportPropertyChanging("spectype"); _spectype = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("spectype"); } }
        private string _spectype;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string reason { get { return _reason; } set { ReportPropertyChanging("reason"); _reason = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("reason"); } }
        private string _reason;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public DateTime print_date { get { return _print_date; } set { ReportPropertyChanging("print_date"); _print_date = StructuralObject.SetValidValue(value); ReportPropertyChanged("print_date"); } }
        private DateTime _print_date;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public byte[] timestamp { get { return _timestamp; } set { ReportPropertyChanging("timestamp"); _timestamp = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("timestamp"); } }
        private byte[] _timestamp;

        [EdmScalarPropertyAttribute()]
        public string additional_information { get { return _additional_information; } set { ReportPropertyChanging("additional_information"); _additional_information = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("additional_information"); } }
        private string _additional_information;

        [EdmScalarPropertyAttribute()]
        public string examination1 { get { return _examination1; } set { ReportPropertyChanging("examination1"); _examination1 = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("examination1"); } }
        private string _examination1;

        [EdmScalarPropertyAttribute()]
        public string footer_on_print { get { return _footer_on_print; } set { ReportPropertyChanging("footer_on_print"); _footer_on_print = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("footer_on_print"); } }
        private string _footer_on_print;

        [EdmScalarPropertyAttribute()]
        public string template_name { get { return _template_name; } set { ReportPropertyChanging("template_name"); _template_name = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("template_name"); } }
        private string _template_name;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_print_direction_spec_visits", "visits")]
        public visits visits { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_print_direction_spec_visits", "visits").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_print_direction_spec_visits", "visits").Value = value; } }
        public EntityReference<visits> visitsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_print_direction_spec_visits", "visits"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visits>("gabonetModel.FK_print_direction_spec_visits", "visits", value); } }
    }
}
