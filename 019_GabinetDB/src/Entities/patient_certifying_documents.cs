namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="patient_certifying_documents")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class patient_certifying_documents : EntityObject
    {
        public static patient_certifying_documents Createpatient_certifying_documents(int patient_certifying_document_id, bool active, byte[] timestamp) { patient_certifying_documents o = new patient_certifying_documents(); o.patient_certifying_document_id = patient_certifying_document_id; o.active = active; o.timestamp = timestamp; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int patient_certifying_document_id { get { return _patient_certifying_document_id; } set { if (_patient_certifying_document_id == value) return; ReportPropertyChanging("patient_certifying_document_id"); _patient_certifying_document_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("patient_certifying_document_id"); } }
        private int _patient_certifying_document_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public byte[] timestamp { get { return _timestamp; } set { ReportPropertyChanging("timestamp"); _timestamp = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("timestamp"); } }
        private byte[] _timestamp;

        [EdmScalarPropertyAttribute()]
        public DateTime? from_date { get { return _from_date; } set { ReportPropertyChanging("from_date"); _from_date = StructuralObject.SetValidValue(value); ReportPropertyChanged("from_date"); } }
        private DateTime? _from_date;

        [EdmScalarPropertyAttribute()]
        public DateTime? issue_date { get { return _issue_date; } set { ReportPropertyChanging("issue_date"); _issue_date = StructuralObject.SetValidValue(value); ReportPropertyChanged("issue_date"); } }
        private DateTime? _issue_date;

        [EdmScalarPropertyAttribute()]
        public string issuer { get { return _issuer; } set { ReportPropertyChanging("issuer"); _issuer = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("issuer"); } }
        private string _issuer;

        [EdmScalarPropertyAttribute()]
        public string name { get { return _name; } set { ReportPropertyChanging("name"); _name = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("name"); } }
        private string _name;

        [EdmScalarPropertyAttribute()]
        public string number { get { return _number; } set { ReportPropertyChanging("number"); _number = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("number"); } }
        private string _number;

        [EdmScalarPropertyAttribute()]
        public DateTime? to_date { get { return _to_date; } set { ReportPropertyChanging("to_date"); _to_date = StructuralObject.SetValidValue(value); ReportPropertyChanged("to_date"); } }
        private DateTime? _to_date;

        [EdmScalarPropertyAttribute()]
        public string worknumber { get { return _worknumber; } set { ReportPropertyChanging("worknumber"); _worknumber = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("worknumber"); } }
        private string _worknumber;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patient_certifying_documents_certifying_documents", "certifying_documents")]
        public certifying_documents certifying_documents { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<certifying_documents>("gabonetModel.FK_patient_certifying_documents_certifying_documents", "certifying_documents").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<certifying_documents>("gabonetModel.FK_patient_certifying_documents_certifying_documents", "certifying_documents").Value = value; } }
        public EntityReference<certifying_documents> certifying_documentsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<certifying_documents>("gabonetModel.FK_patient_certifying_documents_certifying_documents", "certifying_documents"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<certifying_documents>("gabonetModel.FK_patient_certifying_documents_certifying_documents", "certifying_documents", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patient_certifying_documents_e_forms", "e_forms")]
        public e_forms e_forms { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<e_forms>("gabonetModel.FK_patient_certifying_documents_e_forms", "e_forms").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<e_forms>("gabonetModel.FK_patient_certifying_documents_e_forms", "e_forms").Value = value; } }
        public EntityReference<e_forms> e_formsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<e_forms>("gabonetModel.FK_patient_certifying_documents_e_forms", "e_forms"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<e_forms>("gabonetModel.FK_patient_certifying_documents_e_forms", "e_forms", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "fk_patient_certifying_documents_patient_entitlements", "patient_entitlements")]
        public patient_entitlements patient_entitlements { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patient_entitlements>("gabonetModel.fk_patient_certifying_documents_patient_entitlements", "patient_entitlements").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patient_entitlements>("gabonetModel.fk_patient_certifying_documents_patient_entitlements", "patient_entitlements").Value = value; } }
        public EntityReference<patient_entitlements> patient_entitlementsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patient_entitlements>("gabonetModel.fk_patient_certifying_documents_patient_entitlements", "patient_entitlements"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<patient_entitlements>("gabonetModel.fk_patient_certifying_documents_patient_entitlements", "patient_entitlements", value); } }
    }
}
