namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="patient_meds_own_elements")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class patient_meds_own_elements : EntityObject
    {
        public static patient_meds_own_elements Createpatient_meds_own_elements(int id, string name, string number, bool active, byte[] timestamp, short row_order) { patient_meds_own_elements o = new patient_meds_own_elements(); o.id = id; o.name = name; o.number = number; o.active = active; o.timestamp = timestamp; o.row_order = row_order; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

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

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patient_meds_own_elements_patient_meds", "patient_meds")]
        public patient_meds patient_meds { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patient_meds>("gabonetModel.FK_patient_meds_own_elements_patient_meds", "patient_meds").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patient_meds>("gabonetModel.FK_patient_meds_own_elements_patient_meds", "patient_meds").Value = value; } }
        public EntityReference<patient_meds> patient_medsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patient_meds>("gabonetModel.FK_patient_meds_own_elements_patient_meds", "patient_meds"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<patient_meds>("gabonetModel.FK_patient_meds_own_elements_patient_meds", "patient_meds", value); } }
    }
}
