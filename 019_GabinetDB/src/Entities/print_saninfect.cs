namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="print_saninfect")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class print_saninfect : EntityObject
    {
        public static print_saninfect Createprint_saninfect(int print_saninfect_id, string print_code, DateTime date, bool active, bool ambulatory_treat, bool chem_poisoning, bool hospital_direc, int version) { print_saninfect o = new print_saninfect(); o.print_saninfect_id = print_saninfect_id; o.print_code = print_code; o.date = date; o.active = active; o.ambulatory_treat = ambulatory_treat; o.chem_poisoning = chem_poisoning; o.hospital_direc = hospital_direc; o.version = version; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int print_saninfect_id { get { return _print_saninfect_id; } set { if (_print_saninfect_id == value) return; ReportPropertyChanging("print_saninfect_id"); _print_saninfect_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("print_saninfect_id"); } }
        private int _print_saninfect_id;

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
        public bool ambulatory_treat { get { return _ambulatory_treat; } set { ReportPropertyChanging("ambulatory_treat"); _ambulatory_treat = StructuralObject.SetValidValue(value); ReportPropertyChanged("ambulatory_treat"); } }
        private bool _ambulatory_treat;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool chem_poisoning { get { return _chem_poisoning; } set { ReportPropertyChanging("chem_poisoning"); _chem_poisoning = StructuralObject.SetValidValue(value); ReportPropertyChanged("chem_poisoning"); } }
        private bool _chem_poisoning;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool hospital_direc { get { return _hospital_direc; } set { ReportPropertyChanging("hospital_direc"); _hospital_direc = StructuralObject.SetValidValue(value); ReportPropertyChanged("hospital_direc"); } }
        private bool _hospital_direc;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int version { get { return _version; } set { ReportPropertyChanging("version"); _version = StructuralObject.SetValidValue(value); ReportPropertyChanged("version"); } }
        private int _version;

        [EdmScalarPropertyAttribute()]
        public string @base { get { return _base; } set { ReportPropertyChanging("base"); _base = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("base"); } }
        private string _base;

        [EdmScalarPropertyAttribute()]
        public string chem_subs { get { return _chem_subs; } set { ReportPropertyChanging("chem_subs"); _chem_subs = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("chem_subs"); } }
        private string _chem_subs;

        [EdmScalarPropertyAttribute()]
        public string city { get { return _city; } set { ReportPropertyChanging("city"); _city = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("city"); } }
        private string _city;

        [EdmScalarPropertyAttribute()]
        public string dct_city { get { return _dct_city; } set { ReportPropertyChanging("dct_city"); _dct_city = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("dct_city"); } }
        private string _dct_city;

        [EdmScalarPropertyAttribute()]
        public string dct_flat { get { return _dct_flat; } set { ReportPropertyChanging("dct_flat"); _dct_flat = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("dct_flat"); } }
        private string _dct_flat;

        [EdmScalarPropertyAttribute()]
        public string dct_house { get { return _dct_house; } set { ReportPropertyChanging("dct_house"); _dct_house = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("dct_house"); } }
        private string _dct_house;

        [EdmScalarPropertyAttribute()]
        public string dct_phone { get { return _dct_phone; } set { ReportPropertyChanging("dct_phone"); _dct_phone = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("dct_phone"); } }
        private string _dct_phone;

        [EdmScalarPropertyAttribute()]
        public string dct_stamp { get { return _dct_stamp; } set { ReportPropertyChanging("dct_stamp"); _dct_stamp = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("dct_stamp"); } }
        private string _dct_stamp;

        [EdmScalarPropertyAttribute()]
        public string dct_street { get { return _dct_street; } set { ReportPropertyChanging("dct_street"); _dct_street = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("dct_street"); } }
        private string _dct_street;

        [EdmScalarPropertyAttribute()]
        public string hospital_address { get { return _hospital_address; } set { ReportPropertyChanging("hospital_address"); _hospital_address = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("hospital_address"); } }
        private string _hospital_address;

        [EdmScalarPropertyAttribute()]
        public string icd { get { return _icd; } set { ReportPropertyChanging("icd"); _icd = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("icd"); } }
        private string _icd;

        [EdmScalarPropertyAttribute()]
        public string icd_code { get { return _icd_code; } set { ReportPropertyChanging("icd_code"); _icd_code = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("icd_code"); } }
        private string _icd_code;

        [EdmScalarPropertyAttribute()]
        public DateTime? icd_date { get { return _icd_date; } set { ReportPropertyChanging("icd_date"); _icd_date = StructuralObject.SetValidValue(value); ReportPropertyChanged("icd_date"); } }
        private DateTime? _icd_date;

        [EdmScalarPropertyAttribute()]
        public string ins_reGOn { get { return _ins_reGOn; } set { ReportPropertyChanging("ins_reGOn"); _ins_reGOn = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("ins_reGOn"); } }
        private string _ins_reGOn;

        [EdmScalarPropertyAttribute()]
        public string ins_register_number { get { return _ins_register_number; } set { ReportPropertyChanging("ins_register_number"); _ins_register_number = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("ins_register_number"); } }
        private string _ins_register_number;

        [EdmScalarPropertyAttribute()]
        public string ins_specjal { get { return _ins_specjal; } set { ReportPropertyChanging("ins_specjal"); _ins_specjal = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("ins_specjal"); } }
        private string _ins_specjal;

        [EdmScalarPropertyAttribute()]
        public string ins_subject { get { return _ins_subject; } set { ReportPropertyChanging("ins_subject"); _ins_subject = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("ins_subject"); } }
        private string _ins_subject;

        [EdmScalarPropertyAttribute()]
        public string ins_teryt { get { return _ins_teryt; } set { ReportPropertyChanging("ins_teryt"); _ins_teryt = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("ins_teryt"); } }
        private string _ins_teryt;

        [EdmScalarPropertyAttribute()]
        public string other_base { get { return _other_base; } set { ReportPropertyChanging("other_base"); _other_base = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("other_base"); } }
        private string _other_base;

        [EdmScalarPropertyAttribute()]
        public DateTime? pt_birthdate { get { return _pt_birthdate; } set { ReportPropertyChanging("pt_birthdate"); _pt_birthdate = StructuralObject.SetValidValue(value); ReportPropertyChanged("pt_birthdate"); } }
        private DateTime? _pt_birthdate;

        [EdmScalarPropertyAttribute()]
        public string pt_city { get { return _pt_city; } set { ReportPropertyChanging("pt_city"); _pt_city = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_city"); } }
        private string _pt_city;

        [EdmScalarPropertyAttribute()]
        public string pt_city_forw { get { return _pt_city_forw; } set { ReportPropertyChanging("pt_city_forw"); _pt_city_forw = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_city_forw"); } }
        private string _pt_city_forw;

        [EdmScalarPropertyAttribute()]
        public string pt_commune { get { return _pt_commune; } set { ReportPropertyChanging("pt_commune"); _pt_commune = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_commune"); } }
        private string _pt_commune;

        [EdmScalarPropertyAttribute()]
        public string pt_commune_forw { get { return _pt_commune_forw; } set { ReportPropertyChanging("pt_commune_forw"); _pt_commune_forw = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_commune_forw"); } }
        private string _pt_commune_forw;

        [EdmScalarPropertyAttribute()]
        public string pt_first_name { get { return _pt_first_name; } set { ReportPropertyChanging("pt_first_name"); _pt_first_name = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_first_name"); } }
        private string _pt_first_name;

        [EdmScalarPropertyAttribute()]
        public string pt_flat { get { return _pt_flat; } set { ReportPropertyChanging("pt_flat"); _pt_flat = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_flat"); } }
        private string _pt_flat;

        [EdmScalarPropertyAttribute()]
        public string pt_flat_forw { get { return _pt_flat_forw; } set { ReportPropertyChanging("pt_flat_forw"); _pt_flat_forw = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_flat_forw"); } }
        private string _pt_flat_forw;

        [EdmScalarPropertyAttribute()]
        public bool? pt_foreign_country_infected { get { return _pt_foreign_country_infected; } set { ReportPropertyChanging("pt_foreign_country_infected"); _pt_foreign_country_infected = StructuralObject.SetValidValue(value); ReportPropertyChanged("pt_foreign_country_infected"); } }
        private bool? _pt_foreign_country_infected;

        [EdmScalarPropertyAttribute()]
        public string pt_foreign_country_infected_text { get { return _pt_foreign_country_infected_text; } set { ReportPropertyChanging("pt_foreign_country_infected_text"); _pt_foreign_country_infected_text = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_foreign_country_infected_text"); } }
        private string _pt_foreign_country_infected_text;

        [EdmScalarPropertyAttribute()]
        public bool? pt_hospital_infected { get { return _pt_hospital_infected; } set { ReportPropertyChanging("pt_hospital_infected"); _pt_hospital_infected = StructuralObject.SetValidValue(value); ReportPropertyChanged("pt_hospital_infected"); } }
        private bool? _pt_hospital_infected;

        [EdmScalarPropertyAttribute()]
        public string pt_house { get { return _pt_house; } set { ReportPropertyChanging("pt_house"); _pt_house = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_house"); } }
        private string _pt_house;

        [EdmScalarPropertyAttribute()]
        public string pt_house_forw { get { return _pt_house_forw; } set { ReportPropertyChanging("pt_house_forw"); _pt_house_forw = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_house_forw"); } }
        private string _pt_house_forw;

        [EdmScalarPropertyAttribute()]
        public string pt_name { get { return _pt_name; } set { ReportPropertyChanging("pt_name"); _pt_name = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_name"); } }
        private string _pt_name;

        [EdmScalarPropertyAttribute()]
        public string pt_nationality { get { return _pt_nationality; } set { ReportPropertyChanging("pt_nationality"); _pt_nationality = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_nationality"); } }
        private string _pt_nationality;

        [EdmScalarPropertyAttribute()]
        public string pt_other_document { get { return _pt_other_document; } set { ReportPropertyChanging("pt_other_document"); _pt_other_document = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_other_document"); } }
        private string _pt_other_document;

        [EdmScalarPropertyAttribute()]
        public string pt_pesel { get { return _pt_pesel; } set { ReportPropertyChanging("pt_pesel"); _pt_pesel = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_pesel"); } }
        private string _pt_pesel;

        [EdmScalarPropertyAttribute()]
        public string pt_second_name { get { return _pt_second_name; } set { ReportPropertyChanging("pt_second_name"); _pt_second_name = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_second_name"); } }
        private string _pt_second_name;

        [EdmScalarPropertyAttribute()]
        public string pt_sex { get { return _pt_sex; } set { ReportPropertyChanging("pt_sex"); _pt_sex = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_sex"); } }
        private string _pt_sex;

        [EdmScalarPropertyAttribute()]
        public string pt_street { get { return _pt_street; } set { ReportPropertyChanging("pt_street"); _pt_street = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_street"); } }
        private string _pt_street;

        [EdmScalarPropertyAttribute()]
        public string pt_street_forw { get { return _pt_street_forw; } set { ReportPropertyChanging("pt_street_forw"); _pt_street_forw = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_street_forw"); } }
        private string _pt_street_forw;

        [EdmScalarPropertyAttribute()]
        public string pt_transcode { get { return _pt_transcode; } set { ReportPropertyChanging("pt_transcode"); _pt_transcode = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_transcode"); } }
        private string _pt_transcode;

        [EdmScalarPropertyAttribute()]
        public string pt_transcode_forw { get { return _pt_transcode_forw; } set { ReportPropertyChanging("pt_transcode_forw"); _pt_transcode_forw = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_transcode_forw"); } }
        private string _pt_transcode_forw;

        [EdmScalarPropertyAttribute()]
        public bool? pt_vaccinated { get { return _pt_vaccinated; } set { ReportPropertyChanging("pt_vaccinated"); _pt_vaccinated = StructuralObject.SetValidValue(value); ReportPropertyChanged("pt_vaccinated"); } }
        private bool? _pt_vaccinated;

        [EdmScalarPropertyAttribute()]
        public string pt_vaccinated_text { get { return _pt_vaccinated_text; } set { ReportPropertyChanging("pt_vaccinated_text"); _pt_vaccinated_text = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_vaccinated_text"); } }
        private string _pt_vaccinated_text;

        [EdmScalarPropertyAttribute()]
        public string pt_work_name_address { get { return _pt_work_name_address; } set { ReportPropertyChanging("pt_work_name_address"); _pt_work_name_address = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pt_work_name_address"); } }
        private string _pt_work_name_address;

        [EdmScalarPropertyAttribute()]
        public string sanit_address { get { return _sanit_address; } set { ReportPropertyChanging("sanit_address"); _sanit_address = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("sanit_address"); } }
        private string _sanit_address;

        [EdmScalarPropertyAttribute()]
        public bool? sanit_border { get { return _sanit_border; } set { ReportPropertyChanging("sanit_border"); _sanit_border = StructuralObject.SetValidValue(value); ReportPropertyChanged("sanit_border"); } }
        private bool? _sanit_border;

        [EdmScalarPropertyAttribute()]
        public bool? suspicion { get { return _suspicion; } set { ReportPropertyChanging("suspicion"); _suspicion = StructuralObject.SetValidValue(value); ReportPropertyChanged("suspicion"); } }
        private bool? _suspicion;

        [EdmScalarPropertyAttribute()]
        public DateTime? symptom_date { get { return _symptom_date; } set { ReportPropertyChanging("symptom_date"); _symptom_date = StructuralObject.SetValidValue(value); ReportPropertyChanged("symptom_date"); } }
        private DateTime? _symptom_date;

        [EdmScalarPropertyAttribute()]
        public string unit { get { return _unit; } set { ReportPropertyChanging("unit"); _unit = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("unit"); } }
        private string _unit;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int ver { get { return _ver; } set { ReportPropertyChanging("ver"); _ver = StructuralObject.SetValidValue(value); ReportPropertyChanged("ver"); } }
        private int _ver;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_print_saninfect_visits", "visits")]
        public visits visits { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_print_saninfect_visits", "visits").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_print_saninfect_visits", "visits").Value = value; } }
        public EntityReference<visits> visitsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_print_saninfect_visits", "visits"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visits>("gabonetModel.FK_print_saninfect_visits", "visits", value); } }
    }
}
