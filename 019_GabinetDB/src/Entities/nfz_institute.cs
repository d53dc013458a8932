namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_institute")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class nfz_institute : EntityObject
    {
        public static nfz_institute Createnfz_institute(int id, string institute_code, string name, string nip) { nfz_institute o = new nfz_institute(); o.id = id; o.institute_code = institute_code; o.name = name; o.nip = nip; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string institute_code { get { return _institute_code; } set { ReportPropertyChanging("institute_code"); _institute_code = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("institute_code"); } }
        private string _institute_code;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string name { get { return _name; } set { ReportPropertyChanging("name"); _name = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("name"); } }
        private string _name;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string nip { get { return _nip; } set { ReportPropertyChanging("nip"); _nip = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("nip"); } }
        private string _nip;

        [EdmScalarPropertyAttribute()]
        public string city { get { return _city; } set { ReportPropertyChanging("city"); _city = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("city"); } }
        private string _city;

        [EdmScalarPropertyAttribute()]
        public string flat_number { get { return _flat_number; } set { ReportPropertyChanging("flat_number"); _flat_number = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("flat_number"); } }
        private string _flat_number;

        [EdmScalarPropertyAttribute()]
        public string house_number { get { return _house_number; } set { ReportPropertyChanging("house_number"); _house_number = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("house_number"); } }
        private string _house_number;

        [EdmScalarPropertyAttribute()]
        public string regon { get { return _regon; } set { ReportPropertyChanging("regon"); _regon = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("regon"); } }
        private string _regon;

        [EdmScalarPropertyAttribute()]
        public string street { get { return _street; } set { ReportPropertyChanging("street"); _street = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("street"); } }
        private string _street;

        [EdmScalarPropertyAttribute()]
        public string teryt { get { return _teryt; } set { ReportPropertyChanging("teryt"); _teryt = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("teryt"); } }
        private string _teryt;

        [EdmScalarPropertyAttribute()]
        public string teryt_city { get { return _teryt_city; } set { ReportPropertyChanging("teryt_city"); _teryt_city = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("teryt_city"); } }
        private string _teryt_city;

        [EdmScalarPropertyAttribute()]
        public string zipcode { get { return _zipcode; } set { ReportPropertyChanging("zipcode"); _zipcode = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("zipcode"); } }
        private string _zipcode;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_institute_institute", "institute")]
        public institute institute { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<institute>("gabonetModel.FK_nfz_institute_institute", "institute").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<institute>("gabonetModel.FK_nfz_institute_institute", "institute").Value = value; } }
        public EntityReference<institute> instituteReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<institute>("gabonetModel.FK_nfz_institute_institute", "institute"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<institute>("gabonetModel.FK_nfz_institute_institute", "institute", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_institute_nfz_contract_input", "nfz_contract_input")]
        public nfz_contract_input nfz_contract_input { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_input>("gabonetModel.FK_nfz_institute_nfz_contract_input", "nfz_contract_input").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_input>("gabonetModel.FK_nfz_institute_nfz_contract_input", "nfz_contract_input").Value = value; } }
        public EntityReference<nfz_contract_input> nfz_contract_inputReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_input>("gabonetModel.FK_nfz_institute_nfz_contract_input", "nfz_contract_input"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_contract_input>("gabonetModel.FK_nfz_institute_nfz_contract_input", "nfz_contract_input", value); } }
    }
}
