namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_contract_period_of_settlement")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class nfz_contract_period_of_settlement : EntityObject
    {
        public static nfz_contract_period_of_settlement Createnfz_contract_period_of_settlement(int id) { nfz_contract_period_of_settlement o = new nfz_contract_period_of_settlement(); o.id = id; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public decimal month_from { get { return _month_from; } set { ReportPropertyChanging("month_from"); _month_from = StructuralObject.SetValidValue(value); ReportPropertyChanged("month_from"); } }
        private decimal _month_from;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public decimal month_to { get { return _month_to; } set { ReportPropertyChanging("month_to"); _month_to = StructuralObject.SetValidValue(value); ReportPropertyChanged("month_to"); } }
        private decimal _month_to;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_contract_period_of_settlement_nfz_contract_data", "nfz_contract_data")]
        public nfz_contract_data nfz_contract_data { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_data>("gabonetModel.FK_nfz_contract_period_of_settlement_nfz_contract_data", "nfz_contract_data").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_data>("gabonetModel.FK_nfz_contract_period_of_settlement_nfz_contract_data", "nfz_contract_data").Value = value; } }
        public EntityReference<nfz_contract_data> nfz_contract_dataReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_data>("gabonetModel.FK_nfz_contract_period_of_settlement_nfz_contract_data", "nfz_contract_data"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_contract_data>("gabonetModel.FK_nfz_contract_period_of_settlement_nfz_contract_data", "nfz_contract_data", value); } }
    }
}
