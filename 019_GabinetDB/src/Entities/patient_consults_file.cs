namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="patient_consults_file")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class patient_consults_file : EntityObject
    {
        public static patient_consults_file Createpatient_consults_file(long patient_consults_file_id, bool active, byte[] timestamp) { patient_consults_file o = new patient_consults_file(); o.patient_consults_file_id = patient_consults_file_id; o.active = active; o.timestamp = timestamp; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public long patient_consults_file_id { get { return _patient_consults_file_id; } set { if (_patient_consults_file_id == value) return; ReportPropertyChanging("patient_consults_file_id"); _patient_consults_file_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("patient_consults_file_id"); } }
        private long _patient_consults_file_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public byte[] timestamp { get { return _timestamp; } set { ReportPropertyChanging("timestamp"); _timestamp = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("timestamp"); } }
        private byte[] _timestamp;

        [EdmScalarPropertyAttribute()]
        public string added_by_name { get { return _added_by_name; } set { ReportPropertyChanging("added_by_name"); _added_by_name = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("added_by_name"); } }
        private string _added_by_name;

        [EdmScalarPropertyAttribute()]
        public DateTime? added_date { get { return _added_date; } set { ReportPropertyChanging("added_date"); _added_date = StructuralObject.SetValidValue(value); ReportPropertyChanged("added_date"); } }
        private DateTime? _added_date;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public DateTime deleted_date { get { return _deleted_date; } set { ReportPropertyChanging("deleted_date"); _deleted_date = StructuralObject.SetValidValue(value); ReportPropertyChanged("deleted_date"); } }
        private DateTime _deleted_date;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patient_consults_file_file", "file")]
        public @file file { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<@file>("gabonetModel.FK_patient_consults_file_file", "file").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<@file>("gabonetModel.FK_patient_consults_file_file", "file").Value = value; } }
        public EntityReference<@file> fileReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<@file>("gabonetModel.FK_patient_consults_file_file", "file"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<@file>("gabonetModel.FK_patient_consults_file_file", "file", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patient_consults_file_patient_consults", "patient_consults")]
        public patient_consults patient_consults { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patient_consults>("gabonetModel.FK_patient_consults_file_patient_consults", "patient_consults").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patient_consults>("gabonetModel.FK_patient_consults_file_patient_consults", "patient_consults").Value = value; } }
        public EntityReference<patient_consults> patient_consultsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patient_consults>("gabonetModel.FK_patient_consults_file_patient_consults", "patient_consults"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<patient_consults>("gabonetModel.FK_patient_consults_file_patient_consults", "patient_consults", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patient_consults_file_added_staff", "staff")]
        public staff staff { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_patient_consults_file_added_staff", "staff").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_patient_consults_file_added_staff", "staff").Value = value; } }
        public EntityReference<staff> staffReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_patient_consults_file_added_staff", "staff"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<staff>("gabonetModel.FK_patient_consults_file_added_staff", "staff", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patient_consults_file_deleted_staff", "staff")]
        public staff staff1 { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_patient_consults_file_deleted_staff", "staff").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_patient_consults_file_deleted_staff", "staff").Value = value; } }
        public EntityReference<staff> staff1Reference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_patient_consults_file_deleted_staff", "staff"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<staff>("gabonetModel.FK_patient_consults_file_deleted_staff", "staff", value); } }
    }
}
