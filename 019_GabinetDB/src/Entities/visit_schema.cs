namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="visit_schema")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class visit_schema : EntityObject
    {
        public static visit_schema Createvisit_schema(int visit_schema_id, string name, bool is_public, bool active, byte[] timestamp) { visit_schema o = new visit_schema(); o.visit_schema_id = visit_schema_id; o.name = name; o.is_public = is_public; o.active = active; o.timestamp = timestamp; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int visit_schema_id { get { return _visit_schema_id; } set { if (_visit_schema_id == value) return; ReportPropertyChanging("visit_schema_id"); _visit_schema_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("visit_schema_id"); } }
        private int _visit_schema_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string name { get { return _name; } set { ReportPropertyChanging("name"); _name = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("name"); } }
        private string _name;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool is_public { get { return _is_public; } set { ReportPropertyChanging("is_public"); _is_public = StructuralObject.SetValidValue(value); ReportPropertyChanged("is_public"); } }
        private bool _is_public;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public byte[] timestamp { get { return _timestamp; } set { ReportPropertyChanging("timestamp"); _timestamp = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("timestamp"); } }
        private byte[] _timestamp;

        [EdmScalarPropertyAttribute()]
        public string xml_data { get { return _xml_data; } set { ReportPropertyChanging("xml_data"); _xml_data = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("xml_data"); } }
        private string _xml_data;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_schema_staff", "staff")]
        public staff staff { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_visit_schema_staff", "staff").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_visit_schema_staff", "staff").Value = value; } }
        public EntityReference<staff> staffReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_visit_schema_staff", "staff"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<staff>("gabonetModel.FK_visit_schema_staff", "staff", value); } }
    }
}
