namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="visit_icd9")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class visit_icd9 : EntityObject
    {
        public static visit_icd9 Createvisit_icd9(long visit_icd9_id, string icd9_code, bool active, string name, string description, byte[] timestamp, bool is_exam, bool is_wating_for_accept) { visit_icd9 o = new visit_icd9(); o.visit_icd9_id = visit_icd9_id; o.icd9_code = icd9_code; o.active = active; o.name = name; o.description = description; o.timestamp = timestamp; o.is_exam = is_exam; o.is_wating_for_accept = is_wating_for_accept; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public long visit_icd9_id { get { return _visit_icd9_id; } set { if (_visit_icd9_id == value) return; ReportPropertyChanging("visit_icd9_id"); _visit_icd9_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("visit_icd9_id"); } }
        private long _visit_icd9_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string icd9_code { get { return _icd9_code; } set { ReportPropertyChanging("icd9_code"); _icd9_code = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("icd9_code"); } }
        private string _icd9_code;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string name { get { return _name; } set { ReportPropertyChanging("name"); _name = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("name"); } }
        private string _name;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string description { get { return _description; } set { ReportPropertyChanging("description"); _description = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("description"); } }
        private string _description;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public byte[] timestamp { get { return _timestamp; } set { ReportPropertyChanging("timestamp"); _timestamp = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("timestamp"); } }
        private byte[] _timestamp;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool is_exam { get { return _is_exam; } set { ReportPropertyChanging("is_exam"); _is_exam = StructuralObject.SetValidValue(value); ReportPropertyChanged("is_exam"); } }
        private bool _is_exam;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool is_wating_for_accept { get { return _is_wating_for_accept; } set { ReportPropertyChanging("is_wating_for_accept"); _is_wating_for_accept = StructuralObject.SetValidValue(value); ReportPropertyChanged("is_wating_for_accept"); } }
        private bool _is_wating_for_accept;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public DateTime accepted_Date { get { return _accepted_Date; } set { ReportPropertyChanging("accepted_Date"); _accepted_Date = StructuralObject.SetValidValue(value); ReportPropertyChanged("accepted_Date"); } }
        private DateTime _accepted_Date;

        [EdmScalarPropertyAttribute()]
        public bool? decision { get { return _decision; } set { ReportPropertyChanging("decision"); _decision = StructuralObject.SetValidValue(value); ReportPropertyChanged("decision"); } }
        private bool? _decision;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_icd9_icd_9", "icd_9")]
        public icd_9 icd_9 { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<icd_9>("gabonetModel.FK_visit_icd9_icd_9", "icd_9").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<icd_9>("gabonetModel.FK_visit_icd9_icd_9", "icd_9").Value = value; } }
        public EntityReference<icd_9> icd_9Reference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<icd_9>("gabonetModel.FK_visit_icd9_icd_9", "icd_9"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<icd_9>("gabonetModel.FK_visit_icd9_icd_9", "icd_9", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_icd9_exam_visits", "visits")]
        public visits visits { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_visit_icd9_exam_visits", "visits").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_visit_icd9_exam_visits", "visits").Value = value; } }
        public EntityReference<visits> visitsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_visit_icd9_exam_visits", "visits"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visits>("gabonetModel.FK_visit_icd9_exam_visits", "visits", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_icd9_visits", "visits")]
        public visits visits1 { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_visit_icd9_visits", "visits").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_visit_icd9_visits", "visits").Value = value; } }
        public EntityReference<visits> visits1Reference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_visit_icd9_visits", "visits"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visits>("gabonetModel.FK_visit_icd9_visits", "visits", value); } }
    }
}
