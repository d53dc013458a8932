namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="transcodes")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class transcodes : EntityObject
    {
        public static transcodes Createtranscodes(int id, bool active) { transcodes o = new transcodes(); o.id = id; o.active = active; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute()]
        public string city { get { return _city; } set { ReportPropertyChanging("city"); _city = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("city"); } }
        private string _city;

        [EdmScalarPropertyAttribute()]
        public string zip { get { return _zip; } set { ReportPropertyChanging("zip"); _zip = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("zip"); } }
        private string _zip;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_transcodes_counties", "counties")]
        public counties counties { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<counties>("gabonetModel.FK_transcodes_counties", "counties").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<counties>("gabonetModel.FK_transcodes_counties", "counties").Value = value; } }
        public EntityReference<counties> countiesReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<counties>("gabonetModel.FK_transcodes_counties", "counties"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<counties>("gabonetModel.FK_transcodes_counties", "counties", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_transcodes_states", "states")]
        public states states { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<states>("gabonetModel.FK_transcodes_states", "states").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<states>("gabonetModel.FK_transcodes_states", "states").Value = value; } }
        public EntityReference<states> statesReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<states>("gabonetModel.FK_transcodes_states", "states"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<states>("gabonetModel.FK_transcodes_states", "states", value); } }
    }
}
