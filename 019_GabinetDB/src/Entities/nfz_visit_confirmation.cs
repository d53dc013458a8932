namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_visit_confirmation")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class nfz_visit_confirmation : EntityObject
    {
        public static nfz_visit_confirmation Createnfz_visit_confirmation(int id, int visit_id) { nfz_visit_confirmation o = new nfz_visit_confirmation(); o.id = id; o.visit_id = visit_id; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int visit_id { get { return _visit_id; } set { ReportPropertyChanging("visit_id"); _visit_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("visit_id"); } }
        private int _visit_id;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visit_confirmation_nfz_visit", "nfz_visit")]
        public nfz_visit nfz_visit { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_visit>("gabonetModel.FK_nfz_visit_confirmation_nfz_visit", "nfz_visit").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_visit>("gabonetModel.FK_nfz_visit_confirmation_nfz_visit", "nfz_visit").Value = value; } }
        public EntityReference<nfz_visit> nfz_visitReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_visit>("gabonetModel.FK_nfz_visit_confirmation_nfz_visit", "nfz_visit"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_visit>("gabonetModel.FK_nfz_visit_confirmation_nfz_visit", "nfz_visit", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_nfz_visit_confirmation_nfz_visits_set_confirmation", "nfz_visits_set_confirmation")]
        public nfz_visits_set_confirmation nfz_visits_set_confirmation { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_visits_set_confirmation>("gabonetModel.FK_nfz_visit_confirmation_nfz_visits_set_confirmation", "nfz_visits_set_confirmation").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_visits_set_confirmation>("gabonetModel.FK_nfz_visit_confirmation_nfz_visits_set_confirmation", "nfz_visits_set_confirmation").Value = value; } }
        public EntityReference<nfz_visits_set_confirmation> nfz_visits_set_confirmationReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<nfz_visits_set_confirmation>("gabonetModel.FK_nfz_visit_confirmation_nfz_visits_set_confirmation", "nfz_visits_set_confirmation"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<nfz_visits_set_confirmation>("gabonetModel.FK_nfz_visit_confirmation_nfz_visits_set_confirmation", "nfz_visits_set_confirmation", value); } }
    }
}
