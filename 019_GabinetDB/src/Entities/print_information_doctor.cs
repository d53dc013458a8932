namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="print_information_doctor")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class print_information_doctor : EntityObject
    {
        public static print_information_doctor Createprint_information_doctor(int print_information_doctor_id, string print_code, string unit, string patient_name, string pesel, string address, string phone, string age, string date, string icd_code, string diag, string description1, string recomendation, string others, bool active, DateTime print_date, byte[] timestamp) { print_information_doctor o = new print_information_doctor(); o.print_information_doctor_id = print_information_doctor_id; o.print_code = print_code; o.unit = unit; o.patient_name = patient_name; o.pesel = pesel; o.address = address; o.phone = phone; o.age = age; o.date = date; o.icd_code = icd_code; o.diag = diag; o.description1 = description1; o.recomendation = recomendation; o.others = others; o.active = active; o.print_date = print_date; o.timestamp = timestamp; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int print_information_doctor_id { get { return _print_information_doctor_id; } set { if (_print_information_doctor_id == value) return; ReportPropertyChanging("print_information_doctor_id"); _print_information_doctor_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("print_information_doctor_id"); } }
        private int _print_information_doctor_id;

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
        public string date { get { return _date; } set { ReportPropertyChanging("date"); _date = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("date"); } }
        private string _date;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string icd_code { get { return _icd_code; } set { ReportPropertyChanging("icd_code"); _icd_code = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("icd_code"); } }
        private string _icd_code;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string diag { get { return _diag; } set { ReportPropertyChanging("diag"); _diag = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("diag"); } }
        private string _diag;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string description1 { get { return _description1; } set { ReportPropertyChanging("description1"); _description1 = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("description1"); } }
        private string _description1;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string recomendation { get { return _recomendation; } set { ReportPropertyChanging("recomendation"); _recomendation = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("recomendation"); } }
        private string _recomendation;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string others { get { return _others; } set { ReportPropertyChanging("others"); _others = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("others"); } }
        private string _others;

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
        public int? choice { get { return _choice; } set { ReportPropertyChanging("choice"); _choice = StructuralObject.SetValidValue(value); ReportPropertyChanged("choice"); } }
        private int? _choice;

        [EdmScalarPropertyAttribute()]
        public string doNotRequire { get { return _doNotRequire; } set { ReportPropertyChanging("doNotRequire"); _doNotRequire = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("doNotRequire"); } }
        private string _doNotRequire;

        [EdmScalarPropertyAttribute()]
        public string farm { get { return _farm; } set { ReportPropertyChanging("farm"); _farm = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("farm"); } }
        private string _farm;

        [EdmScalarPropertyAttribute()]
        public bool? newVer { get { return _newVer; } set { ReportPropertyChanging("newVer"); _newVer = StructuralObject.SetValidValue(value); ReportPropertyChanged("newVer"); } }
        private bool? _newVer;

        [EdmScalarPropertyAttribute()]
        public string patient_birth { get { return _patient_birth; } set { ReportPropertyChanging("patient_birth"); _patient_birth = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("patient_birth"); } }
        private string _patient_birth;

        [EdmScalarPropertyAttribute()]
        public string recomendation_details1 { get { return _recomendation_details1; } set { ReportPropertyChanging("recomendation_details1"); _recomendation_details1 = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("recomendation_details1"); } }
        private string _recomendation_details1;

        [EdmScalarPropertyAttribute()]
        public string require { get { return _require; } set { ReportPropertyChanging("require"); _require = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("require"); } }
        private string _require;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_print_information_doctor_visits1", "visits")]
        public visits visits { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_print_information_doctor_visits1", "visits").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_print_information_doctor_visits1", "visits").Value = value; } }
        public EntityReference<visits> visitsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_print_information_doctor_visits1", "visits"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visits>("gabonetModel.FK_print_information_doctor_visits1", "visits", value); } }
    }
}
