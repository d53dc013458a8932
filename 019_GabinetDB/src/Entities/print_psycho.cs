namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="print_psycho")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class print_psycho : EntityObject
    {
        public static print_psycho Createprint_psycho(int print_psycho_id, string print_code, DateTime date, bool active) { print_psycho o = new print_psycho(); o.print_psycho_id = print_psycho_id; o.print_code = print_code; o.date = date; o.active = active; return o; }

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
        public string caretaker { get { return _caretaker; } set { ReportPropertyChanging("caretaker"); _caretaker = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("caretaker"); } }
        private string _caretaker;

        [EdmScalarPropertyAttribute()]
        public string city { get { return _city; } set { ReportPropertyChanging("city"); _city = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("city"); } }
        private string _city;

        [EdmScalarPropertyAttribute()]
        public string courtCaretaker { get { return _courtCaretaker; } set { ReportPropertyChanging("courtCaretaker"); _courtCaretaker = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("courtCaretaker"); } }
        private string _courtCaretaker;

        [EdmScalarPropertyAttribute()]
        public int? educational_status { get { return _educational_status; } set { ReportPropertyChanging("educational_status"); _educational_status = StructuralObject.SetValidValue(value); ReportPropertyChanged("educational_status"); } }
        private int? _educational_status;

        [EdmScalarPropertyAttribute()]
        public string family_interview { get { return _family_interview; } set { ReportPropertyChanging("family_interview"); _family_interview = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("family_interview"); } }
        private string _family_interview;

        [EdmScalarPropertyAttribute()]
        public short? final_index { get { return _final_index; } set { ReportPropertyChanging("final_index"); _final_index = StructuralObject.SetValidValue(value); ReportPropertyChanged("final_index"); } }
        private short? _final_index;

        [EdmScalarPropertyAttribute()]
        public string final_reason { get { return _final_reason; } set { ReportPropertyChanging("final_reason"); _final_reason = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("final_reason"); } }
        private string _final_reason;

        [EdmScalarPropertyAttribute()]
        public string initial_diagnosis { get { return _initial_diagnosis; } set { ReportPropertyChanging("initial_diagnosis"); _initial_diagnosis = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("initial_diagnosis"); } }
        private string _initial_diagnosis;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool living_alone { get { return _living_alone; } set { ReportPropertyChanging("living_alone"); _living_alone = StructuralObject.SetValidValue(value); ReportPropertyChanged("living_alone"); } }
        private bool _living_alone;

        [EdmScalarPropertyAttribute()]
        public short? maritial_status { get { return _maritial_status; } set { ReportPropertyChanging("maritial_status"); _maritial_status = StructuralObject.SetValidValue(value); ReportPropertyChanged("maritial_status"); } }
        private short? _maritial_status;

        [EdmScalarPropertyAttribute()]
        public string mental_state { get { return _mental_state; } set { ReportPropertyChanging("mental_state"); _mental_state = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("mental_state"); } }
        private string _mental_state;

        [EdmScalarPropertyAttribute()]
        public string patient_address { get { return _patient_address; } set { ReportPropertyChanging("patient_address"); _patient_address = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("patient_address"); } }
        private string _patient_address;

        [EdmScalarPropertyAttribute()]
        public string patient_birth_date { get { return _patient_birth_date; } set { ReportPropertyChanging("patient_birth_date"); _patient_birth_date = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("patient_birth_date"); } }
        private string _patient_birth_date;

        [EdmScalarPropertyAttribute()]
        public string patient_birth_place { get { return _patient_birth_place; } set { ReportPropertyChanging("patient_birth_place"); _patient_birth_place = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("patient_birth_place"); } }
        private string _patient_birth_place;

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
        public string patient_interview { get { return _patient_interview; } set { ReportPropertyChanging("patient_interview"); _patient_interview = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("patient_interview"); } }
        private string _patient_interview;

        [EdmScalarPropertyAttribute()]
        public string patient_parents { get { return _patient_parents; } set { ReportPropertyChanging("patient_parents"); _patient_parents = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("patient_parents"); } }
        private string _patient_parents;

        [EdmScalarPropertyAttribute()]
        public string patient_pesel { get { return _patient_pesel; } set { ReportPropertyChanging("patient_pesel"); _patient_pesel = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("patient_pesel"); } }
        private string _patient_pesel;

        [EdmScalarPropertyAttribute()]
        public string patient_surname { get { return _patient_surname; } set { ReportPropertyChanging("patient_surname"); _patient_surname = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("patient_surname"); } }
        private string _patient_surname;

        [EdmScalarPropertyAttribute()]
        public string physical_state { get { return _physical_state; } set { ReportPropertyChanging("physical_state"); _physical_state = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("physical_state"); } }
        private string _physical_state;

        [EdmScalarPropertyAttribute()]
        public short? self_restricted { get { return _self_restricted; } set { ReportPropertyChanging("self_restricted"); _self_restricted = StructuralObject.SetValidValue(value); ReportPropertyChanged("self_restricted"); } }
        private short? _self_restricted;

        [EdmScalarPropertyAttribute()]
        public string target { get { return _target; } set { ReportPropertyChanging("target"); _target = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("target"); } }
        private string _target;

        [EdmScalarPropertyAttribute()]
        public string unit { get { return _unit; } set { ReportPropertyChanging("unit"); _unit = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("unit"); } }
        private string _unit;

        [EdmScalarPropertyAttribute()]
        public string wifehusband { get { return _wifehusband; } set { ReportPropertyChanging("wifehusband"); _wifehusband = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("wifehusband"); } }
        private string _wifehusband;

        [EdmScalarPropertyAttribute()]
        public short? working_status { get { return _working_status; } set { ReportPropertyChanging("working_status"); _working_status = StructuralObject.SetValidValue(value); ReportPropertyChanged("working_status"); } }
        private short? _working_status;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_print_psycho_visits", "visits")]
        public visits visits { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_print_psycho_visits", "visits").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_print_psycho_visits", "visits").Value = value; } }
        public EntityReference<visits> visitsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_print_psycho_visits", "visits"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visits>("gabonetModel.FK_print_psycho_visits", "visits", value); } }
    }
}
