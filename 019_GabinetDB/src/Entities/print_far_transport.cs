namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="print_far_transport")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class print_far_transport : EntityObject
    {
        public static print_far_transport Createprint_far_transport(int print_psycho_id, string print_code, DateTime date, bool active) { print_far_transport o = new print_far_transport(); o.print_psycho_id = print_psycho_id; o.print_code = print_code; o.date = date; o.active = active; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int print_psycho_id { get { return _print_psycho_id; } set { if (_print_psycho_id == value) return; ReportPropertyChanging("print_psycho_id"); _print_psycho_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("print_psycho_id"); } }
        private int _print_psycho_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string print_code { get { return _print_code; } set { ReportPropertyChanging("print_code"); _print_code = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("print_code"); } }
        private string _print_code;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public DateTime date { get { return _date; } set { ReportPropertyChanging("date"); _date = StructuralObject.SetValidValue(value); ReportPropertyChanged("date"); } }
        private DateTime _date;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute()]
        public bool? att_one { get { return _att_one; } set { ReportPropertyChanging("att_one"); _att_one = StructuralObject.SetValidValue(value); ReportPropertyChanged("att_one"); } }
        private bool? _att_one;

        [EdmScalarPropertyAttribute()]
        public bool? att_two { get { return _att_two; } set { ReportPropertyChanging("att_two"); _att_two = StructuralObject.SetValidValue(value); ReportPropertyChanged("att_two"); } }
        private bool? _att_two;

        [EdmScalarPropertyAttribute()]
        public bool? back_transport { get { return _back_transport; } set { ReportPropertyChanging("back_transport"); _back_transport = StructuralObject.SetValidValue(value); ReportPropertyChanged("back_transport"); } }
        private bool? _back_transport;

        [EdmScalarPropertyAttribute()]
        public string city { get { return _city; } set { ReportPropertyChanging("city"); _city = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("city"); } }
        private string _city;

        [EdmScalarPropertyAttribute()]
        public bool? continue_treat { get { return _continue_treat; } set { ReportPropertyChanging("continue_treat"); _continue_treat = StructuralObject.SetValidValue(value); ReportPropertyChanged("continue_treat"); } }
        private bool? _continue_treat;

        [EdmScalarPropertyAttribute()]
        public string contractor { get { return _contractor; } set { ReportPropertyChanging("contractor"); _contractor = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("contractor"); } }
        private string _contractor;

        [EdmScalarPropertyAttribute()]
        public string from { get { return _from; } set { ReportPropertyChanging("from"); _from = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("from"); } }
        private string _from;

        [EdmScalarPropertyAttribute()]
        public string ord_city { get { return _ord_city; } set { ReportPropertyChanging("ord_city"); _ord_city = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("ord_city"); } }
        private string _ord_city;

        [EdmScalarPropertyAttribute()]
        public string ord_flat { get { return _ord_flat; } set { ReportPropertyChanging("ord_flat"); _ord_flat = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("ord_flat"); } }
        private string _ord_flat;

        [EdmScalarPropertyAttribute()]
        public string ord_house { get { return _ord_house; } set { ReportPropertyChanging("ord_house"); _ord_house = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("ord_house"); } }
        private string _ord_house;

        [EdmScalarPropertyAttribute()]
        public string ord_name { get { return _ord_name; } set { ReportPropertyChanging("ord_name"); _ord_name = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("ord_name"); } }
        private string _ord_name;

        [EdmScalarPropertyAttribute()]
        public string ord_phone { get { return _ord_phone; } set { ReportPropertyChanging("ord_phone"); _ord_phone = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("ord_phone"); } }
        private string _ord_phone;

        [EdmScalarPropertyAttribute()]
        public string ord_street { get { return _ord_street; } set { ReportPropertyChanging("ord_street"); _ord_street = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("ord_street"); } }
        private string _ord_street;

        [EdmScalarPropertyAttribute()]
        public string ord_trans { get { return _ord_trans; } set { ReportPropertyChanging("ord_trans"); _ord_trans = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("ord_trans"); } }
        private string _ord_trans;

        [EdmScalarPropertyAttribute()]
        public string patient_address { get { return _patient_address; } set { ReportPropertyChanging("patient_address"); _patient_address = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("patient_address"); } }
        private string _patient_address;

        [EdmScalarPropertyAttribute()]
        public string patient_doctor { get { return _patient_doctor; } set { ReportPropertyChanging("patient_doctor"); _patient_doctor = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("patient_doctor"); } }
        private string _patient_doctor;

        [EdmScalarPropertyAttribute()]
        public string patient_name { get { return _patient_name; } set { ReportPropertyChanging("patient_name"); _patient_name = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("patient_name"); } }
        private string _patient_name;

        [EdmScalarPropertyAttribute()]
        public string patient_pesel { get { return _patient_pesel; } set { ReportPropertyChanging("patient_pesel"); _patient_pesel = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("patient_pesel"); } }
        private string _patient_pesel;

        [EdmScalarPropertyAttribute()]
        public string reason { get { return _reason; } set { ReportPropertyChanging("reason"); _reason = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("reason"); } }
        private string _reason;

        [EdmScalarPropertyAttribute()]
        public string to { get { return _to; } set { ReportPropertyChanging("to"); _to = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("to"); } }
        private string _to;

        [EdmScalarPropertyAttribute()]
        public string unit { get { return _unit; } set { ReportPropertyChanging("unit"); _unit = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("unit"); } }
        private string _unit;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_print_far_transport_visits", "visits")]
        public visits visits { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_print_far_transport_visits", "visits").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_print_far_transport_visits", "visits").Value = value; } }
        public EntityReference<visits> visitsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_print_far_transport_visits", "visits"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visits>("gabonetModel.FK_print_far_transport_visits", "visits", value); } }
    }
}
