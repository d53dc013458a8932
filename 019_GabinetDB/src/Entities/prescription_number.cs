namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="prescription_number")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class prescription_number : EntityObject
    {
        public static prescription_number Createprescription_number(int prescription_number_id, string number, bool active, bool used, byte[] timestamp) { prescription_number o = new prescription_number(); o.prescription_number_id = prescription_number_id; o.number = number; o.active = active; o.used = used; o.timestamp = timestamp; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int prescription_number_id { get { return _prescription_number_id; } set { if (_prescription_number_id == value) return; ReportPropertyChanging("prescription_number_id"); _prescription_number_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("prescription_number_id"); } }
        private int _prescription_number_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string number { get { return _number; } set { ReportPropertyChanging("number"); _number = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("number"); } }
        private string _number;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool used { get { return _used; } set { ReportPropertyChanging("used"); _used = StructuralObject.SetValidValue(value); ReportPropertyChanged("used"); } }
        private bool _used;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public byte[] timestamp { get { return _timestamp; } set { ReportPropertyChanging("timestamp"); _timestamp = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("timestamp"); } }
        private byte[] _timestamp;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_prescription_number_prescription_serie", "prescription_serie")]
        public prescription_serie prescription_serie { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<prescription_serie>("gabonetModel.FK_prescription_number_prescription_serie", "prescription_serie").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<prescription_serie>("gabonetModel.FK_prescription_number_prescription_serie", "prescription_serie").Value = value; } }
        public EntityReference<prescription_serie> prescription_serieReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<prescription_serie>("gabonetModel.FK_prescription_number_prescription_serie", "prescription_serie"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<prescription_serie>("gabonetModel.FK_prescription_number_prescription_serie", "prescription_serie", value); } }
    }
}
