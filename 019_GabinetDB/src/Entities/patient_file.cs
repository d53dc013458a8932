namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="patient_file")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class patient_file : EntityObject
    {
        public static patient_file Createpatient_file(int patient_file_id, bool active, byte[] timestamp, string added_by_name, DateTime added_date) { patient_file o = new patient_file(); o.patient_file_id = patient_file_id; o.active = active; o.timestamp = timestamp; o.added_by_name = added_by_name; o.added_date = added_date; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int patient_file_id { get { return _patient_file_id; } set { if (_patient_file_id == value) return; ReportPropertyChanging("patient_file_id"); _patient_file_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("patient_file_id"); } }
        private int _patient_file_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public byte[] timestamp { get { return _timestamp; } set { ReportPropertyChanging("timestamp"); _timestamp = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("timestamp"); } }
        private byte[] _timestamp;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string added_by_name { get { return _added_by_name; } set { ReportPropertyChanging("added_by_name"); _added_by_name = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("added_by_name"); } }
        private string _added_by_name;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public DateTime added_date { get { return _added_date; } set { ReportPropertyChanging("added_date"); _added_date = StructuralObject.SetValidValue(value); ReportPropertyChanged("added_date"); } }
        private DateTime _added_date;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patient_file_file", "file")]
        public @file file { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<@file>("gabonetModel.FK_patient_file_file", "file").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<@file>("gabonetModel.FK_patient_file_file", "file").Value = value; } }
        public EntityReference<@file> fileReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<@file>("gabonetModel.FK_patient_file_file", "file"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<@file>("gabonetModel.FK_patient_file_file", "file", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patient_file_patients", "patients")]
        public patients patients { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_patient_file_patients", "patients").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_patient_file_patients", "patients").Value = value; } }
        public EntityReference<patients> patientsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_patient_file_patients", "patients"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<patients>("gabonetModel.FK_patient_file_patients", "patients", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patient_file_staff_AddedBy", "staff")]
        public staff AddedBy { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_patient_file_staff_AddedBy", "staff").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_patient_file_staff_AddedBy", "staff").Value = value; } }
        public EntityReference<staff> AddedByReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_patient_file_staff_AddedBy", "staff"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<staff>("gabonetModel.FK_patient_file_staff_AddedBy", "staff", value); } }
    }
}
