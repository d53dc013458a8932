namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="visit_recommendation")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class visit_recommendation : EntityObject
    {
        public static visit_recommendation Createvisit_recommendation(int visit_recomnendation_id, string text, bool active, byte[] timestamp) { visit_recommendation o = new visit_recommendation(); o.visit_recomnendation_id = visit_recomnendation_id; o.text = text; o.active = active; o.timestamp = timestamp; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int visit_recomnendation_id { get { return _visit_recomnendation_id; } set { if (_visit_recomnendation_id == value) return; ReportPropertyChanging("visit_recomnendation_id"); _visit_recomnendation_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("visit_recomnendation_id"); } }
        private int _visit_recomnendation_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string text { get { return _text; } set { ReportPropertyChanging("text"); _text = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("text"); } }
        private string _text;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public byte[] timestamp { get { return _timestamp; } set { ReportPropertyChanging("timestamp"); _timestamp = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("timestamp"); } }
        private byte[] _timestamp;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_recommendation_visits", "visits")]
        public visits visits { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_visit_recommendation_visits", "visits").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_visit_recommendation_visits", "visits").Value = value; } }
        public EntityReference<visits> visitsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_visit_recommendation_visits", "visits"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visits>("gabonetModel.FK_visit_recommendation_visits", "visits", value); } }
    }
}
