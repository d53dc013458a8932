namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="patient_allergy")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class patient_allergy : EntityObject
    {
        public static patient_allergy Createpatient_allergy(int allergy_id, string description, bool active, byte[] timestamp) { patient_allergy o = new patient_allergy(); o.allergy_id = allergy_id; o.description = description; o.active = active; o.timestamp = timestamp; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int allergy_id { get { return _allergy_id; } set { if (_allergy_id == value) return; ReportPropertyChanging("allergy_id"); _allergy_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("allergy_id"); } }
        private int _allergy_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string description { get { return _description; } set { ReportPropertyChanging("description"); _description = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("description"); } }
        private string _description;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public byte[] timestamp { get { return _timestamp; } set { ReportPropertyChanging("timestamp"); _timestamp = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("timestamp"); } }
        private byte[] _timestamp;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patient_allergies_patients", "patients")]
        public patients patients { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_patient_allergies_patients", "patients").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_patient_allergies_patients", "patients").Value = value; } }
        public EntityReference<patients> patientsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_patient_allergies_patients", "patients"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<patients>("gabonetModel.FK_patient_allergies_patients", "patients", value); } }
    }
}
