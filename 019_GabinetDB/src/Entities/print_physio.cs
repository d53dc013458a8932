namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="print_physio")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class print_physio : EntityObject
    {
        public static print_physio Createprint_physio(int print_physio_id, string print_code, DateTime date, bool active) { print_physio o = new print_physio(); o.print_physio_id = print_physio_id; o.print_code = print_code; o.date = date; o.active = active; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int print_physio_id { get { return _print_physio_id; } set { if (_print_physio_id == value) return; ReportPropertyChanging("print_physio_id"); _print_physio_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("print_physio_id"); } }
        private int _print_physio_id;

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
        public string aim_of_procedures { get { return _aim_of_procedures; } set { ReportPropertyChanging("aim_of_procedures"); _aim_of_procedures = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("aim_of_procedures"); } }
        private string _aim_of_procedures;

        [EdmScalarPropertyAttribute()]
        public string city { get { return _city; } set { ReportPropertyChanging("city"); _city = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("city"); } }
        private string _city;

        [EdmScalarPropertyAttribute()]
        public string diagnose { get { return _diagnose; } set { ReportPropertyChanging("diagnose"); _diagnose = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("diagnose"); } }
        private string _diagnose;

        [EdmScalarPropertyAttribute()]
        public string icd_code { get { return _icd_code; } set { ReportPropertyChanging("icd_code"); _icd_code = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("icd_code"); } }
        private string _icd_code;

        [EdmScalarPropertyAttribute()]
        public string patient_address { get { return _patient_address; } set { ReportPropertyChanging("patient_address"); _patient_address = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("patient_address"); } }
        private string _patient_address;

        [EdmScalarPropertyAttribute()]
        public string patient_commune { get { return _patient_commune; } set { ReportPropertyChanging("patient_commune"); _patient_commune = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("patient_commune"); } }
        private string _patient_commune;

        [EdmScalarPropertyAttribute()]
        public string patient_name { get { return _patient_name; } set { ReportPropertyChanging("patient_name"); _patient_name = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("patient_name"); } }
        private string _patient_name;

        [EdmScalarPropertyAttribute()]
        public string patient_pesel { get { return _patient_pesel; } set { ReportPropertyChanging("patient_pesel"); _patient_pesel = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("patient_pesel"); } }
        private string _patient_pesel;

        [EdmScalarPropertyAttribute()]
        public string proc_1_body { get { return _proc_1_body; } set { ReportPropertyChanging("proc_1_body"); _proc_1_body = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("proc_1_body"); } }
        private string _proc_1_body;

        [EdmScalarPropertyAttribute()]
        public string proc_1_kind { get { return _proc_1_kind; } set { ReportPropertyChanging("proc_1_kind"); _proc_1_kind = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("proc_1_kind"); } }
        private string _proc_1_kind;

        [EdmScalarPropertyAttribute()]
        public string proc_1_params { get { return _proc_1_params; } set { ReportPropertyChanging("proc_1_params"); _proc_1_params = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("proc_1_params"); } }
        private string _proc_1_params;

        [EdmScalarPropertyAttribute()]
        public string proc_1_repeats { get { return _proc_1_repeats; } set { ReportPropertyChanging("proc_1_repeats"); _proc_1_repeats = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("proc_1_repeats"); } }
        private string _proc_1_repeats;

        [EdmScalarPropertyAttribute()]
        public string proc_2_body { get { return _proc_2_body; } set { ReportPropertyChanging("proc_2_body"); _proc_2_body = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("proc_2_body"); } }
        private string _proc_2_body;

        [EdmScalarPropertyAttribute()]
        public string proc_2_kind { get { return _proc_2_kind; } set { ReportPropertyChanging("proc_2_kind"); _proc_2_kind = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("proc_2_kind"); } }
        private string _proc_2_kind;

        [EdmScalarPropertyAttribute()]
        public string proc_2_params { get { return _proc_2_params; } set { ReportPropertyChanging("proc_2_params"); _proc_2_params = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("proc_2_params"); } }
        private string _proc_2_params;

        [EdmScalarPropertyAttribute()]
        public string proc_2_repeats { get { return _proc_2_repeats; } set { ReportPropertyChanging("proc_2_repeats"); _proc_2_repeats = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("proc_2_repeats"); } }
        private string _proc_2_repeats;

        [EdmScalarPropertyAttribute()]
        public string proc_3_body { get { return _proc_3_body; } set { ReportPropertyChanging("proc_3_body"); _proc_3_body = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("proc_3_body"); } }
        private string _proc_3_body;

        [EdmScalarPropertyAttribute()]
        public string proc_3_kind { get { return _proc_3_kind; } set { ReportPropertyChanging("proc_3_kind"); _proc_3_kind = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("proc_3_kind"); } }
        private string _proc_3_kind;

        [EdmScalarPropertyAttribute()]
        public string proc_3_params { get { return _proc_3_params; } set { ReportPropertyChanging("proc_3_params"); _proc_3_params = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("proc_3_params"); } }
        private string _proc_3_params;

        [EdmScalarPropertyAttribute()]
        public string proc_3_repeats { get { return _proc_3_repeats; } set { ReportPropertyChanging("proc_3_repeats"); _proc_3_repeats = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("proc_3_repeats"); } }
        private string _proc_3_repeats;

        [EdmScalarPropertyAttribute()]
        public string unit { get { return _unit; } set { ReportPropertyChanging("unit"); _unit = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("unit"); } }
        private string _unit;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_print_physio_visits", "visits")]
        public visits visits { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_print_physio_visits", "visits").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_print_physio_visits", "visits").Value = value; } }
        public EntityReference<visits> visitsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_print_physio_visits", "visits"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visits>("gabonetModel.FK_print_physio_visits", "visits", value); } }
    }
}
