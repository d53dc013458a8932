namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="icd10_recomendation_card")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class icd10_recomendation_card : EntityObject
    {
        public static icd10_recomendation_card Createicd10_recomendation_card(int id, bool active) { icd10_recomendation_card o = new icd10_recomendation_card(); o.id = id; o.active = active; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_icd10_recomendation_card_recomendation_card", "recomendation_card")]
        public recomendation_card recomendation_card { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<recomendation_card>("gabonetModel.FK_icd10_recomendation_card_recomendation_card", "recomendation_card").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<recomendation_card>("gabonetModel.FK_icd10_recomendation_card_recomendation_card", "recomendation_card").Value = value; } }
        public EntityReference<recomendation_card> recomendation_cardReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<recomendation_card>("gabonetModel.FK_icd10_recomendation_card_recomendation_card", "recomendation_card"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<recomendation_card>("gabonetModel.FK_icd10_recomendation_card_recomendation_card", "recomendation_card", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_icd10_recomendation_card_icd10", "icd10")]
        public icd10 icd10 { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<icd10>("gabonetModel.FK_icd10_recomendation_card_icd10", "icd10").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<icd10>("gabonetModel.FK_icd10_recomendation_card_icd10", "icd10").Value = value; } }
        public EntityReference<icd10> icd10Reference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<icd10>("gabonetModel.FK_icd10_recomendation_card_icd10", "icd10"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<icd10>("gabonetModel.FK_icd10_recomendation_card_icd10", "icd10", value); } }
    }
}
