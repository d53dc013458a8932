namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="object_right")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class object_right : EntityObject
    {
        public static object_right Createobject_right(int object_right_id, bool active, bool value, byte[] timestamp) { object_right o = new object_right(); o.object_right_id = object_right_id; o.active = active; o.value = value; o.timestamp = timestamp; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int object_right_id { get { return _object_right_id; } set { if (_object_right_id == value) return; ReportPropertyChanging("object_right_id"); _object_right_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("object_right_id"); } }
        private int _object_right_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool value { get { return _value; } set { ReportPropertyChanging("value"); _value = StructuralObject.SetValidValue(value); ReportPropertyChanged("value"); } }
        private bool _value;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public byte[] timestamp { get { return _timestamp; } set { ReportPropertyChanging("timestamp"); _timestamp = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("timestamp"); } }
        private byte[] _timestamp;

        [EdmScalarPropertyAttribute()]
        public string staff_group { get { return _staff_group; } set { ReportPropertyChanging("staff_group"); _staff_group = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("staff_group"); } }
        private string _staff_group;

        [EdmScalarPropertyAttribute()]
        public int? permission { get { return _permission; } set { ReportPropertyChanging("permission"); _permission = StructuralObject.SetValidValue(value); ReportPropertyChanged("permission"); } }
        private int? _permission;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_object_right_staff", "staff")]
        public staff staff { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_object_right_staff", "staff").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_object_right_staff", "staff").Value = value; } }
        public EntityReference<staff> staffReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_object_right_staff", "staff"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<staff>("gabonetModel.FK_object_right_staff", "staff", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_object_right_rights_item", "rights_item")]
        public rights_item rights_item { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<rights_item>("gabonetModel.FK_object_right_rights_item", "rights_item").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<rights_item>("gabonetModel.FK_object_right_rights_item", "rights_item").Value = value; } }
        public EntityReference<rights_item> rights_itemReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<rights_item>("gabonetModel.FK_object_right_rights_item", "rights_item"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<rights_item>("gabonetModel.FK_object_right_rights_item", "rights_item", value); } }
    }
}
