namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="print_direction_hospital")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class print_direction_hospital : EntityObject
    {
        public static print_direction_hospital Createprint_direction_hospital(int print_direction_hospital1, string print_code, string unit, string patient_name, string pesel, string address, string phone, string age, string icd, string icd_code, string date, string target, string target_address, string department, bool active, DateTime print_date, byte[] timestamp) { print_direction_hospital o = new print_direction_hospital(); o.print_direction_hospital1 = print_direction_hospital1; o.print_code = print_code; o.unit = unit; o.patient_name = patient_name; o.pesel = pesel; o.address = address; o.phone = phone; o.age = age; o.icd = icd; o.icd_code = icd_code; o.date = date; o.target = target; o.target_address = target_address; o.department = department; o.active = active; o.print_date = print_date; o.timestamp = timestamp; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int print_direction_hospital1 { get { return _print_direction_hospital1; } set { if (_print_direction_hospital1 == value) return; ReportPropertyChanging("print_direction_hospital1"); _print_direction_hospital1 = StructuralObject.SetValidValue(value); ReportPropertyChanged("print_direction_hospital1"); } }
        private int _print_direction_hospital1;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string print_code { get { return _print_code; } set { ReportPropertyChanging("print_code"); _print_code = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("print_code"); } }
        private string _print_code;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string unit { get { return _unit; } set { ReportPropertyChanging("unit"); _unit = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("unit"); } }
        private string _unit;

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
        public string target { get { return _target; } set { ReportPropertyChanging("target"); _target = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("target"); } }
        private string _target;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string target_address { get { return _target_address; } set { ReportPropertyChanging("target_address"); _target_address = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("target_address"); } }
        private string _target_address;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string department { get { return _department; } set { ReportPropertyChanging("department"); _department = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("department"); } }
        private string _department;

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
        public string term { get { return _term; } set { ReportPropertyChanging("term"); _term = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("term"); } }
        private string _term;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_print_direction_hospital_visits", "visits")]
        public visits visits { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_print_direction_hospital_visits", "visits").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_print_direction_hospital_visits", "visits").Value = value; } }
        public EntityReference<visits> visitsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_print_direction_hospital_visits", "visits"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visits>("gabonetModel.FK_print_direction_hospital_visits", "visits", value); } }
    }
}
