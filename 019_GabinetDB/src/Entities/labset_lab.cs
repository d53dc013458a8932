namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="labset_lab")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class labset_lab : EntityObject
    {
        public static labset_lab Createlabset_lab(int labset_lab_id, bool active, byte[] timestamp) { labset_lab o = new labset_lab(); o.labset_lab_id = labset_lab_id; o.active = active; o.timestamp = timestamp; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int labset_lab_id { get { return _labset_lab_id; } set { if (_labset_lab_id == value) return; ReportPropertyChanging("labset_lab_id"); _labset_lab_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("labset_lab_id"); } }
        private int _labset_lab_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public byte[] timestamp { get { return _timestamp; } set { ReportPropertyChanging("timestamp"); _timestamp = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("timestamp"); } }
        private byte[] _timestamp;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_labset_lab_labs", "labs")]
        public labs labs { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<labs>("gabonetModel.FK_labset_lab_labs", "labs").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<labs>("gabonetModel.FK_labset_lab_labs", "labs").Value = value; } }
        public EntityReference<labs> labsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<labs>("gabonetModel.FK_labset_lab_labs", "labs"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<labs>("gabonetModel.FK_labset_lab_labs", "labs", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_labset_lab_labsets", "labsets")]
        public labsets labsets { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<labsets>("gabonetModel.FK_labset_lab_labsets", "labsets").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<labsets>("gabonetModel.FK_labset_lab_labsets", "labsets").Value = value; } }
        public EntityReference<labsets> labsetsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<labsets>("gabonetModel.FK_labset_lab_labsets", "labsets"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<labsets>("gabonetModel.FK_labset_lab_labsets", "labsets", value); } }
    }
}
