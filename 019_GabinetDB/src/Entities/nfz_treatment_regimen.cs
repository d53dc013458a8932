namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_treatment_regimen")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class nfz_treatment_regimen : EntityObject
    {
        public static nfz_treatment_regimen Createnfz_treatment_regimen(int id, decimal nfz_id, string name, string symbol, string type, bool ind_agreement, bool status_active, decimal days_number) { nfz_treatment_regimen o = new nfz_treatment_regimen(); o.id = id; o.nfz_id = nfz_id; o.name = name; o.symbol = symbol; o.type = type; o.ind_agreement = ind_agreement; o.status_active = status_active; o.days_number = days_number; return o; }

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
        public string symbol { get { return _symbol; } set { ReportPropertyChanging("symbol"); _symbol = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("symbol"); } }
        private string _symbol;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string type { get { return _type; } set { ReportPropertyChanging("type"); _type = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("type"); } }
        private string _type;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool ind_agreement { get { return _ind_agreement; } set { ReportPropertyChanging("ind_agreement"); _ind_agreement = StructuralObject.SetValidValue(value); ReportPropertyChanged("ind_agreement"); } }
        private bool _ind_agreement;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool status_active { get { return _status_active; } set { ReportPropertyChanging("status_active"); _status_active = StructuralObject.SetValidValue(value); ReportPropertyChanged("status_active"); } }
        private bool _status_active;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public decimal days_number { get { return _days_number; } set { ReportPropertyChanging("days_number"); _days_number = StructuralObject.SetValidValue(value); ReportPropertyChanged("days_number"); } }
        private decimal _days_number;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_treatment_regimen_nfz_contract_input", "nfz_contract_input")]
        public nfz_contract_input nfz_contract_input { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_input>("gabonetModel.FK_nfz_treatment_regimen_nfz_contract_input", "nfz_contract_input").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_input>("gabonetModel.FK_nfz_treatment_regimen_nfz_contract_input", "nfz_contract_input").Value = value; } }
        public EntityReference<nfz_contract_input> nfz_contract_inputReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_contract_input>("gabonetModel.FK_nfz_treatment_regimen_nfz_contract_input", "nfz_contract_input"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_contract_input>("gabonetModel.FK_nfz_treatment_regimen_nfz_contract_input", "nfz_contract_input", value); } }
    }
}
