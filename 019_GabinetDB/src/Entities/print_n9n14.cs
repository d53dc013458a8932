namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="print_n9n14")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class print_n9n14 : EntityObject
    {
        public static print_n9n14 Createprint_n9n14(int print_n9n14_id, string print_code, DateTime date, bool active) { print_n9n14 o = new print_n9n14(); o.print_n9n14_id = print_n9n14_id; o.print_code = print_code; o.date = date; o.active = active; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int print_n9n14_id { get { return _print_n9n14_id; } set { if (_print_n9n14_id == value) return; ReportPropertyChanging("print_n9n14_id"); _print_n9n14_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("print_n9n14_id"); } }
        private int _print_n9n14_id;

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
        public string assesment { get { return _assesment; } set { ReportPropertyChanging("assesment"); _assesment = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("assesment"); } }
        private string _assesment;

        [EdmScalarPropertyAttribute()]
        public string attachements { get { return _attachements; } set { ReportPropertyChanging("attachements"); _attachements = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("attachements"); } }
        private string _attachements;

        [EdmScalarPropertyAttribute()]
        public string city { get { return _city; } set { ReportPropertyChanging("city"); _city = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("city"); } }
        private string _city;

        [EdmScalarPropertyAttribute()]
        public string dct_stamp { get { return _dct_stamp; } set { ReportPropertyChanging("dct_stamp"); _dct_stamp = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("dct_stamp"); } }
        private string _dct_stamp;

        [EdmScalarPropertyAttribute()]
        public string history { get { return _history; } set { ReportPropertyChanging("history"); _history = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("history"); } }
        private string _history;

        [EdmScalarPropertyAttribute()]
        public string icd { get { return _icd; } set { ReportPropertyChanging("icd"); _icd = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("icd"); } }
        private string _icd;

        [EdmScalarPropertyAttribute()]
        public string main_disease { get { return _main_disease; } set { ReportPropertyChanging("main_disease"); _main_disease = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("main_disease"); } }
        private string _main_disease;

        [EdmScalarPropertyAttribute()]
        public bool? n9 { get { return _n9; } set { ReportPropertyChanging("n9"); _n9 = StructuralObject.SetValidValue(value); ReportPropertyChanged("n9"); } }
        private bool? _n9;

        [EdmScalarPropertyAttribute()]
        public string other_disease { get { return _other_disease; } set { ReportPropertyChanging("other_disease"); _other_disease = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("other_disease"); } }
        private string _other_disease;

        [EdmScalarPropertyAttribute()]
        public string pt_address { get { return _pt_address; } set { ReportPropertyChanging("pt_address"); _pt_address = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_address"); } }
        private string _pt_address;

        [EdmScalarPropertyAttribute()]
        public string pt_document_number { get { return _pt_document_number; } set { ReportPropertyChanging("pt_document_number"); _pt_document_number = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_document_number"); } }
        private string _pt_document_number;

        [EdmScalarPropertyAttribute()]
        public string pt_document_serie { get { return _pt_document_serie; } set { ReportPropertyChanging("pt_document_serie"); _pt_document_serie = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_document_serie"); } }
        private string _pt_document_serie;

        [EdmScalarPropertyAttribute()]
        public string pt_document_type { get { return _pt_document_type; } set { ReportPropertyChanging("pt_document_type"); _pt_document_type = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_document_type"); } }
        private string _pt_document_type;

        [EdmScalarPropertyAttribute()]
        public string pt_name { get { return _pt_name; } set { ReportPropertyChanging("pt_name"); _pt_name = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_name"); } }
        private string _pt_name;

        [EdmScalarPropertyAttribute()]
        public string pt_pesel { get { return _pt_pesel; } set { ReportPropertyChanging("pt_pesel"); _pt_pesel = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_pesel"); } }
        private string _pt_pesel;

        [EdmScalarPropertyAttribute()]
        public string results { get { return _results; } set { ReportPropertyChanging("results"); _results = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("results"); } }
        private string _results;

        [EdmScalarPropertyAttribute()]
        public string transport { get { return _transport; } set { ReportPropertyChanging("transport"); _transport = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("transport"); } }
        private string _transport;

        [EdmScalarPropertyAttribute()]
        public string unit { get { return _unit; } set { ReportPropertyChanging("unit"); _unit = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("unit"); } }
        private string _unit;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_print_n9n14_visits", "visits")]
        public visits visits { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_print_n9n14_visits", "visits").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_print_n9n14_visits", "visits").Value = value; } }
        public EntityReference<visits> visitsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_print_n9n14_visits", "visits"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visits>("gabonetModel.FK_print_n9n14_visits", "visits", value); } }
    }
}
