namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="visit_patient_archive")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class visit_patient_archive : EntityObject
    {
        public static visit_patient_archive Createvisit_patient_archive(int id, string name, string surname, bool one_address, bool active, byte[] timestamp, string staff_name, string staff_data, string cell_name, string cell_data, string unit_name) { visit_patient_archive o = new visit_patient_archive(); o.id = id; o.name = name; o.surname = surname; o.one_address = one_address; o.active = active; o.timestamp = timestamp; o.staff_name = staff_name; o.staff_data = staff_data; o.cell_name = cell_name; o.cell_data = cell_data; o.unit_name = unit_name; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string name { get { return _name; } set { ReportPropertyChanging("name"); _name = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("name"); } }
        private string _name;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string surname { get { return _surname; } set { ReportPropertyChanging("surname"); _surname = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("surname"); } }
        private string _surname;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool one_address { get { return _one_address; } set { ReportPropertyChanging("one_address"); _one_address = StructuralObject.SetValidValue(value); ReportPropertyChanged("one_address"); } }
        private bool _one_address;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public byte[] timestamp { get { return _timestamp; } set { ReportPropertyChanging("timestamp"); _timestamp = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("timestamp"); } }
        private byte[] _timestamp;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string staff_name { get { return _staff_name; } set { ReportPropertyChanging("staff_name"); _staff_name = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("staff_name"); } }
        private string _staff_name;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string staff_data { get { return _staff_data; } set { ReportPropertyChanging("staff_data"); _staff_data = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("staff_data"); } }
        private string _staff_data;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string cell_name { get { return _cell_name; } set { ReportPropertyChanging("cell_name"); _cell_name = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("cell_name"); } }
        private string _cell_name;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string cell_data { get { return _cell_data; } set { ReportPropertyChanging("cell_data"); _cell_data = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("cell_data"); } }
        private string _cell_data;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string unit_name { get { return _unit_name; } set { ReportPropertyChanging("unit_name"); _unit_name = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("unit_name"); } }
        private string _unit_name;

        [EdmScalarPropertyAttribute()]
        public string assurance_number { get { return _assurance_number; } set { ReportPropertyChanging("assurance_number"); _assurance_number = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("assurance_number"); } }
        private string _assurance_number;

        [EdmScalarPropertyAttribute()]
        public DateTime? birthdate { get { return _birthdate; } set { ReportPropertyChanging("birthdate"); _birthdate = StructuralObject.SetValidValue(value); ReportPropertyChanged("birthdate"); } }
        private DateTime? _birthdate;

        [EdmScalarPropertyAttribute()]
        public string birthplace { get { return _birthplace; } set { ReportPropertyChanging("birthplace"); _birthplace = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("birthplace"); } }
        private string _birthplace;

        [EdmScalarPropertyAttribute()]
        public short? blood_grp_idx { get { return _blood_grp_idx; } set { ReportPropertyChanging("blood_grp_idx"); _blood_grp_idx = StructuralObject.SetValidValue(value); ReportPropertyChanged("blood_grp_idx"); } }
        private short? _blood_grp_idx;

        [EdmScalarPropertyAttribute()]
        public string city { get { return _city; } set { ReportPropertyChanging("city"); _city = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("city"); } }
        private string _city;

        [EdmScalarPropertyAttribute()]
        public string cityForw { get { return _cityForw; } set { ReportPropertyChanging("cityForw"); _cityForw = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("cityForw"); } }
        private string _cityForw;

        [EdmScalarPropertyAttribute()]
        public string commmune { get { return _commmune; } set { ReportPropertyChanging("commmune"); _commmune = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("commmune"); } }
        private string _commmune;

        [EdmScalarPropertyAttribute()]
        public string commmuneForw { get { return _commmuneForw; } set { ReportPropertyChanging("commmuneForw"); _commmuneForw = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("commmuneForw"); } }
        private string _commmuneForw;

        [EdmScalarPropertyAttribute()]
        public short? county_idx { get { return _county_idx; } set { ReportPropertyChanging("county_idx"); _county_idx = StructuralObject.SetValidValue(value); ReportPropertyChanged("county_idx"); } }
        private short? _county_idx;

        [EdmScalarPropertyAttribute()]
        public short? county_idxForw { get { return _county_idxForw; } set { ReportPropertyChanging("county_idxForw"); _county_idxForw = StructuralObject.SetValidValue(value); ReportPropertyChanged("county_idxForw"); } }
        private short? _county_idxForw;

        [EdmScalarPropertyAttribute()]
        public DateTime? deathdate { get { return _deathdate; } set { ReportPropertyChanging("deathdate"); _deathdate = StructuralObject.SetValidValue(value); ReportPropertyChanged("deathdate"); } }
        private DateTime? _deathdate;

        [EdmScalarPropertyAttribute()]
        public string drinking_note { get { return _drinking_note; } set { ReportPropertyChanging("drinking_note"); _drinking_note = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("drinking_note"); } }
        private string _drinking_note;

        [EdmScalarPropertyAttribute()]
        public string drug_note { get { return _drug_note; } set { ReportPropertyChanging("drug_note"); _drug_note = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("drug_note"); } }
        private string _drug_note;

        [EdmScalarPropertyAttribute()]
        public string ekd { get { return _ekd; } set { ReportPropertyChanging("ekd"); _ekd = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("ekd"); } }
        private string _ekd;

        [EdmScalarPropertyAttribute()]
        public string file_id { get { return _file_id; } set { ReportPropertyChanging("file_id"); _file_id = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("file_id"); } }
        private string _file_id;

        [EdmScalarPropertyAttribute()]
        public string flat_number { get { return _flat_number; } set { ReportPropertyChanging("flat_number"); _flat_number = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("flat_number"); } }
        private string _flat_number;

        [EdmScalarPropertyAttribute()]
        public string flat_numberForw { get { return _flat_numberForw; } set { ReportPropertyChanging("flat_numberForw"); _flat_numberForw = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("flat_numberForw"); } }
        private string _flat_numberForw;

        [EdmScalarPropertyAttribute()]
        public string house_number { get { return _house_number; } set { ReportPropertyChanging("house_number"); _house_number = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("house_number"); } }
        private string _house_number;

        [EdmScalarPropertyAttribute()]
        public string house_numberForw { get { return _house_numberForw; } set { ReportPropertyChanging("house_numberForw"); _house_numberForw = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("house_numberForw"); } }
        private string _house_numberForw;

        [EdmScalarPropertyAttribute()]
        public bool? isdrinking { get { return _isdrinking; } set { ReportPropertyChanging("isdrinking"); _isdrinking = StructuralObject.SetValidValue(value); ReportPropertyChanged("isdrinking"); } }
        private bool? _isdrinking;

        [EdmScalarPropertyAttribute()]
        public bool? isdrug { get { return _isdrug; } set { ReportPropertyChanging("isdrug"); _isdrug = StructuralObject.SetValidValue(value); ReportPropertyChanged("isdrug"); } }
        private bool? _isdrug;

        [EdmScalarPropertyAttribute()]
        public bool? isnarco { get { return _isnarco; } set { ReportPropertyChanging("isnarco"); _isnarco = StructuralObject.SetValidValue(value); ReportPropertyChanged("isnarco"); } }
        private bool? _isnarco;

        [EdmScalarPropertyAttribute()]
        public bool? issmoker { get { return _issmoker; } set { ReportPropertyChanging("issmoker"); _issmoker = StructuralObject.SetValidValue(value); ReportPropertyChanged("issmoker"); } }
        private bool? _issmoker;

        [EdmScalarPropertyAttribute()]
        public string livecond { get { return _livecond; } set { ReportPropertyChanging("livecond"); _livecond = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("livecond"); } }
        private string _livecond;

        [EdmScalarPropertyAttribute()]
        public string narco_note { get { return _narco_note; } set { ReportPropertyChanging("narco_note"); _narco_note = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("narco_note"); } }
        private string _narco_note;

        [EdmScalarPropertyAttribute()]
        public string nip { get { return _nip; } set { ReportPropertyChanging("nip"); _nip = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("nip"); } }
        private string _nip;

        [EdmScalarPropertyAttribute()]
        public string other_note { get { return _other_note; } set { ReportPropertyChanging("other_note"); _other_note = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("other_note"); } }
        private string _other_note;

        [EdmScalarPropertyAttribute()]
        public int? payer_idx { get { return _payer_idx; } set { ReportPropertyChanging("payer_idx"); _payer_idx = StructuralObject.SetValidValue(value); ReportPropertyChanged("payer_idx"); } }
        private int? _payer_idx;

        [EdmScalarPropertyAttribute()]
        public string pesel { get { return _pesel; } set { ReportPropertyChanging("pesel"); _pesel = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pesel"); } }
        private string _pesel;

        [EdmScalarPropertyAttribute()]
        public string smoke_note { get { return _smoke_note; } set { ReportPropertyChanging("smoke_note"); _smoke_note = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("smoke_note"); } }
        private string _smoke_note;

        [EdmScalarPropertyAttribute()]
        public short? smoke_per_day { get { return _smoke_per_day; } set { ReportPropertyChanging("smoke_per_day"); _smoke_per_day = StructuralObject.SetValidValue(value); ReportPropertyChanged("smoke_per_day"); } }
        private short? _smoke_per_day;

        [EdmScalarPropertyAttribute()]
        public short? smoking_time { get { return _smoking_time; } set { ReportPropertyChanging("smoking_time"); _smoking_time = StructuralObject.SetValidValue(value); ReportPropertyChanged("smoking_time"); } }
        private short? _smoking_time;

        [EdmScalarPropertyAttribute()]
        public string ssn { get { return _ssn; } set { ReportPropertyChanging("ssn"); _ssn = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("ssn"); } }
        private string _ssn;

        [EdmScalarPropertyAttribute()]
        public byte? state_idx { get { return _state_idx; } set { ReportPropertyChanging("state_idx"); _state_idx = StructuralObject.SetValidValue(value); ReportPropertyChanged("state_idx"); } }
        private byte? _state_idx;

        [EdmScalarPropertyAttribute()]
        public byte? state_idxForw { get { return _state_idxForw; } set { ReportPropertyChanging("state_idxForw"); _state_idxForw = StructuralObject.SetValidValue(value); ReportPropertyChanged("state_idxForw"); } }
        private byte? _state_idxForw;

        [EdmScalarPropertyAttribute()]
        public string street { get { return _street; } set { ReportPropertyChanging("street"); _street = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("street"); } }
        private string _street;

        [EdmScalarPropertyAttribute()]
        public string streetForw { get { return _streetForw; } set { ReportPropertyChanging("streetForw"); _streetForw = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("streetForw"); } }
        private string _streetForw;

        [EdmScalarPropertyAttribute()]
        public string transcode { get { return _transcode; } set { ReportPropertyChanging("transcode"); _transcode = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("transcode"); } }
        private string _transcode;

        [EdmScalarPropertyAttribute()]
        public string transcodeForw { get { return _transcodeForw; } set { ReportPropertyChanging("transcodeForw"); _transcodeForw = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("transcodeForw"); } }
        private string _transcodeForw;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_patient_archive_commons", "commons")]
        public commons commons { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<commons>("gabonetModel.FK_visit_patient_archive_commons", "commons").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<commons>("gabonetModel.FK_visit_patient_archive_commons", "commons").Value = value; } }
        public EntityReference<commons> commonsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<commons>("gabonetModel.FK_visit_patient_archive_commons", "commons"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<commons>("gabonetModel.FK_visit_patient_archive_commons", "commons", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_patient_archive_commons1", "commons")]
        public commons commons1 { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<commons>("gabonetModel.FK_visit_patient_archive_commons1", "commons").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<commons>("gabonetModel.FK_visit_patient_archive_commons1", "commons").Value = value; } }
        public EntityReference<commons> commons1Reference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<commons>("gabonetModel.FK_visit_patient_archive_commons1", "commons"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<commons>("gabonetModel.FK_visit_patient_archive_commons1", "commons", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_visit_patient_archive_countries", "countries")]
        public countries countries { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<countries>("gabonetModel.fk_visit_patient_archive_countries", "countries").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<countries>("gabonetModel.fk_visit_patient_archive_countries", "countries").Value = value; } }
        public EntityReference<countries> countriesReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<countries>("gabonetModel.fk_visit_patient_archive_countries", "countries"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<countries>("gabonetModel.fk_visit_patient_archive_countries", "countries", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_visit_patient_archive_countriesforw", "countries")]
        public countries countries1 { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<countries>("gabonetModel.fk_visit_patient_archive_countriesforw", "countries").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<countries>("gabonetModel.fk_visit_patient_archive_countriesforw", "countries").Value = value; } }
        public EntityReference<countries> countries1Reference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<countries>("gabonetModel.fk_visit_patient_archive_countriesforw", "countries"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<countries>("gabonetModel.fk_visit_patient_archive_countriesforw", "countries", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_visit_patient_archive_sexes", "sexes")]
        public sexes sexes { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<sexes>("gabonetModel.fk_visit_patient_archive_sexes", "sexes").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<sexes>("gabonetModel.fk_visit_patient_archive_sexes", "sexes").Value = value; } }
        public EntityReference<sexes> sexesReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<sexes>("gabonetModel.fk_visit_patient_archive_sexes", "sexes"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<sexes>("gabonetModel.fk_visit_patient_archive_sexes", "sexes", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_patient_archive_visits", "visits")]
        public visits visits { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_visit_patient_archive_visits", "visits").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_visit_patient_archive_visits", "visits").Value = value; } }
        public EntityReference<visits> visitsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_visit_patient_archive_visits", "visits"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visits>("gabonetModel.FK_visit_patient_archive_visits", "visits", value); } }
    }
}
