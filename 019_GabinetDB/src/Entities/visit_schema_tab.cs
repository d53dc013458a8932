namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="visit_schema_tab")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class visit_schema_tab : EntityObject
    {
        public static visit_schema_tab Createvisit_schema_tab(int visit_sch_tab_id, string name, string description, short ref_number, bool active, byte[] timestamp) { visit_schema_tab o = new visit_schema_tab(); o.visit_sch_tab_id = visit_sch_tab_id; o.name = name; o.description = description; o.ref_number = ref_number; o.active = active; o.timestamp = timestamp; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int visit_sch_tab_id { get { return _visit_sch_tab_id; } set { if (_visit_sch_tab_id == value) return; ReportPropertyChanging("visit_sch_tab_id"); _visit_sch_tab_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("visit_sch_tab_id"); } }
        private int _visit_sch_tab_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string name { get { return _name; } set { ReportPropertyChanging("name"); _name = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("name"); } }
        private string _name;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string description { get { return _description; } set { ReportPropertyChanging("description"); _description = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("description"); } }
        private string _description;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public short ref_number { get { return _ref_number; } set { ReportPropertyChanging("ref_number"); _ref_number = StructuralObject.SetValidValue(value); ReportPropertyChanged("ref_number"); } }
        private short _ref_number;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public byte[] timestamp { get { return _timestamp; } set { ReportPropertyChanging("timestamp"); _timestamp = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("timestamp"); } }
        private byte[] _timestamp;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_schema_tab_visit_schema", "visit_schema")]
        public visit_schema visit_schema { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visit_schema>("gabonetModel.FK_visit_schema_tab_visit_schema", "visit_schema").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visit_schema>("gabonetModel.FK_visit_schema_tab_visit_schema", "visit_schema").Value = value; } }
        public EntityReference<visit_schema> visit_schemaReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visit_schema>("gabonetModel.FK_visit_schema_tab_visit_schema", "visit_schema"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visit_schema>("gabonetModel.FK_visit_schema_tab_visit_schema", "visit_schema", value); } }
    }
}
