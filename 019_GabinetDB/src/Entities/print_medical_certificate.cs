namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="print_medical_certificate")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class print_medical_certificate : EntityObject
    {
        public static print_medical_certificate Createprint_medical_certificate(int print_medical_certificate1, string print_code, string unit, string patient_name, string pesel, string address, string phone, string age, string date, string icd, bool active, DateTime print_date, byte[] timestamp, string target) { print_medical_certificate o = new print_medical_certificate(); o.print_medical_certificate1 = print_medical_certificate1; o.print_code = print_code; o.unit = unit; o.patient_name = patient_name; o.pesel = pesel; o.address = address; o.phone = phone; o.age = age; o.date = date; o.icd = icd; o.active = active; o.print_date = print_date; o.timestamp = timestamp; o.target = target; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int print_medical_certificate1 { get { return _print_medical_certificate1; } set { if (_print_medical_certificate1 == value) return; ReportPropertyChanging("print_medical_certificate1"); _print_medical_certificate1 = StructuralObject.SetValidValue(value); ReportPropertyChanged("print_medical_certificate1"); } }
        private int _print_medical_certificate1;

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
        public string icd { get { return _icd; } set { ReportPropertyChanging("icd"); _icd = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("icd"); } }
        private string _icd;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public DateTime print_date { get { return _print_date; } set { ReportPropertyChanging("print_date"); _print_date = StructuralObject.SetValidValue(value); ReportPropertyChanged("print_date"); } }
        private DateTime _print_date;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public byte[] timestamp { get { return _timestamp; } set { ReportPropertyChanging("timestamp"); _timestamp = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("timestamp"); } }
        private byte[] _timestamp;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string target { get { return _target; } set { ReportPropertyChanging("target"); _target = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("target"); } }
        private string _target;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_print_medical_certificate_visits", "visits")]
        public visits visits { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_print_medical_certificate_visits", "visits").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_print_medical_certificate_visits", "visits").Value = value; } }
        public EntityReference<visits> visitsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_print_medical_certificate_visits", "visits"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visits>("gabonetModel.FK_print_medical_certificate_visits", "visits", value); } }
    }
}
