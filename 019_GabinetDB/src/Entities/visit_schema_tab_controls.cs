namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="visit_schema_tab_controls")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class visit_schema_tab_controls : EntityObject
    {
        public static visit_schema_tab_controls Createvisit_schema_tab_controls(int visit_sch_tc_id, short ref_number, bool is_validated, bool active, byte[] timestamp) { visit_schema_tab_controls o = new visit_schema_tab_controls(); o.visit_sch_tc_id = visit_sch_tc_id; o.ref_number = ref_number; o.is_validated = is_validated; o.active = active; o.timestamp = timestamp; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int visit_sch_tc_id { get { return _visit_sch_tc_id; } set { if (_visit_sch_tc_id == value) return; ReportPropertyChanging("visit_sch_tc_id"); _visit_sch_tc_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("visit_sch_tc_id"); } }
        private int _visit_sch_tc_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public short ref_number { get { return _ref_number; } set { ReportPropertyChanging("ref_number"); _ref_number = StructuralObject.SetValidValue(value); ReportPropertyChanged("ref_number"); } }
        private short _ref_number;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool is_validated { get { return _is_validated; } set { ReportPropertyChanging("is_validated"); _is_validated = StructuralObject.SetValidValue(value); ReportPropertyChanged("is_validated"); } }
        private bool _is_validated;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public byte[] timestamp { get { return _timestamp; } set { ReportPropertyChanging("timestamp"); _timestamp = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("timestamp"); } }
        private byte[] _timestamp;

        [EdmScalarPropertyAttribute()]
        public string xml_data { get { return _xml_data; } set { ReportPropertyChanging("xml_data"); _xml_data = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("xml_data"); } }
        private string _xml_data;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_schema_tab_controls_visit_schema_control", "visit_schema_control")]
        public visit_schema_control visit_schema_control { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visit_schema_control>("gabonetModel.FK_visit_schema_tab_controls_visit_schema_control", "visit_schema_control").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visit_schema_control>("gabonetModel.FK_visit_schema_tab_controls_visit_schema_control", "visit_schema_control").Value = value; } }
        public EntityReference<visit_schema_control> visit_schema_controlReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visit_schema_control>("gabonetModel.FK_visit_schema_tab_controls_visit_schema_control", "visit_schema_control"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visit_schema_control>("gabonetModel.FK_visit_schema_tab_controls_visit_schema_control", "visit_schema_control", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_schema_tab_controls_visit_schema_tab", "visit_schema_tab")]
        public visit_schema_tab visit_schema_tab { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visit_schema_tab>("gabonetModel.FK_visit_schema_tab_controls_visit_schema_tab", "visit_schema_tab").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visit_schema_tab>("gabonetModel.FK_visit_schema_tab_controls_visit_schema_tab", "visit_schema_tab").Value = value; } }
        public EntityReference<visit_schema_tab> visit_schema_tabReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visit_schema_tab>("gabonetModel.FK_visit_schema_tab_controls_visit_schema_tab", "visit_schema_tab"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visit_schema_tab>("gabonetModel.FK_visit_schema_tab_controls_visit_schema_tab", "visit_schema_tab", value); } }
    }
}
