namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="labsets")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class labsets : EntityObject
    {
        public static labsets Createlabsets(int labset_id, string name, bool active, bool is_lab, bool is_public, byte[] timestamp) { labsets o = new labsets(); o.labset_id = labset_id; o.name = name; o.active = active; o.is_lab = is_lab; o.is_public = is_public; o.timestamp = timestamp; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int labset_id { get { return _labset_id; } set { if (_labset_id == value) return; ReportPropertyChanging("labset_id"); _labset_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("labset_id"); } }
        private int _labset_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string name { get { return _name; } set { ReportPropertyChanging("name"); _name = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("name"); } }
        private string _name;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool is_lab { get { return _is_lab; } set { ReportPropertyChanging("is_lab"); _is_lab = StructuralObject.SetValidValue(value); ReportPropertyChanged("is_lab"); } }
        private bool _is_lab;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool is_public { get { return _is_public; } set { ReportPropertyChanging("is_public"); _is_public = StructuralObject.SetValidValue(value); ReportPropertyChanged("is_public"); } }
        private bool _is_public;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public byte[] timestamp { get { return _timestamp; } set { ReportPropertyChanging("timestamp"); _timestamp = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("timestamp"); } }
        private byte[] _timestamp;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_labsets_labsets", "staff_cells")]
        public staff_cells staff_cells { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff_cells>("gabonetModel.FK_labsets_labsets", "staff_cells").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff_cells>("gabonetModel.FK_labsets_labsets", "staff_cells").Value = value; } }
        public EntityReference<staff_cells> staff_cellsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff_cells>("gabonetModel.FK_labsets_labsets", "staff_cells"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<staff_cells>("gabonetModel.FK_labsets_labsets", "staff_cells", value); } }
    }
}
