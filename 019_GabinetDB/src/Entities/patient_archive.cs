namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="patient_archive")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class patient_archive : EntityObject
    {
        public static patient_archive Createpatient_archive(int id, string name, string surname, bool one_address, bool active, bool is_active, string mother_name, string father_name, DateTime archive_date) { patient_archive o = new patient_archive(); o.id = id; o.name = name; o.surname = surname; o.one_address = one_address; o.active = active; o.is_active = is_active; o.mother_name = mother_name; o.father_name = father_name; o.archive_date = archive_date; return o; }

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
        public bool is_active { get { return _is_active; } set { ReportPropertyChanging("is_active"); _is_active = StructuralObject.SetValidValue(value); ReportPropertyChanged("is_active"); } }
        private bool _is_active;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string mother_name { get { return _mother_name; } set { ReportPropertyChanging("mother_name"); _mother_name = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("mother_name"); } }
        private string _mother_name;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string father_name { get { return _father_name; } set { ReportPropertyChanging("father_name"); _father_name = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("father_name"); } }
        private string _father_name;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public DateTime archive_date { get { return _archive_date; } set { ReportPropertyChanging("archive_date"); _archive_date = StructuralObject.SetValidValue(value); ReportPropertyChanged("archive_date"); } }
        private DateTime _archive_date;

        [EdmScalarPropertyAttribute()]
        public string assurance_number { get { return _assurance_number; } set { ReportPropertyChanging("assurance_number"); _assurance_number = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("assurance_number"); } }
        private string _assurance_number;

        [EdmScalarPropertyAttribute()]
        public bool? auth_dead { get { return _auth_dead; } set { ReportPropertyChanging("auth_dead"); _auth_dead = StructuralObject.SetValidValue(value); ReportPropertyChanged("auth_dead"); } }
        private bool? _auth_dead;

        [EdmScalarPropertyAttribute()]
        public string auth_dead_address { get { return _auth_dead_address; } set { ReportPropertyChanging("auth_dead_address"); _auth_dead_address = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("auth_dead_address"); } }
        private string _auth_dead_address;

        [EdmScalarPropertyAttribute()]
        public string auth_dead_name { get { return _auth_dead_name; } set { ReportPropertyChanging("auth_dead_name"); _auth_dead_name = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("auth_dead_name"); } }
        private string _auth_dead_name;

        [EdmScalarPropertyAttribute()]
        public string auth_dead_pesel { get { return _auth_dead_pesel; } set { ReportPropertyChanging("auth_dead_pesel"); _auth_dead_pesel = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("auth_dead_pesel"); } }
        private string _auth_dead_pesel;

        [EdmScalarPropertyAttribute()]
        public string auth_dead_surname { get { return _auth_dead_surname; } set { ReportPropertyChanging("auth_dead_surname"); _auth_dead_surname = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("auth_dead_surname"); } }
        private string _auth_dead_surname;

        [EdmScalarPropertyAttribute()]
        public bool? auth_doc { get { return _auth_doc; } set { ReportPropertyChanging("auth_doc"); _auth_doc = StructuralObject.SetValidValue(value); ReportPropertyChanged("auth_doc"); } }
        private bool? _auth_doc;

        [EdmScalarPropertyAttribute()]
        public string auth_doc_address { get { return _auth_doc_address; } set { ReportPropertyChanging("auth_doc_address"); _auth_doc_address = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("auth_doc_address"); } }
        private string _auth_doc_address;

        [EdmScalarPropertyAttribute()]
        public string auth_doc_name { get { return _auth_doc_name; } set { ReportPropertyChanging("auth_doc_name"); _auth_doc_name = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("auth_doc_name"); } }
        private string _auth_doc_name;

        [EdmScalarPropertyAttribute()]
        public string auth_doc_pesel { get { return _auth_doc_pesel; } set { ReportPropertyChanging("auth_doc_pesel"); _auth_doc_pesel = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("auth_doc_pesel"); } }
        private string _auth_doc_pesel;

        [EdmScalarPropertyAttribute()]
        public string auth_doc_surname { get { return _auth_doc_surname; } set { ReportPropertyChanging("auth_doc_surname"); _auth_doc_surname = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("auth_doc_surname"); } }
        private string _auth_doc_surname;

        [EdmScalarPropertyAttribute()]
        public bool? auth_inf { get { return _auth_inf; } set { ReportPropertyChanging("auth_inf"); _auth_inf = StructuralObject.SetValidValue(value); ReportPropertyChanged("auth_inf"); } }
        private bool? _auth_inf;

        [EdmScalarPropertyAttribute()]
        public string auth_inf_address { get { return _auth_inf_address; } set { ReportPropertyChanging("auth_inf_address"); _auth_inf_address = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("auth_inf_address"); } }
        private string _auth_inf_address;

        [EdmScalarPropertyAttribute()]
        public string auth_inf_name { get { return _auth_inf_name; } set { ReportPropertyChanging("auth_inf_name"); _auth_inf_name = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("auth_inf_name"); } }
        private string _auth_inf_name;

        [EdmScalarPropertyAttribute()]
        public string auth_inf_pesel { get { return _auth_inf_pesel; } set { ReportPropertyChanging("auth_inf_pesel"); _auth_inf_pesel = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("auth_inf_pesel"); } }
        private string _auth_inf_pesel;

        [EdmScalarPropertyAttribute()]
        public string auth_inf_surname { get { return _auth_inf_surname; } set { ReportPropertyChanging("auth_inf_surname"); _auth_inf_surname = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("auth_inf_surname"); } }
        private string _auth_inf_surname;

        [EdmScalarPropertyAttribute()]
        public DateTime? birthdate { get { return _birthdate; } set { ReportPropertyChanging("birthdate"); _birthdate = StructuralObject.SetValidValue(value); ReportPropertyChanged("birthdate"); } }
        private DateTime? _birthdate;

        [EdmScalarPropertyAttribute()]
        public string birthplace { get { return _birthplace; } set { ReportPropertyChanging("birthplace"); _birthplace = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("birthplace"); } }
        private string _birthplace;

        [EdmScalarPropertyAttribute()]
        public string cell_phone { get { return _cell_phone; } set { ReportPropertyChanging("cell_phone"); _cell_phone = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("cell_phone"); } }
        private string _cell_phone;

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
        public string email { get { return _email; } set { ReportPropertyChanging("email"); _email = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("email"); } }
        private string _email;

        [EdmScalarPropertyAttribute()]
        public string family_note { get { return _family_note; } set { ReportPropertyChanging("family_note"); _family_note = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("family_note"); } }
        private string _family_note;

        [EdmScalarPropertyAttribute()]
        public string file_id { get { return _file_id; } set { ReportPropertyChanging("file_id"); _file_id = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("file_id"); } }
        private string _file_id;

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
        public byte? kids { get { return _kids; } set { ReportPropertyChanging("kids"); _kids = StructuralObject.SetValidValue(value); ReportPropertyChanged("kids"); } }
        private byte? _kids;

        [EdmScalarPropertyAttribute()]
        public string livecond { get { return _livecond; } set { ReportPropertyChanging("livecond"); _livecond = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("livecond"); } }
        private string _livecond;

        [EdmScalarPropertyAttribute()]
        public string mother_surname { get { return _mother_surname; } set { ReportPropertyChanging("mother_surname"); _mother_surname = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("mother_surname"); } }
        private string _mother_surname;

        [EdmScalarPropertyAttribute()]
        public string narco_note { get { return _narco_note; } set { ReportPropertyChanging("narco_note"); _narco_note = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("narco_note"); } }
        private string _narco_note;

        [EdmScalarPropertyAttribute()]
        public string nip { get { return _nip; } set { ReportPropertyChanging("nip"); _nip = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("nip"); } }
        private string _nip;

        [EdmScalarPropertyAttribute()]
        public int? not_smoking_from { get { return _not_smoking_from; } set { ReportPropertyChanging("not_smoking_from"); _not_smoking_from = StructuralObject.SetValidValue(value); ReportPropertyChanged("not_smoking_from"); } }
        private int? _not_smoking_from;

        [EdmScalarPropertyAttribute()]
        public string notes { get { return _notes; } set { ReportPropertyChanging("notes"); _notes = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("notes"); } }
        private string _notes;

        [EdmScalarPropertyAttribute()]
        public string other_note { get { return _other_note; } set { ReportPropertyChanging("other_note"); _other_note = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("other_note"); } }
        private string _other_note;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int patient_archive_id { get { return _patient_archive_id; } set { ReportPropertyChanging("patient_archive_id"); _patient_archive_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("patient_archive_id"); } }
        private int _patient_archive_id;

        [EdmScalarPropertyAttribute()]
        public string pesel { get { return _pesel; } set { ReportPropertyChanging("pesel"); _pesel = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pesel"); } }
        private string _pesel;

        [EdmScalarPropertyAttribute()]
        public string phone { get { return _phone; } set { ReportPropertyChanging("phone"); _phone = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("phone"); } }
        private string _phone;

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
        public string work_addres { get { return _work_addres; } set { ReportPropertyChanging("work_addres"); _work_addres = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("work_addres"); } }
        private string _work_addres;

        [EdmScalarPropertyAttribute()]
        public string work_nip { get { return _work_nip; } set { ReportPropertyChanging("work_nip"); _work_nip = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("work_nip"); } }
        private string _work_nip;

        [EdmScalarPropertyAttribute()]
        public string workplace { get { return _workplace; } set { ReportPropertyChanging("workplace"); _workplace = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("workplace"); } }
        private string _workplace;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patient_archive_Address", "Address")]
        public Address Address { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Address>("gabonetModel.FK_patient_archive_Address", "Address").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Address>("gabonetModel.FK_patient_archive_Address", "Address").Value = value; } }
        public EntityReference<Address> AddressReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Address>("gabonetModel.FK_patient_archive_Address", "Address"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Address>("gabonetModel.FK_patient_archive_Address", "Address", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patient_archive_Address1", "Address")]
        public Address Address1 { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Address>("gabonetModel.FK_patient_archive_Address1", "Address").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Address>("gabonetModel.FK_patient_archive_Address1", "Address").Value = value; } }
        public EntityReference<Address> Address1Reference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Address>("gabonetModel.FK_patient_archive_Address1", "Address"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Address>("gabonetModel.FK_patient_archive_Address1", "Address", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patient_archive_education_level", "education_level")]
        public education_level education_level { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<education_level>("gabonetModel.FK_patient_archive_education_level", "education_level").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<education_level>("gabonetModel.FK_patient_archive_education_level", "education_level").Value = value; } }
        public EntityReference<education_level> education_levelReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<education_level>("gabonetModel.FK_patient_archive_education_level", "education_level"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<education_level>("gabonetModel.FK_patient_archive_education_level", "education_level", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patient_archive_marital_status", "marital_status")]
        public marital_status marital_status { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<marital_status>("gabonetModel.FK_patient_archive_marital_status", "marital_status").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<marital_status>("gabonetModel.FK_patient_archive_marital_status", "marital_status").Value = value; } }
        public EntityReference<marital_status> marital_statusReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<marital_status>("gabonetModel.FK_patient_archive_marital_status", "marital_status"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<marital_status>("gabonetModel.FK_patient_archive_marital_status", "marital_status", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patient_archive_patient_blood_grp", "patient_blood_grp")]
        public patient_blood_grp patient_blood_grp { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patient_blood_grp>("gabonetModel.FK_patient_archive_patient_blood_grp", "patient_blood_grp").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patient_blood_grp>("gabonetModel.FK_patient_archive_patient_blood_grp", "patient_blood_grp").Value = value; } }
        public EntityReference<patient_blood_grp> patient_blood_grpReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patient_blood_grp>("gabonetModel.FK_patient_archive_patient_blood_grp", "patient_blood_grp"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<patient_blood_grp>("gabonetModel.FK_patient_archive_patient_blood_grp", "patient_blood_grp", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_patient_archive_patient", "patients")]
        public patients patients { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.fk_patient_archive_patient", "patients").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.fk_patient_archive_patient", "patients").Value = value; } }
        public EntityReference<patients> patientsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.fk_patient_archive_patient", "patients"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<patients>("gabonetModel.fk_patient_archive_patient", "patients", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patient_archive_rights", "rights")]
        public rights rights { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<rights>("gabonetModel.FK_patient_archive_rights", "rights").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<rights>("gabonetModel.FK_patient_archive_rights", "rights").Value = value; } }
        public EntityReference<rights> rightsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<rights>("gabonetModel.FK_patient_archive_rights", "rights"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<rights>("gabonetModel.FK_patient_archive_rights", "rights", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_patient_archive_sexes", "sexes")]
        public sexes sexes { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<sexes>("gabonetModel.fk_patient_archive_sexes", "sexes").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<sexes>("gabonetModel.fk_patient_archive_sexes", "sexes").Value = value; } }
        public EntityReference<sexes> sexesReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<sexes>("gabonetModel.fk_patient_archive_sexes", "sexes"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<sexes>("gabonetModel.fk_patient_archive_sexes", "sexes", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patient_archive_ssn_type", "ssn_type")]
        public ssn_type ssn_type { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ssn_type>("gabonetModel.FK_patient_archive_ssn_type", "ssn_type").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ssn_type>("gabonetModel.FK_patient_archive_ssn_type", "ssn_type").Value = value; } }
        public EntityReference<ssn_type> ssn_typeReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ssn_type>("gabonetModel.FK_patient_archive_ssn_type", "ssn_type"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ssn_type>("gabonetModel.FK_patient_archive_ssn_type", "ssn_type", value); } }
    }
}
