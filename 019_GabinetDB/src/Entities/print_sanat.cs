namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="print_sanat")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class print_sanat : EntityObject
    {
        public static print_sanat Createprint_sanat(int print_sanat_id, string print_code, DateTime date, bool active, int version) { print_sanat o = new print_sanat(); o.print_sanat_id = print_sanat_id; o.print_code = print_code; o.date = date; o.active = active; o.version = version; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int print_sanat_id { get { return _print_sanat_id; } set { if (_print_sanat_id == value) return; ReportPropertyChanging("print_sanat_id"); _print_sanat_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("print_sanat_id"); } }
        private int _print_sanat_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string print_code { get { return _print_code; } set { ReportPropertyChanging("print_code"); _print_code = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("print_code"); } }
        private string _print_code;

        [EdmScalarPropertyAttribute()]
        public DateTime? date { get { return _date; } set { ReportPropertyChanging("date"); _date = StructuralObject.SetValidValue(value); ReportPropertyChanged("date"); } }
        private DateTime? _date;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int version { get { return _version; } set { ReportPropertyChanging("version"); _version = StructuralObject.SetValidValue(value); ReportPropertyChanged("version"); } }
        private int _version;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool can_use_natural { get { return _can_use_natural; } set { ReportPropertyChanging("can_use_natural"); _can_use_natural = StructuralObject.SetValidValue(value); ReportPropertyChanged("can_use_natural"); } }
        private bool _can_use_natural;

        [EdmScalarPropertyAttribute()]
        public string city { get { return _city; } set { ReportPropertyChanging("city"); _city = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("city"); } }
        private string _city;

        [EdmScalarPropertyAttribute()]
        public string dct_stamp { get { return _dct_stamp; } set { ReportPropertyChanging("dct_stamp"); _dct_stamp = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("dct_stamp"); } }
        private string _dct_stamp;

        [EdmScalarPropertyAttribute()]
        public string doctor_id { get { return _doctor_id; } set { ReportPropertyChanging("doctor_id"); _doctor_id = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("doctor_id"); } }
        private string _doctor_id;

        [EdmScalarPropertyAttribute()]
        public string doctor_name { get { return _doctor_name; } set { ReportPropertyChanging("doctor_name"); _doctor_name = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("doctor_name"); } }
        private string _doctor_name;

        [EdmScalarPropertyAttribute()]
        public string doctor_surname { get { return _doctor_surname; } set { ReportPropertyChanging("doctor_surname"); _doctor_surname = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("doctor_surname"); } }
        private string _doctor_surname;

        [EdmScalarPropertyAttribute()]
        public string exam { get { return _exam; } set { ReportPropertyChanging("exam"); _exam = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("exam"); } }
        private string _exam;

        [EdmScalarPropertyAttribute()]
        public string icd_code_main { get { return _icd_code_main; } set { ReportPropertyChanging("icd_code_main"); _icd_code_main = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("icd_code_main"); } }
        private string _icd_code_main;

        [EdmScalarPropertyAttribute()]
        public string icd_code_other_1 { get { return _icd_code_other_1; } set { ReportPropertyChanging("icd_code_other_1"); _icd_code_other_1 = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("icd_code_other_1"); } }
        private string _icd_code_other_1;

        [EdmScalarPropertyAttribute()]
        public string icd_code_other_2 { get { return _icd_code_other_2; } set { ReportPropertyChanging("icd_code_other_2"); _icd_code_other_2 = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("icd_code_other_2"); } }
        private string _icd_code_other_2;

        [EdmScalarPropertyAttribute()]
        public string icd_main { get { return _icd_main; } set { ReportPropertyChanging("icd_main"); _icd_main = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("icd_main"); } }
        private string _icd_main;

        [EdmScalarPropertyAttribute()]
        public string icd_other_1 { get { return _icd_other_1; } set { ReportPropertyChanging("icd_other_1"); _icd_other_1 = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("icd_other_1"); } }
        private string _icd_other_1;

        [EdmScalarPropertyAttribute()]
        public string icd_other_2 { get { return _icd_other_2; } set { ReportPropertyChanging("icd_other_2"); _icd_other_2 = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("icd_other_2"); } }
        private string _icd_other_2;

        [EdmScalarPropertyAttribute()]
        public string inoculation { get { return _inoculation; } set { ReportPropertyChanging("inoculation"); _inoculation = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("inoculation"); } }
        private string _inoculation;

        [EdmScalarPropertyAttribute()]
        public string ins_nfz_code { get { return _ins_nfz_code; } set { ReportPropertyChanging("ins_nfz_code"); _ins_nfz_code = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("ins_nfz_code"); } }
        private string _ins_nfz_code;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool is_rehab { get { return _is_rehab; } set { ReportPropertyChanging("is_rehab"); _is_rehab = StructuralObject.SetValidValue(value); ReportPropertyChanged("is_rehab"); } }
        private bool _is_rehab;

        [EdmScalarPropertyAttribute()]
        public string payer_code { get { return _payer_code; } set { ReportPropertyChanging("payer_code"); _payer_code = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("payer_code"); } }
        private string _payer_code;

        [EdmScalarPropertyAttribute()]
        public string pt_address { get { return _pt_address; } set { ReportPropertyChanging("pt_address"); _pt_address = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_address"); } }
        private string _pt_address;

        [EdmScalarPropertyAttribute()]
        public string pt_address_forw { get { return _pt_address_forw; } set { ReportPropertyChanging("pt_address_forw"); _pt_address_forw = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_address_forw"); } }
        private string _pt_address_forw;

        [EdmScalarPropertyAttribute()]
        public string pt_birth_date { get { return _pt_birth_date; } set { ReportPropertyChanging("pt_birth_date"); _pt_birth_date = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_birth_date"); } }
        private string _pt_birth_date;

        [EdmScalarPropertyAttribute()]
        public string pt_breath { get { return _pt_breath; } set { ReportPropertyChanging("pt_breath"); _pt_breath = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_breath"); } }
        private string _pt_breath;

        [EdmScalarPropertyAttribute()]
        public string pt_breath_nyha { get { return _pt_breath_nyha; } set { ReportPropertyChanging("pt_breath_nyha"); _pt_breath_nyha = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_breath_nyha"); } }
        private string _pt_breath_nyha;

        [EdmScalarPropertyAttribute()]
        public string pt_city { get { return _pt_city; } set { ReportPropertyChanging("pt_city"); _pt_city = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_city"); } }
        private string _pt_city;

        [EdmScalarPropertyAttribute()]
        public string pt_city_2 { get { return _pt_city_2; } set { ReportPropertyChanging("pt_city_2"); _pt_city_2 = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_city_2"); } }
        private string _pt_city_2;

        [EdmScalarPropertyAttribute()]
        public string pt_digestive { get { return _pt_digestive; } set { ReportPropertyChanging("pt_digestive"); _pt_digestive = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_digestive"); } }
        private string _pt_digestive;

        [EdmScalarPropertyAttribute()]
        public string pt_ekg { get { return _pt_ekg; } set { ReportPropertyChanging("pt_ekg"); _pt_ekg = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_ekg"); } }
        private string _pt_ekg;

        [EdmScalarPropertyAttribute()]
        public string pt_first_name { get { return _pt_first_name; } set { ReportPropertyChanging("pt_first_name"); _pt_first_name = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_first_name"); } }
        private string _pt_first_name;

        [EdmScalarPropertyAttribute()]
        public string pt_flat_number { get { return _pt_flat_number; } set { ReportPropertyChanging("pt_flat_number"); _pt_flat_number = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_flat_number"); } }
        private string _pt_flat_number;

        [EdmScalarPropertyAttribute()]
        public string pt_flat_number_2 { get { return _pt_flat_number_2; } set { ReportPropertyChanging("pt_flat_number_2"); _pt_flat_number_2 = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_flat_number_2"); } }
        private string _pt_flat_number_2;

        [EdmScalarPropertyAttribute()]
        public string pt_height { get { return _pt_height; } set { ReportPropertyChanging("pt_height"); _pt_height = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_height"); } }
        private string _pt_height;

        [EdmScalarPropertyAttribute()]
        public string pt_house_number { get { return _pt_house_number; } set { ReportPropertyChanging("pt_house_number"); _pt_house_number = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_house_number"); } }
        private string _pt_house_number;

        [EdmScalarPropertyAttribute()]
        public string pt_house_number_2 { get { return _pt_house_number_2; } set { ReportPropertyChanging("pt_house_number_2"); _pt_house_number_2 = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_house_number_2"); } }
        private string _pt_house_number_2;

        [EdmScalarPropertyAttribute()]
        public string pt_morf { get { return _pt_morf; } set { ReportPropertyChanging("pt_morf"); _pt_morf = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_morf"); } }
        private string _pt_morf;

        [EdmScalarPropertyAttribute()]
        public string pt_motion { get { return _pt_motion; } set { ReportPropertyChanging("pt_motion"); _pt_motion = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_motion"); } }
        private string _pt_motion;

        [EdmScalarPropertyAttribute()]
        public string pt_move_support { get { return _pt_move_support; } set { ReportPropertyChanging("pt_move_support"); _pt_move_support = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_move_support"); } }
        private string _pt_move_support;

        [EdmScalarPropertyAttribute()]
        public string pt_name { get { return _pt_name; } set { ReportPropertyChanging("pt_name"); _pt_name = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_name"); } }
        private string _pt_name;

        [EdmScalarPropertyAttribute()]
        public string pt_nervous { get { return _pt_nervous; } set { ReportPropertyChanging("pt_nervous"); _pt_nervous = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_nervous"); } }
        private string _pt_nervous;

        [EdmScalarPropertyAttribute()]
        public string pt_ob { get { return _pt_ob; } set { ReportPropertyChanging("pt_ob"); _pt_ob = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_ob"); } }
        private string _pt_ob;

        [EdmScalarPropertyAttribute()]
        public bool? pt_oncological_treatment { get { return _pt_oncological_treatment; } set { ReportPropertyChanging("pt_oncological_treatment"); _pt_oncological_treatment = StructuralObject.SetValidValue(value); ReportPropertyChanged("pt_oncological_treatment"); } }
        private bool? _pt_oncological_treatment;

        [EdmScalarPropertyAttribute()]
        public string pt_other { get { return _pt_other; } set { ReportPropertyChanging("pt_other"); _pt_other = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_other"); } }
        private string _pt_other;

        [EdmScalarPropertyAttribute()]
        public string pt_pesel { get { return _pt_pesel; } set { ReportPropertyChanging("pt_pesel"); _pt_pesel = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_pesel"); } }
        private string _pt_pesel;

        [EdmScalarPropertyAttribute()]
        public string pt_phone { get { return _pt_phone; } set { ReportPropertyChanging("pt_phone"); _pt_phone = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_phone"); } }
        private string _pt_phone;

        [EdmScalarPropertyAttribute()]
        public string pt_pulse { get { return _pt_pulse; } set { ReportPropertyChanging("pt_pulse"); _pt_pulse = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_pulse"); } }
        private string _pt_pulse;

        [EdmScalarPropertyAttribute()]
        public string pt_rr1 { get { return _pt_rr1; } set { ReportPropertyChanging("pt_rr1"); _pt_rr1 = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_rr1"); } }
        private string _pt_rr1;

        [EdmScalarPropertyAttribute()]
        public string pt_rr2 { get { return _pt_rr2; } set { ReportPropertyChanging("pt_rr2"); _pt_rr2 = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_rr2"); } }
        private string _pt_rr2;

        [EdmScalarPropertyAttribute()]
        public string pt_rtg_chest { get { return _pt_rtg_chest; } set { ReportPropertyChanging("pt_rtg_chest"); _pt_rtg_chest = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_rtg_chest"); } }
        private string _pt_rtg_chest;

        [EdmScalarPropertyAttribute()]
        public string pt_school { get { return _pt_school; } set { ReportPropertyChanging("pt_school"); _pt_school = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_school"); } }
        private string _pt_school;

        [EdmScalarPropertyAttribute()]
        public bool? pt_self_move { get { return _pt_self_move; } set { ReportPropertyChanging("pt_self_move"); _pt_self_move = StructuralObject.SetValidValue(value); ReportPropertyChanged("pt_self_move"); } }
        private bool? _pt_self_move;

        [EdmScalarPropertyAttribute()]
        public bool? pt_selfability { get { return _pt_selfability; } set { ReportPropertyChanging("pt_selfability"); _pt_selfability = StructuralObject.SetValidValue(value); ReportPropertyChanged("pt_selfability"); } }
        private bool? _pt_selfability;

        [EdmScalarPropertyAttribute()]
        public string pt_sex { get { return _pt_sex; } set { ReportPropertyChanging("pt_sex"); _pt_sex = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_sex"); } }
        private string _pt_sex;

        [EdmScalarPropertyAttribute()]
        public string pt_skin { get { return _pt_skin; } set { ReportPropertyChanging("pt_skin"); _pt_skin = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_skin"); } }
        private string _pt_skin;

        [EdmScalarPropertyAttribute()]
        public string pt_street { get { return _pt_street; } set { ReportPropertyChanging("pt_street"); _pt_street = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_street"); } }
        private string _pt_street;

        [EdmScalarPropertyAttribute()]
        public string pt_street_2 { get { return _pt_street_2; } set { ReportPropertyChanging("pt_street_2"); _pt_street_2 = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_street_2"); } }
        private string _pt_street_2;

        [EdmScalarPropertyAttribute()]
        public string pt_surname { get { return _pt_surname; } set { ReportPropertyChanging("pt_surname"); _pt_surname = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_surname"); } }
        private string _pt_surname;

        [EdmScalarPropertyAttribute()]
        public string pt_teryt { get { return _pt_teryt; } set { ReportPropertyChanging("pt_teryt"); _pt_teryt = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_teryt"); } }
        private string _pt_teryt;

        [EdmScalarPropertyAttribute()]
        public string pt_tutor { get { return _pt_tutor; } set { ReportPropertyChanging("pt_tutor"); _pt_tutor = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_tutor"); } }
        private string _pt_tutor;

        [EdmScalarPropertyAttribute()]
        public string pt_tutor_pesel { get { return _pt_tutor_pesel; } set { ReportPropertyChanging("pt_tutor_pesel"); _pt_tutor_pesel = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_tutor_pesel"); } }
        private string _pt_tutor_pesel;

        [EdmScalarPropertyAttribute()]
        public string pt_urin_exam { get { return _pt_urin_exam; } set { ReportPropertyChanging("pt_urin_exam"); _pt_urin_exam = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_urin_exam"); } }
        private string _pt_urin_exam;

        [EdmScalarPropertyAttribute()]
        public string pt_urinary { get { return _pt_urinary; } set { ReportPropertyChanging("pt_urinary"); _pt_urinary = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_urinary"); } }
        private string _pt_urinary;

        [EdmScalarPropertyAttribute()]
        public string pt_weight { get { return _pt_weight; } set { ReportPropertyChanging("pt_weight"); _pt_weight = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_weight"); } }
        private string _pt_weight;

        [EdmScalarPropertyAttribute()]
        public string pt_zip_code { get { return _pt_zip_code; } set { ReportPropertyChanging("pt_zip_code"); _pt_zip_code = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_zip_code"); } }
        private string _pt_zip_code;

        [EdmScalarPropertyAttribute()]
        public string pt_zip_code_2 { get { return _pt_zip_code_2; } set { ReportPropertyChanging("pt_zip_code_2"); _pt_zip_code_2 = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_zip_code_2"); } }
        private string _pt_zip_code_2;

        [EdmScalarPropertyAttribute()]
        public string reason { get { return _reason; } set { ReportPropertyChanging("reason"); _reason = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("reason"); } }
        private string _reason;

        [EdmScalarPropertyAttribute()]
        public string resort_history { get { return _resort_history; } set { ReportPropertyChanging("resort_history"); _resort_history = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("resort_history"); } }
        private string _resort_history;

        [EdmScalarPropertyAttribute()]
        public string sanat_type { get { return _sanat_type; } set { ReportPropertyChanging("sanat_type"); _sanat_type = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("sanat_type"); } }
        private string _sanat_type;

        [EdmScalarPropertyAttribute()]
        public string treat_type { get { return _treat_type; } set { ReportPropertyChanging("treat_type"); _treat_type = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("treat_type"); } }
        private string _treat_type;

        [EdmScalarPropertyAttribute()]
        public string tutor_first_name { get { return _tutor_first_name; } set { ReportPropertyChanging("tutor_first_name"); _tutor_first_name = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("tutor_first_name"); } }
        private string _tutor_first_name;

        [EdmScalarPropertyAttribute()]
        public string tutor_surname { get { return _tutor_surname; } set { ReportPropertyChanging("tutor_surname"); _tutor_surname = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("tutor_surname"); } }
        private string _tutor_surname;

        [EdmScalarPropertyAttribute()]
        public string unit { get { return _unit; } set { ReportPropertyChanging("unit"); _unit = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("unit"); } }
        private string _unit;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int ver { get { return _ver; } set { ReportPropertyChanging("ver"); _ver = StructuralObject.SetValidValue(value); ReportPropertyChanged("ver"); } }
        private int _ver;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_print_sanat_visits", "visits")]
        public visits visits { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_print_sanat_visits", "visits").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_print_sanat_visits", "visits").Value = value; } }
        public EntityReference<visits> visitsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_print_sanat_visits", "visits"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visits>("gabonetModel.FK_print_sanat_visits", "visits", value); } }
    }
}
