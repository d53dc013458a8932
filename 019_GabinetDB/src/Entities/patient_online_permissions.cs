namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="patient_online_permissions")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class patient_online_permissions : EntityObject
    {
        public static patient_online_permissions Createpatient_online_permissions(int id, bool allow_sms, bool allow_mail, bool allow_booking, bool active, byte[] timestamp) { patient_online_permissions o = new patient_online_permissions(); o.id = id; o.allow_sms = allow_sms; o.allow_mail = allow_mail; o.allow_booking = allow_booking; o.active = active; o.timestamp = timestamp; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool allow_sms { get { return _allow_sms; } set { ReportPropertyChanging("allow_sms"); _allow_sms = StructuralObject.SetValidValue(value); ReportPropertyChanged("allow_sms"); } }
        private bool _allow_sms;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool allow_mail { get { return _allow_mail; } set { ReportPropertyChanging("allow_mail"); _allow_mail = StructuralObject.SetValidValue(value); ReportPropertyChanged("allow_mail"); } }
        private bool _allow_mail;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool allow_booking { get { return _allow_booking; } set { ReportPropertyChanging("allow_booking"); _allow_booking = StructuralObject.SetValidValue(value); ReportPropertyChanged("allow_booking"); } }
        private bool _allow_booking;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public byte[] timestamp { get { return _timestamp; } set { ReportPropertyChanging("timestamp"); _timestamp = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("timestamp"); } }
        private byte[] _timestamp;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patient_online_permissions_patients", "patients")]
        public patients patients { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_patient_online_permissions_patients", "patients").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_patient_online_permissions_patients", "patients").Value = value; } }
        public EntityReference<patients> patientsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_patient_online_permissions_patients", "patients"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<patients>("gabonetModel.FK_patient_online_permissions_patients", "patients", value); } }
    }
}
