namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_contract_subcontractor_place")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class nfz_contract_subcontractor_place : EntityObject
    {
        public static nfz_contract_subcontractor_place Createnfz_contract_subcontractor_place(int id, decimal nfz_id, string name, string res_code_7, string res_code_8) { nfz_contract_subcontractor_place o = new nfz_contract_subcontractor_place(); o.id = id; o.nfz_id = nfz_id; o.name = name; o.res_code_7 = res_code_7; o.res_code_8 = res_code_8; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public decimal nfz_id { get { return _nfz_id; } set { ReportPropertyChanging("nfz_id"); _nfz_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("nfz_id"); } }
        private decimal _nfz_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string name { get { return _name; } set { ReportPropertyChanging("name"); _name = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("name"); } }
        private string _name;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string res_code_7 { get { return _res_code_7; } set { ReportPropertyChanging("res_code_7"); _res_code_7 = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("res_code_7"); } }
        private string _res_code_7;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string res_code_8 { get { return _res_code_8; } set { ReportPropertyChanging("res_code_8"); _res_code_8 = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("res_code_8"); } }
        private string _res_code_8;

        [EdmScalarPropertyAttribute()]
        public string city { get { return _city; } set { ReportPropertyChanging("city"); _city = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("city"); } }
        private string _city;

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

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_contract_subcontractor_place_nfz_contract_contract_with_subcontractor", "nfz_contract_contract_with_subcontractor")]
        public nfz_contract_contract_with_subcontractor nfz_contract_contract_with_subcontractor { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_contract_with_subcontractor>("gabonetModel.FK_nfz_contract_subcontractor_place_nfz_contract_contract_with_subcontractor", "nfz_contract_contract_with_subcontractor").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_contract_with_subcontractor>("gabonetModel.FK_nfz_contract_subcontractor_place_nfz_contract_contract_with_subcontractor", "nfz_contract_contract_with_subcontractor").Value = value; } }
        public EntityReference<nfz_contract_contract_with_subcontractor> nfz_contract_contract_with_subcontractorReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_contract_with_subcontractor>("gabonetModel.FK_nfz_contract_subcontractor_place_nfz_contract_contract_with_subcontractor", "nfz_contract_contract_with_subcontractor"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_contract_contract_with_subcontractor>("gabonetModel.FK_nfz_contract_subcontractor_place_nfz_contract_contract_with_subcontractor", "nfz_contract_contract_with_subcontractor", value); } }
    }
}
