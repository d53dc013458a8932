namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="patient_hospitalization_file")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class patient_hospitalization_file : EntityObject
    {
        public static patient_hospitalization_file Createpatient_hospitalization_file(long patient_hospitalization_file_id, bool active, byte[] timestamp) { patient_hospitalization_file o = new patient_hospitalization_file(); o.patient_hospitalization_file_id = patient_hospitalization_file_id; o.active = active; o.timestamp = timestamp; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public long patient_hospitalization_file_id { get { return _patient_hospitalization_file_id; } set { if (_patient_hospitalization_file_id == value) return; ReportPropertyChanging("patient_hospitalization_file_id"); _patient_hospitalization_file_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("patient_hospitalization_file_id"); } }
        private long _patient_hospitalization_file_id;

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

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patient_hospitalization_file_file", "file")]
        public @file file { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<@file>("gabonetModel.FK_patient_hospitalization_file_file", "file").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<@file>("gabonetModel.FK_patient_hospitalization_file_file", "file").Value = value; } }
        public EntityReference<@file> fileReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<@file>("gabonetModel.FK_patient_hospitalization_file_file", "file"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<@file>("gabonetModel.FK_patient_hospitalization_file_file", "file", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patient_hospitalization_file_patient_hospitalization", "patient_hospitalization")]
        public patient_hospitalization patient_hospitalization { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patient_hospitalization>("gabonetModel.FK_patient_hospitalization_file_patient_hospitalization", "patient_hospitalization").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patient_hospitalization>("gabonetModel.FK_patient_hospitalization_file_patient_hospitalization", "patient_hospitalization").Value = value; } }
        public EntityReference<patient_hospitalization> patient_hospitalizationReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patient_hospitalization>("gabonetModel.FK_patient_hospitalization_file_patient_hospitalization", "patient_hospitalization"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<patient_hospitalization>("gabonetModel.FK_patient_hospitalization_file_patient_hospitalization", "patient_hospitalization", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patient_hospitalization_file_added_staff", "staff")]
        public staff staff { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_patient_hospitalization_file_added_staff", "staff").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_patient_hospitalization_file_added_staff", "staff").Value = value; } }
        public EntityReference<staff> staffReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_patient_hospitalization_file_added_staff", "staff"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<staff>("gabonetModel.FK_patient_hospitalization_file_added_staff", "staff", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patient_hospitalization_file_deleted_staff", "staff")]
        public staff staff1 { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_patient_hospitalization_file_deleted_staff", "staff").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_patient_hospitalization_file_deleted_staff", "staff").Value = value; } }
        public EntityReference<staff> staff1Reference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_patient_hospitalization_file_deleted_staff", "staff"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<staff>("gabonetModel.FK_patient_hospitalization_file_deleted_staff", "staff", value); } }
    }
}
