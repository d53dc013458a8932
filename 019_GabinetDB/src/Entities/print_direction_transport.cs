namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="print_direction_transport")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class print_direction_transport : EntityObject
    {
        public static print_direction_transport Createprint_direction_transport(int print_direction_transport_id, string print_code, string unit, string patient_name, string pesel, string address, string phone, string age, string icd, short dis_level, string icd_code, string date, string from1, string to1, string position, short trans_reason, string when_date, bool active, DateTime print_date, byte[] timestamp) { print_direction_transport o = new print_direction_transport(); o.print_direction_transport_id = print_direction_transport_id; o.print_code = print_code; o.unit = unit; o.patient_name = patient_name; o.pesel = pesel; o.address = address; o.phone = phone; o.age = age; o.icd = icd; o.dis_level = dis_level; o.icd_code = icd_code; o.date = date; o.from1 = from1; o.to1 = to1; o.position = position; o.trans_reason = trans_reason; o.when_date = when_date; o.active = active; o.print_date = print_date; o.timestamp = timestamp; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int print_direction_transport_id { get { return _print_direction_transport_id; } set { if (_print_direction_transport_id == value) return; ReportPropertyChanging("print_direction_transport_id"); _print_direction_transport_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("print_direction_transport_id"); } }
        private int _print_direction_transport_id;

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
        public short dis_level { get { return _dis_level; } set { ReportPropertyChanging("dis_level"); _dis_level = StructuralObject.SetValidValue(value); ReportPropertyChanged("dis_level"); } }
        private short _dis_level;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string icd_code { get { return _icd_code; } set { ReportPropertyChanging("icd_code"); _icd_code = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("icd_code"); } }
        private string _icd_code;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string date { get { return _date; } set { ReportPropertyChanging("date"); _date = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("date"); } }
        private string _date;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string from1 { get { return _from1; } set { ReportPropertyChanging("from1"); _from1 = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("from1"); } }
        private string _from1;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string to1 { get { return _to1; } set { ReportPropertyChanging("to1"); _to1 = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("to1"); } }
        private string _to1;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string position { get { return _position; } set { ReportPropertyChanging("position"); _position = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("position"); } }
        private string _position;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public short trans_reason { get { return _trans_reason; } set { ReportPropertyChanging("trans_reason"); _trans_reason = StructuralObject.SetValidValue(value); ReportPropertyChanged("trans_reason"); } }
        private short _trans_reason;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string when_date { get { return _when_date; } set { ReportPropertyChanging("when_date"); _when_date = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("when_date"); } }
        private string _when_date;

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
        public string when_hour { get { return _when_hour; } set { ReportPropertyChanging("when_hour"); _when_hour = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("when_hour"); } }
        private string _when_hour;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_print_direction_transport_visits", "visits")]
        public visits visits { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_print_direction_transport_visits", "visits").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_print_direction_transport_visits", "visits").Value = value; } }
        public EntityReference<visits> visitsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_print_direction_transport_visits", "visits"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visits>("gabonetModel.FK_print_direction_transport_visits", "visits", value); } }
    }
}
