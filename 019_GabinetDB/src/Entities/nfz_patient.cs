namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_patient")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class nfz_patient : EntityObject
    {
        public static nfz_patient Createnfz_patient(int id, string ssn_kind, string ssn, string name, string surname) { nfz_patient o = new nfz_patient(); o.id = id; o.ssn_kind = ssn_kind; o.ssn = ssn; o.name = name; o.surname = surname; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string ssn_kind { get { return _ssn_kind; } set { ReportPropertyChanging("ssn_kind"); _ssn_kind = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("ssn_kind"); } }
        private string _ssn_kind;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string ssn { get { return _ssn; } set { ReportPropertyChanging("ssn"); _ssn = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("ssn"); } }
        private string _ssn;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string name { get { return _name; } set { ReportPropertyChanging("name"); _name = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("name"); } }
        private string _name;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string surname { get { return _surname; } set { ReportPropertyChanging("surname"); _surname = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("surname"); } }
        private string _surname;

        [EdmScalarPropertyAttribute()]
        public DateTime? birthdate { get { return _birthdate; } set { ReportPropertyChanging("birthdate"); _birthdate = StructuralObject.SetValidValue(value); ReportPropertyChanged("birthdate"); } }
        private DateTime? _birthdate;

        [EdmScalarPropertyAttribute()]
        public string city { get { return _city; } set { ReportPropertyChanging("city"); _city = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("city"); } }
        private string _city;

        [EdmScalarPropertyAttribute()]
        public string city_forw { get { return _city_forw; } set { ReportPropertyChanging("city_forw"); _city_forw = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("city_forw"); } }
        private string _city_forw;

        [EdmScalarPropertyAttribute()]
        public string flat_number { get { return _flat_number; } set { ReportPropertyChanging("flat_number"); _flat_number = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("flat_number"); } }
        private string _flat_number;

        [EdmScalarPropertyAttribute()]
        public string flat_number_forw { get { return _flat_number_forw; } set { ReportPropertyChanging("flat_number_forw"); _flat_number_forw = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("flat_number_forw"); } }
        private string _flat_number_forw;

        [EdmScalarPropertyAttribute()]
        public string house_number { get { return _house_number; } set { ReportPropertyChanging("house_number"); _house_number = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("house_number"); } }
        private string _house_number;

        [EdmScalarPropertyAttribute()]
        public string house_number_forw { get { return _house_number_forw; } set { ReportPropertyChanging("house_number_forw"); _house_number_forw = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("house_number_forw"); } }
        private string _house_number_forw;

        [EdmScalarPropertyAttribute()]
        public string street { get { return _street; } set { ReportPropertyChanging("street"); _street = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("street"); } }
        private string _street;

        [EdmScalarPropertyAttribute()]
        public string street_forw { get { return _street_forw; } set { ReportPropertyChanging("street_forw"); _street_forw = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("street_forw"); } }
        private string _street_forw;

        [EdmScalarPropertyAttribute()]
        public string teryt { get { return _teryt; } set { ReportPropertyChanging("teryt"); _teryt = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("teryt"); } }
        private string _teryt;

        [EdmScalarPropertyAttribute()]
        public string teryt_forw { get { return _teryt_forw; } set { ReportPropertyChanging("teryt_forw"); _teryt_forw = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("teryt_forw"); } }
        private string _teryt_forw;

        [EdmScalarPropertyAttribute()]
        public string zipcode { get { return _zipcode; } set { ReportPropertyChanging("zipcode"); _zipcode = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("zipcode"); } }
        private string _zipcode;

        [EdmScalarPropertyAttribute()]
        public string zipcode_forw { get { return _zipcode_forw; } set { ReportPropertyChanging("zipcode_forw"); _zipcode_forw = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("zipcode_forw"); } }
        private string _zipcode_forw;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_patient_countries", "countries")]
        public countries countries { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<countries>("gabonetModel.FK_nfz_patient_countries", "countries").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<countries>("gabonetModel.FK_nfz_patient_countries", "countries").Value = value; } }
        public EntityReference<countries> countriesReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<countries>("gabonetModel.FK_nfz_patient_countries", "countries"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<countries>("gabonetModel.FK_nfz_patient_countries", "countries", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_patient_patients", "patients")]
        public patients patients { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_nfz_patient_patients", "patients").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_nfz_patient_patients", "patients").Value = value; } }
        public EntityReference<patients> patientsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_nfz_patient_patients", "patients"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<patients>("gabonetModel.FK_nfz_patient_patients", "patients", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_patient_sexes", "sexes")]
        public sexes sexes { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<sexes>("gabonetModel.FK_nfz_patient_sexes", "sexes").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<sexes>("gabonetModel.FK_nfz_patient_sexes", "sexes").Value = value; } }
        public EntityReference<sexes> sexesReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<sexes>("gabonetModel.FK_nfz_patient_sexes", "sexes"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<sexes>("gabonetModel.FK_nfz_patient_sexes", "sexes", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_patient_ssn_type", "ssn_type")]
        public ssn_type ssn_type { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ssn_type>("gabonetModel.FK_nfz_patient_ssn_type", "ssn_type").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ssn_type>("gabonetModel.FK_nfz_patient_ssn_type", "ssn_type").Value = value; } }
        public EntityReference<ssn_type> ssn_typeReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ssn_type>("gabonetModel.FK_nfz_patient_ssn_type", "ssn_type"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ssn_type>("gabonetModel.FK_nfz_patient_ssn_type", "ssn_type", value); } }
    }
}
