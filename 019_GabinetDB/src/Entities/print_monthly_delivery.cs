namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="print_monthly_delivery")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class print_monthly_delivery : EntityObject
    {
        public static print_monthly_delivery Createprint_monthly_delivery(int print_monthly_delivery_id, string print_code, DateTime date, bool active) { print_monthly_delivery o = new print_monthly_delivery(); o.print_monthly_delivery_id = print_monthly_delivery_id; o.print_code = print_code; o.date = date; o.active = active; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int print_monthly_delivery_id { get { return _print_monthly_delivery_id; } set { if (_print_monthly_delivery_id == value) return; ReportPropertyChanging("print_monthly_delivery_id"); _print_monthly_delivery_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("print_monthly_delivery_id"); } }
        private int _print_monthly_delivery_id;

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
        public string additional_info { get { return _additional_info; } set { ReportPropertyChanging("additional_info"); _additional_info = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("additional_info"); } }
        private string _additional_info;

        [EdmScalarPropertyAttribute()]
        public string idc10 { get { return _idc10; } set { ReportPropertyChanging("idc10"); _idc10 = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("idc10"); } }
        private string _idc10;

        [EdmScalarPropertyAttribute()]
        public int? month { get { return _month; } set { ReportPropertyChanging("month"); _month = StructuralObject.SetValidValue(value); ReportPropertyChanged("month"); } }
        private int? _month;

        [EdmScalarPropertyAttribute()]
        public string orto_code { get { return _orto_code; } set { ReportPropertyChanging("orto_code"); _orto_code = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("orto_code"); } }
        private string _orto_code;

        [EdmScalarPropertyAttribute()]
        public string orto_name { get { return _orto_name; } set { ReportPropertyChanging("orto_name"); _orto_name = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("orto_name"); } }
        private string _orto_name;

        [EdmScalarPropertyAttribute()]
        public string orto_number { get { return _orto_number; } set { ReportPropertyChanging("orto_number"); _orto_number = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("orto_number"); } }
        private string _orto_number;

        [EdmScalarPropertyAttribute()]
        public string patient_birth_date { get { return _patient_birth_date; } set { ReportPropertyChanging("patient_birth_date"); _patient_birth_date = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("patient_birth_date"); } }
        private string _patient_birth_date;

        [EdmScalarPropertyAttribute()]
        public string patient_city { get { return _patient_city; } set { ReportPropertyChanging("patient_city"); _patient_city = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("patient_city"); } }
        private string _patient_city;

        [EdmScalarPropertyAttribute()]
        public string patient_doc_kind { get { return _patient_doc_kind; } set { ReportPropertyChanging("patient_doc_kind"); _patient_doc_kind = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("patient_doc_kind"); } }
        private string _patient_doc_kind;

        [EdmScalarPropertyAttribute()]
        public string patient_doc_number { get { return _patient_doc_number; } set { ReportPropertyChanging("patient_doc_number"); _patient_doc_number = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("patient_doc_number"); } }
        private string _patient_doc_number;

        [EdmScalarPropertyAttribute()]
        public string patient_first_name { get { return _patient_first_name; } set { ReportPropertyChanging("patient_first_name"); _patient_first_name = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("patient_first_name"); } }
        private string _patient_first_name;

        [EdmScalarPropertyAttribute()]
        public string patient_flat { get { return _patient_flat; } set { ReportPropertyChanging("patient_flat"); _patient_flat = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("patient_flat"); } }
        private string _patient_flat;

        [EdmScalarPropertyAttribute()]
        public string patient_house { get { return _patient_house; } set { ReportPropertyChanging("patient_house"); _patient_house = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("patient_house"); } }
        private string _patient_house;

        [EdmScalarPropertyAttribute()]
        public string patient_pesel { get { return _patient_pesel; } set { ReportPropertyChanging("patient_pesel"); _patient_pesel = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("patient_pesel"); } }
        private string _patient_pesel;

        [EdmScalarPropertyAttribute()]
        public string patient_street { get { return _patient_street; } set { ReportPropertyChanging("patient_street"); _patient_street = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("patient_street"); } }
        private string _patient_street;

        [EdmScalarPropertyAttribute()]
        public string patient_surname { get { return _patient_surname; } set { ReportPropertyChanging("patient_surname"); _patient_surname = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("patient_surname"); } }
        private string _patient_surname;

        [EdmScalarPropertyAttribute()]
        public string patient_transcode { get { return _patient_transcode; } set { ReportPropertyChanging("patient_transcode"); _patient_transcode = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("patient_transcode"); } }
        private string _patient_transcode;

        [EdmScalarPropertyAttribute()]
        public string unti { get { return _unti; } set { ReportPropertyChanging("unti"); _unti = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("unti"); } }
        private string _unti;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_print_monthly_delivery_visits", "visits")]
        public visits visits { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_print_monthly_delivery_visits", "visits").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_print_monthly_delivery_visits", "visits").Value = value; } }
        public EntityReference<visits> visitsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_print_monthly_delivery_visits", "visits"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visits>("gabonetModel.FK_print_monthly_delivery_visits", "visits", value); } }
    }
}
