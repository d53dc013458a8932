namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="patient_certifying_documents_file")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class patient_certifying_documents_file : EntityObject
    {
        public static patient_certifying_documents_file Createpatient_certifying_documents_file(long patient_certifying_documents_file_id, bool active, DateTime added_date, string added_by_name) { patient_certifying_documents_file o = new patient_certifying_documents_file(); o.patient_certifying_documents_file_id = patient_certifying_documents_file_id; o.active = active; o.added_date = added_date; o.added_by_name = added_by_name; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public long patient_certifying_documents_file_id { get { return _patient_certifying_documents_file_id; } set { if (_patient_certifying_documents_file_id == value) return; ReportPropertyChanging("patient_certifying_documents_file_id"); _patient_certifying_documents_file_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("patient_certifying_documents_file_id"); } }
        private long _patient_certifying_documents_file_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public DateTime added_date { get { return _added_date; } set { ReportPropertyChanging("added_date"); _added_date = StructuralObject.SetValidValue(value); ReportPropertyChanged("added_date"); } }
        private DateTime _added_date;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string added_by_name { get { return _added_by_name; } set { ReportPropertyChanging("added_by_name"); _added_by_name = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("added_by_name"); } }
        private string _added_by_name;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public DateTime deleted_date { get { return _deleted_date; } set { ReportPropertyChanging("deleted_date"); _deleted_date = StructuralObject.SetValidValue(value); ReportPropertyChanged("deleted_date"); } }
        private DateTime _deleted_date;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patient_certifying_documents_file_file", "file")]
        public @file file { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<@file>("gabonetModel.FK_patient_certifying_documents_file_file", "file").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<@file>("gabonetModel.FK_patient_certifying_documents_file_file", "file").Value = value; } }
        public EntityReference<@file> fileReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<@file>("gabonetModel.FK_patient_certifying_documents_file_file", "file"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<@file>("gabonetModel.FK_patient_certifying_documents_file_file", "file", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patient_certifying_documents_file_patient_certifying_documents", "patient_certifying_documents")]
        public patient_certifying_documents patient_certifying_documents { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patient_certifying_documents>("gabonetModel.FK_patient_certifying_documents_file_patient_certifying_documents", "patient_certifying_documents").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patient_certifying_documents>("gabonetModel.FK_patient_certifying_documents_file_patient_certifying_documents", "patient_certifying_documents").Value = value; } }
        public EntityReference<patient_certifying_documents> patient_certifying_documentsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patient_certifying_documents>("gabonetModel.FK_patient_certifying_documents_file_patient_certifying_documents", "patient_certifying_documents"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<patient_certifying_documents>("gabonetModel.FK_patient_certifying_documents_file_patient_certifying_documents", "patient_certifying_documents", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patient_certifying_documents_file_deleted_staff", "staff")]
        public staff staff { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_patient_certifying_documents_file_deleted_staff", "staff").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_patient_certifying_documents_file_deleted_staff", "staff").Value = value; } }
        public EntityReference<staff> staffReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_patient_certifying_documents_file_deleted_staff", "staff"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<staff>("gabonetModel.FK_patient_certifying_documents_file_deleted_staff", "staff", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patient_certifying_documents_file_staff", "staff")]
        public staff staff1 { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_patient_certifying_documents_file_staff", "staff").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_patient_certifying_documents_file_staff", "staff").Value = value; } }
        public EntityReference<staff> staff1Reference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_patient_certifying_documents_file_staff", "staff"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<staff>("gabonetModel.FK_patient_certifying_documents_file_staff", "staff", value); } }
    }
}
