namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_message_error")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class nfz_message_error : EntityObject
    {
        public static nfz_message_error Createnfz_message_error(int id, string weight, string code, string description) { nfz_message_error o = new nfz_message_error(); o.id = id; o.weight = weight; o.code = code; o.description = description; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string weight { get { return _weight; } set { ReportPropertyChanging("weight"); _weight = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("weight"); } }
        private string _weight;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string code { get { return _code; } set { ReportPropertyChanging("code"); _code = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("code"); } }
        private string _code;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string description { get { return _description; } set { ReportPropertyChanging("description"); _description = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("description"); } }
        private string _description;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_message_error_nfz_message", "nfz_message")]
        public nfz_message nfz_message { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_message>("gabonetModel.FK_nfz_message_error_nfz_message", "nfz_message").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_message>("gabonetModel.FK_nfz_message_error_nfz_message", "nfz_message").Value = value; } }
        public EntityReference<nfz_message> nfz_messageReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_message>("gabonetModel.FK_nfz_message_error_nfz_message", "nfz_message"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_message>("gabonetModel.FK_nfz_message_error_nfz_message", "nfz_message", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_message_error_nfz_visit_confirmation", "nfz_visit_confirmation")]
        public nfz_visit_confirmation nfz_visit_confirmation { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_visit_confirmation>("gabonetModel.FK_nfz_message_error_nfz_visit_confirmation", "nfz_visit_confirmation").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_visit_confirmation>("gabonetModel.FK_nfz_message_error_nfz_visit_confirmation", "nfz_visit_confirmation").Value = value; } }
        public EntityReference<nfz_visit_confirmation> nfz_visit_confirmationReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_visit_confirmation>("gabonetModel.FK_nfz_message_error_nfz_visit_confirmation", "nfz_visit_confirmation"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_visit_confirmation>("gabonetModel.FK_nfz_message_error_nfz_visit_confirmation", "nfz_visit_confirmation", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_message_error_nfz_visit_settlement_position_confirmation", "nfz_visit_settlement_position_confirmation")]
        public nfz_visit_settlement_position_confirmation nfz_visit_settlement_position_confirmation { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_visit_settlement_position_confirmation>("gabonetModel.FK_nfz_message_error_nfz_visit_settlement_position_confirmation", "nfz_visit_settlement_position_confirmation").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_visit_settlement_position_confirmation>("gabonetModel.FK_nfz_message_error_nfz_visit_settlement_position_confirmation", "nfz_visit_settlement_position_confirmation").Value = value; } }
        public EntityReference<nfz_visit_settlement_position_confirmation> nfz_visit_settlement_position_confirmationReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_visit_settlement_position_confirmation>("gabonetModel.FK_nfz_message_error_nfz_visit_settlement_position_confirmation", "nfz_visit_settlement_position_confirmation"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_visit_settlement_position_confirmation>("gabonetModel.FK_nfz_message_error_nfz_visit_settlement_position_confirmation", "nfz_visit_settlement_position_confirmation", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_message_error_nfz_visits_set_confirmation", "nfz_visits_set_confirmation")]
        public nfz_visits_set_confirmation nfz_visits_set_confirmation { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_visits_set_confirmation>("gabonetModel.FK_nfz_message_error_nfz_visits_set_confirmation", "nfz_visits_set_confirmation").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_visits_set_confirmation>("gabonetModel.FK_nfz_message_error_nfz_visits_set_confirmation", "nfz_visits_set_confirmation").Value = value; } }
        public EntityReference<nfz_visits_set_confirmation> nfz_visits_set_confirmationReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_visits_set_confirmation>("gabonetModel.FK_nfz_message_error_nfz_visits_set_confirmation", "nfz_visits_set_confirmation"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_visits_set_confirmation>("gabonetModel.FK_nfz_message_error_nfz_visits_set_confirmation", "nfz_visits_set_confirmation", value); } }
    }
}
