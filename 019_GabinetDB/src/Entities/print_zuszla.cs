namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="print_zuszla")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class print_zuszla : EntityObject
    {
        public static print_zuszla Createprint_zuszla(int print_zuszla_id, string patient_name, string patient_surname, string pesel, string patient_street, string patient_housenumber, DateTime document_date, short document_type, string document_serie, DateTime from, DateTime to, short days, short hospital_days, short doctor_indication, string codes, string disease_id, short affinity_level, string company_name, string company_nip, string institute_nip, DateTime charge_birthday, string doctor_name, string doctor_surname, bool active, int insurance_ina, string patient_flatnumber, string patient_city, string patient_transcode, string doctor_id, string zus_number, DateTime print_date, byte[] timestamp) { print_zuszla o = new print_zuszla(); o.print_zuszla_id = print_zuszla_id; o.patient_name = patient_name; o.patient_surname = patient_surname; o.pesel = pesel; o.patient_street = patient_street; o.patient_housenumber = patient_housenumber; o.document_date = document_date; o.document_type = document_type; o.document_serie = document_serie; o.from = from; o.to = to; o.days = days; o.hospital_days = hospital_days; o.doctor_indication = doctor_indication; o.codes = codes; o.disease_id = disease_id; o.affinity_level = affinity_level; o.company_name = company_name; o.company_nip = company_nip; o.institute_nip = institute_nip; o.charge_birthday = charge_birthday; o.doctor_name = doctor_name; o.doctor_surname = doctor_surname; o.active = active; o.insurance_ina = insurance_ina; o.patient_flatnumber = patient_flatnumber; o.patient_city = patient_city; o.patient_transcode = patient_transcode; o.doctor_id = doctor_id; o.zus_number = zus_number; o.print_date = print_date; o.timestamp = timestamp; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int print_zuszla_id { get { return _print_zuszla_id; } set { if (_print_zuszla_id == value) return; ReportPropertyChanging("print_zuszla_id"); _print_zuszla_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("print_zuszla_id"); } }
        private int _print_zuszla_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string patient_name { get { return _patient_name; } set { ReportPropertyChanging("patient_name"); _patient_name = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("patient_name"); } }
        private string _patient_name;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string patient_surname { get { return _patient_surname; } set { ReportPropertyChanging("patient_surname"); _patient_surname = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("patient_surname"); } }
        private string _patient_surname;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string pesel { get { return _pesel; } set { ReportPropertyChanging("pesel"); _pesel = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("pesel"); } }
        private string _pesel;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string patient_street { get { return _patient_street; } set { ReportPropertyChanging("patient_street"); _patient_street = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("patient_street"); } }
        private string _patient_street;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string patient_housenumber { get { return _patient_housenumber; } set { ReportPropertyChanging("patient_housenumber"); _patient_housenumber = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("patient_housenumber"); } }
        private string _patient_housenumber;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public DateTime document_date { get { return _document_date; } set { ReportPropertyChanging("document_date"); _document_date = StructuralObject.SetValidValue(value); ReportPropertyChanged("document_date"); } }
        private DateTime _document_date;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public short document_type { get { return _document_type; } set { ReportPropertyChanging("document_type"); _document_type = StructuralObject.SetValidValue(value); ReportPropertyChanged("document_type"); } }
        private short _document_type;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string document_serie { get { return _document_serie; } set { ReportPropertyChanging("document_serie"); _document_serie = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("document_serie"); } }
        private string _document_serie;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public DateTime from { get { return _from; } set { ReportPropertyChanging("from"); _from = StructuralObject.SetValidValue(value); ReportPropertyChanged("from"); } }
        private DateTime _from;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public DateTime to { get { return _to; } set { ReportPropertyChanging("to"); _to = StructuralObject.SetValidValue(value); ReportPropertyChanged("to"); } }
        private DateTime _to;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public short days { get { return _days; } set { ReportPropertyChanging("days"); _days = StructuralObject.SetValidValue(value); ReportPropertyChanged("days"); } }
        private short _days;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public short hospital_days { get { return _hospital_days; } set { ReportPropertyChanging("hospital_days"); _hospital_days = StructuralObject.SetValidValue(value); ReportPropertyChanged("hospital_days"); } }
        private short _hospital_days;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public short doctor_indication { get { return _doctor_indication; } set { ReportPropertyChanging("doctor_indication"); _doctor_indication = StructuralObject.SetValidValue(value); ReportPropertyChanged("doctor_indication"); } }
        private short _doctor_indication;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string codes { get { return _codes; } set { ReportPropertyChanging("codes"); _codes = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("codes"); } }
        private string _codes;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string disease_id { get { return _disease_id; } set { ReportPropertyChanging("disease_id"); _disease_id = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("disease_id"); } }
        private string _disease_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public short affinity_level { get { return _affinity_level; } set { ReportPropertyChanging("affinity_level"); _affinity_level = StructuralObject.SetValidValue(value); ReportPropertyChanged("affinity_level"); } }
        private short _affinity_level;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string company_name { get { return _company_name; } set { ReportPropertyChanging("company_name"); _company_name = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("company_name"); } }
        private string _company_name;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string company_nip { get { return _company_nip; } set { ReportPropertyChanging("company_nip"); _company_nip = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("company_nip"); } }
        private string _company_nip;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string institute_nip { get { return _institute_nip; } set { ReportPropertyChanging("institute_nip"); _institute_nip = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("institute_nip"); } }
        private string _institute_nip;

        [EdmScalarPropertyAttribute()]
        public DateTime? charge_birthday { get { return _charge_birthday; } set { ReportPropertyChanging("charge_birthday"); _charge_birthday = StructuralObject.SetValidValue(value); ReportPropertyChanged("charge_birthday"); } }
        private DateTime? _charge_birthday;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string doctor_name { get { return _doctor_name; } set { ReportPropertyChanging("doctor_name"); _doctor_name = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("doctor_name"); } }
        private string _doctor_name;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string doctor_surname { get { return _doctor_surname; } set { ReportPropertyChanging("doctor_surname"); _doctor_surname = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("doctor_surname"); } }
        private string _doctor_surname;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int insurance_ina { get { return _insurance_ina; } set { ReportPropertyChanging("insurance_ina"); _insurance_ina = StructuralObject.SetValidValue(value); ReportPropertyChanged("insurance_ina"); } }
        private int _insurance_ina;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string patient_flatnumber { get { return _patient_flatnumber; } set { ReportPropertyChanging("patient_flatnumber"); _patient_flatnumber = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("patient_flatnumber"); } }
        private string _patient_flatnumber;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string patient_city { get { return _patient_city; } set { ReportPropertyChanging("patient_city"); _patient_city = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("patient_city"); } }
        private string _patient_city;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string patient_transcode { get { return _patient_transcode; } set { ReportPropertyChanging("patient_transcode"); _patient_transcode = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("patient_transcode"); } }
        private string _patient_transcode;

        [EdmScalarPropertyAttribute()]
        public DateTime? patient_birthday { get { return _patient_birthday; } set { ReportPropertyChanging("patient_birthday"); _patient_birthday = StructuralObject.SetValidValue(value); ReportPropertyChanged("patient_birthday"); } }
        private DateTime? _patient_birthday;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string doctor_id { get { return _doctor_id; } set { ReportPropertyChanging("doctor_id"); _doctor_id = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("doctor_id"); } }
        private string _doctor_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string zus_number { get { return _zus_number; } set { ReportPropertyChanging("zus_number"); _zus_number = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("zus_number"); } }
        private string _zus_number;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public DateTime print_date { get { return _print_date; } set { ReportPropertyChanging("print_date"); _print_date = StructuralObject.SetValidValue(value); ReportPropertyChanged("print_date"); } }
        private DateTime _print_date;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public byte[] timestamp { get { return _timestamp; } set { ReportPropertyChanging("timestamp"); _timestamp = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("timestamp"); } }
        private byte[] _timestamp;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_print_zuszla_visits", "visits")]
        public visits visits { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_print_zuszla_visits", "visits").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_print_zuszla_visits", "visits").Value = value; } }
        public EntityReference<visits> visitsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_print_zuszla_visits", "visits"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visits>("gabonetModel.FK_print_zuszla_visits", "visits", value); } }
    }
}
