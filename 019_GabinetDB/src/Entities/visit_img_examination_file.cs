namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="visit_img_examination_file")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class visit_img_examination_file : EntityObject
    {
        public static visit_img_examination_file Createvisit_img_examination_file(long visit_img_examination_files_id, bool active, byte[] timestamp, DateTime added_date, string added_by_name) { visit_img_examination_file o = new visit_img_examination_file(); o.visit_img_examination_files_id = visit_img_examination_files_id; o.active = active; o.timestamp = timestamp; o.added_date = added_date; o.added_by_name = added_by_name; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public long visit_img_examination_files_id { get { return _visit_img_examination_files_id; } set { if (_visit_img_examination_files_id == value) return; ReportPropertyChanging("visit_img_examination_files_id"); _visit_img_examination_files_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("visit_img_examination_files_id"); } }
        private long _visit_img_examination_files_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public byte[] timestamp { get { return _timestamp; } set { ReportPropertyChanging("timestamp"); _timestamp = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("timestamp"); } }
        private byte[] _timestamp;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public DateTime added_date { get { return _added_date; } set { ReportPropertyChanging("added_date"); _added_date = StructuralObject.SetValidValue(value); ReportPropertyChanged("added_date"); } }
        private DateTime _added_date;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string added_by_name { get { return _added_by_name; } set { ReportPropertyChanging("added_by_name"); _added_by_name = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("added_by_name"); } }
        private string _added_by_name;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public DateTime deleted_date { get { return _deleted_date; } set { ReportPropertyChanging("deleted_date"); _deleted_date = StructuralObject.SetValidValue(value); ReportPropertyChanged("deleted_date"); } }
        private DateTime _deleted_date;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_img_examination_file_file", "file")]
        public @file file { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<@file>("gabonetModel.FK_visit_img_examination_file_file", "file").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<@file>("gabonetModel.FK_visit_img_examination_file_file", "file").Value = value; } }
        public EntityReference<@file> fileReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<@file>("gabonetModel.FK_visit_img_examination_file_file", "file"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<@file>("gabonetModel.FK_visit_img_examination_file_file", "file", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_img_examination_file_added_staff", "staff")]
        public staff staff { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_visit_img_examination_file_added_staff", "staff").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_visit_img_examination_file_added_staff", "staff").Value = value; } }
        public EntityReference<staff> staffReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_visit_img_examination_file_added_staff", "staff"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<staff>("gabonetModel.FK_visit_img_examination_file_added_staff", "staff", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_img_examination_file_deleted_staff", "staff")]
        public staff staff1 { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_visit_img_examination_file_deleted_staff", "staff").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_visit_img_examination_file_deleted_staff", "staff").Value = value; } }
        public EntityReference<staff> staff1Reference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_visit_img_examination_file_deleted_staff", "staff"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<staff>("gabonetModel.FK_visit_img_examination_file_deleted_staff", "staff", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_visit_img_examination_file_visit_img_examination", "visit_img_examination")]
        public visit_img_examination visit_img_examination { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visit_img_examination>("gabonetModel.FK_visit_img_examination_file_visit_img_examination", "visit_img_examination").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visit_img_examination>("gabonetModel.FK_visit_img_examination_file_visit_img_examination", "visit_img_examination").Value = value; } }
        public EntityReference<visit_img_examination> visit_img_examinationReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visit_img_examination>("gabonetModel.FK_visit_img_examination_file_visit_img_examination", "visit_img_examination"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visit_img_examination>("gabonetModel.FK_visit_img_examination_file_visit_img_examination", "visit_img_examination", value); } }
    }
}
