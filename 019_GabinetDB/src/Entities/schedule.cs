namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="schedule")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class schedule : EntityObject
    {
        public static schedule Createschedule(long schedule_id, DateTime work_from, DateTime work_to, bool active, byte[] timestamp) { schedule o = new schedule(); o.schedule_id = schedule_id; o.work_from = work_from; o.work_to = work_to; o.active = active; o.timestamp = timestamp; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public long schedule_id { get { return _schedule_id; } set { if (_schedule_id == value) return; ReportPropertyChanging("schedule_id"); _schedule_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("schedule_id"); } }
        private long _schedule_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public DateTime work_from { get { return _work_from; } set { ReportPropertyChanging("work_from"); _work_from = StructuralObject.SetValidValue(value); ReportPropertyChanged("work_from"); } }
        private DateTime _work_from;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public DateTime work_to { get { return _work_to; } set { ReportPropertyChanging("work_to"); _work_to = StructuralObject.SetValidValue(value); ReportPropertyChanged("work_to"); } }
        private DateTime _work_to;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public byte[] timestamp { get { return _timestamp; } set { ReportPropertyChanging("timestamp"); _timestamp = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("timestamp"); } }
        private byte[] _timestamp;

        [EdmScalarPropertyAttribute()]
        public bool? is_available_online { get { return _is_available_online; } set { ReportPropertyChanging("is_available_online"); _is_available_online = StructuralObject.SetValidValue(value); ReportPropertyChanged("is_available_online"); } }
        private bool? _is_available_online;

        [EdmScalarPropertyAttribute()]
        public int? stable_percentage { get { return _stable_percentage; } set { ReportPropertyChanging("stable_percentage"); _stable_percentage = StructuralObject.SetValidValue(value); ReportPropertyChanged("stable_percentage"); } }
        private int? _stable_percentage;

        [EdmScalarPropertyAttribute()]
        public int? visit_duration { get { return _visit_duration; } set { ReportPropertyChanging("visit_duration"); _visit_duration = StructuralObject.SetValidValue(value); ReportPropertyChanged("visit_duration"); } }
        private int? _visit_duration;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_schedule_staff_cells", "staff_cells")]
        public staff_cells staff_cells { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff_cells>("gabonetModel.FK_schedule_staff_cells", "staff_cells").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff_cells>("gabonetModel.FK_schedule_staff_cells", "staff_cells").Value = value; } }
        public EntityReference<staff_cells> staff_cellsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff_cells>("gabonetModel.FK_schedule_staff_cells", "staff_cells"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<staff_cells>("gabonetModel.FK_schedule_staff_cells", "staff_cells", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_schedule_visitkinds", "visitkinds")]
        public visitkinds visitkinds { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visitkinds>("gabonetModel.FK_schedule_visitkinds", "visitkinds").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visitkinds>("gabonetModel.FK_schedule_visitkinds", "visitkinds").Value = value; } }
        public EntityReference<visitkinds> visitkindsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visitkinds>("gabonetModel.FK_schedule_visitkinds", "visitkinds"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visitkinds>("gabonetModel.FK_schedule_visitkinds", "visitkinds", value); } }
    }
}
