namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="prescription_item_element")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class prescription_item_element : EntityObject
    {
        public static prescription_item_element Createprescription_item_element(long prescription_item_element_id, string name, string number, bool active, byte[] timestamp, short row_order) { prescription_item_element o = new prescription_item_element(); o.prescription_item_element_id = prescription_item_element_id; o.name = name; o.number = number; o.active = active; o.timestamp = timestamp; o.row_order = row_order; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public long prescription_item_element_id { get { return _prescription_item_element_id; } set { if (_prescription_item_element_id == value) return; ReportPropertyChanging("prescription_item_element_id"); _prescription_item_element_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("prescription_item_element_id"); } }
        private long _prescription_item_element_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string name { get { return _name; } set { ReportPropertyChanging("name"); _name = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("name"); } }
        private string _name;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string number { get { return _number; } set { ReportPropertyChanging("number"); _number = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("number"); } }
        private string _number;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public byte[] timestamp { get { return _timestamp; } set { ReportPropertyChanging("timestamp"); _timestamp = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("timestamp"); } }
        private byte[] _timestamp;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public short row_order { get { return _row_order; } set { ReportPropertyChanging("row_order"); _row_order = StructuralObject.SetValidValue(value); ReportPropertyChanged("row_order"); } }
        private short _row_order;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_prescription_item_element_prescription_item", "prescription_item")]
        public prescription_item prescription_item { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<prescription_item>("gabonetModel.FK_prescription_item_element_prescription_item", "prescription_item").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<prescription_item>("gabonetModel.FK_prescription_item_element_prescription_item", "prescription_item").Value = value; } }
        public EntityReference<prescription_item> prescription_itemReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<prescription_item>("gabonetModel.FK_prescription_item_element_prescription_item", "prescription_item"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<prescription_item>("gabonetModel.FK_prescription_item_element_prescription_item", "prescription_item", value); } }
    }
}
