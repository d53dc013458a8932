namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="patient_consults")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class patient_consults : EntityObject
    {
        public static patient_consults Createpatient_consults(int consult_id, DateTime date, bool active, byte[] timestamp) { patient_consults o = new patient_consults(); o.consult_id = consult_id; o.date = date; o.active = active; o.timestamp = timestamp; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int consult_id { get { return _consult_id; } set { if (_consult_id == value) return; ReportPropertyChanging("consult_id"); _consult_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("consult_id"); } }
        private int _consult_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public DateTime date { get { return _date; } set { ReportPropertyChanging("date"); _date = StructuralObject.SetValidValue(value); ReportPropertyChanged("date"); } }
        private DateTime _date;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public byte[] timestamp { get { return _timestamp; } set { ReportPropertyChanging("timestamp"); _timestamp = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("timestamp"); } }
        private byte[] _timestamp;

        [EdmScalarPropertyAttribute()]
        public string description { get { return _description; } set { ReportPropertyChanging("description"); _description = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("description"); } }
        private string _description;

        [EdmScalarPropertyAttribute()]
        public string speciality { get { return _speciality; } set { ReportPropertyChanging("speciality"); _speciality = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("speciality"); } }
        private string _speciality;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patient_consults_patients", "patients")]
        public patients patients { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_patient_consults_patients", "patients").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_patient_consults_patients", "patients").Value = value; } }
        public EntityReference<patients> patientsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_patient_consults_patients", "patients"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<patients>("gabonetModel.FK_patient_consults_patients", "patients", value); } }
    }
}
