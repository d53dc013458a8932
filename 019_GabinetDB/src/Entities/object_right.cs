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
        public static object_right Createobject_right(int id, bool active, bool value, byte[] timestamp) { object_right o = new object_right(); o.id = id; o.active = active; o.value = value; o.timestamp = timestamp; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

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
        public string rights_item { get { return _rights_item; } set { ReportPropertyChanging("rights_item"); _rights_item = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("rights_item"); } }
        private string _rights_item;

        [EdmScalarPropertyAttribute()]
        public string staff_group { get { return _staff_group; } set { ReportPropertyChanging("staff_group"); _staff_group = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("staff_group"); } }
        private string _staff_group;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_object_right_staff", "staff")]
        public staff staff { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_object_right_staff", "staff").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_object_right_staff", "staff").Value = value; } }
        public EntityReference<staff> staffReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_object_right_staff", "staff"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<staff>("gabonetModel.FK_object_right_staff", "staff", value); } }
    }
}
