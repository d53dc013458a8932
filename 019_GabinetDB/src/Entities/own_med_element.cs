namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="own_med_element")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class own_med_element : EntityObject
    {
        public static own_med_element Createown_med_element(int own_med_element_id, string name, string number, bool active, byte[] timestamp, short row_order) { own_med_element o = new own_med_element(); o.own_med_element_id = own_med_element_id; o.name = name; o.number = number; o.active = active; o.timestamp = timestamp; o.row_order = row_order; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int own_med_element_id { get { return _own_med_element_id; } set { if (_own_med_element_id == value) return; ReportPropertyChanging("own_med_element_id"); _own_med_element_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("own_med_element_id"); } }
        private int _own_med_element_id;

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

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_own_med_element_own_med", "own_med")]
        public own_med own_med { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<own_med>("gabonetModel.FK_own_med_element_own_med", "own_med").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<own_med>("gabonetModel.FK_own_med_element_own_med", "own_med").Value = value; } }
        public EntityReference<own_med> own_medReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<own_med>("gabonetModel.FK_own_med_element_own_med", "own_med"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<own_med>("gabonetModel.FK_own_med_element_own_med", "own_med", value); } }
    }
}
