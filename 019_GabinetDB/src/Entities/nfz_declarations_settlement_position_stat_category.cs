namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_declarations_settlement_position_stat_category")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class nfz_declarations_settlement_position_stat_category : EntityObject
    {
        public static nfz_declarations_settlement_position_stat_category Createnfz_declarations_settlement_position_stat_category(int id, string category_value, bool active, int value) { nfz_declarations_settlement_position_stat_category o = new nfz_declarations_settlement_position_stat_category(); o.id = id; o.category_value = category_value; o.active = active; o.value = value; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string category_value { get { return _category_value; } set { ReportPropertyChanging("category_value"); _category_value = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("category_value"); } }
        private string _category_value;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int value { get { return _value; } set { ReportPropertyChanging("value"); _value = StructuralObject.SetValidValue(value); ReportPropertyChanged("value"); } }
        private int _value;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_declarations_settlement_position_stat_category_nfz_declarations_settlement_position_stat", "nfz_declarations_settlement_position_stat")]
        public nfz_declarations_settlement_position_stat nfz_declarations_settlement_position_stat { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_declarations_settlement_position_stat>("gabonetModel.FK_nfz_declarations_settlement_position_stat_category_nfz_declarations_settlement_position_stat", "nfz_declarations_settlement_position_stat").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_declarations_settlement_position_stat>("gabonetModel.FK_nfz_declarations_settlement_position_stat_category_nfz_declarations_settlement_position_stat", "nfz_declarations_settlement_position_stat").Value = value; } }
        public EntityReference<nfz_declarations_settlement_position_stat> nfz_declarations_settlement_position_statReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_declarations_settlement_position_stat>("gabonetModel.FK_nfz_declarations_settlement_position_stat_category_nfz_declarations_settlement_position_stat", "nfz_declarations_settlement_position_stat"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_declarations_settlement_position_stat>("gabonetModel.FK_nfz_declarations_settlement_position_stat_category_nfz_declarations_settlement_position_stat", "nfz_declarations_settlement_position_stat", value); } }
    }
}
