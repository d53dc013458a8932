namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="institute_pat_notifications_settings")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class institute_pat_notifications_settings : EntityObject
    {
        public static institute_pat_notifications_settings Createinstitute_pat_notifications_settings(int id, bool active, string reply_to, string send_from, bool notifications_active) { institute_pat_notifications_settings o = new institute_pat_notifications_settings(); o.id = id; o.active = active; o.reply_to = reply_to; o.send_from = send_from; o.notifications_active = notifications_active; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string reply_to { get { return _reply_to; } set { ReportPropertyChanging("reply_to"); _reply_to = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("reply_to"); } }
        private string _reply_to;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string send_from { get { return _send_from; } set { ReportPropertyChanging("send_from"); _send_from = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("send_from"); } }
        private string _send_from;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool notifications_active { get { return _notifications_active; } set { ReportPropertyChanging("notifications_active"); _notifications_active = StructuralObject.SetValidValue(value); ReportPropertyChanged("notifications_active"); } }
        private bool _notifications_active;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_institute_pat_notifications_settings_institute", "institute")]
        public institute institute { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<institute>("gabonetModel.FK_institute_pat_notifications_settings_institute", "institute").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<institute>("gabonetModel.FK_institute_pat_notifications_settings_institute", "institute").Value = value; } }
        public EntityReference<institute> instituteReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<institute>("gabonetModel.FK_institute_pat_notifications_settings_institute", "institute"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<institute>("gabonetModel.FK_institute_pat_notifications_settings_institute", "institute", value); } }
    }
}
