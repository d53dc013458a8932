namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="patient_hospitalization")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class patient_hospitalization : EntityObject
    {
        public static patient_hospitalization Createpatient_hospitalization(int hospitalization_id, DateTime startdate, DateTime enddate, string ward, string recognition, string description, bool active, bool is_spa, byte[] timestamp) { patient_hospitalization o = new patient_hospitalization(); o.hospitalization_id = hospitalization_id; o.startdate = startdate; o.enddate = enddate; o.ward = ward; o.recognition = recognition; o.description = description; o.active = active; o.is_spa = is_spa; o.timestamp = timestamp; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int hospitalization_id { get { return _hospitalization_id; } set { if (_hospitalization_id == value) return; ReportPropertyChanging("hospitalization_id"); _hospitalization_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("hospitalization_id"); } }
        private int _hospitalization_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public DateTime startdate { get { return _startdate; } set { ReportPropertyChanging("startdate"); _startdate = StructuralObject.SetValidValue(value); ReportPropertyChanged("startdate"); } }
        private DateTime _startdate;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public DateTime enddate { get { return _enddate; } set { ReportPropertyChanging("enddate"); _enddate = StructuralObject.SetValidValue(value); ReportPropertyChanged("enddate"); } }
        private DateTime _enddate;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string ward { get { return _ward; } set { ReportPropertyChanging("ward"); _ward = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("ward"); } }
        private string _ward;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string recognition { get { return _recognition; } set { ReportPropertyChanging("recognition"); _recognition = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("recognition"); } }
        private string _recognition;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string description { get { return _description; } set { ReportPropertyChanging("description"); _description = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("description"); } }
        private string _description;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool is_spa { get { return _is_spa; } set { ReportPropertyChanging("is_spa"); _is_spa = StructuralObject.SetValidValue(value); ReportPropertyChanged("is_spa"); } }
        private bool _is_spa;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public byte[] timestamp { get { return _timestamp; } set { ReportPropertyChanging("timestamp"); _timestamp = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("timestamp"); } }
        private byte[] _timestamp;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patient_hospitalization_patients", "patients")]
        public patients patients { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_patient_hospitalization_patients", "patients").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_patient_hospitalization_patients", "patients").Value = value; } }
        public EntityReference<patients> patientsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_patient_hospitalization_patients", "patients"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<patients>("gabonetModel.FK_patient_hospitalization_patients", "patients", value); } }
    }
}
