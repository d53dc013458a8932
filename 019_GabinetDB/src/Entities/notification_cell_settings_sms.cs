namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="notification_cell_settings_sms")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class notification_cell_settings_sms : EntityObject
    {
        public static notification_cell_settings_sms Createnotification_cell_settings_sms(int id, bool active, bool notifications_active, string notification_text, int send_term, bool use_default_notif, bool send_automatically) { notification_cell_settings_sms o = new notification_cell_settings_sms(); o.id = id; o.active = active; o.notifications_active = notifications_active; o.notification_text = notification_text; o.send_term = send_term; o.use_default_notif = use_default_notif; o.send_automatically = send_automatically; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool notifications_active { get { return _notifications_active; } set { ReportPropertyChanging("notifications_active"); _notifications_active = StructuralObject.SetValidValue(value); ReportPropertyChanged("notifications_active"); } }
        private bool _notifications_active;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string notification_text { get { return _notification_text; } set { ReportPropertyChanging("notification_text"); _notification_text = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("notification_text"); } }
        private string _notification_text;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int send_term { get { return _send_term; } set { ReportPropertyChanging("send_term"); _send_term = StructuralObject.SetValidValue(value); ReportPropertyChanged("send_term"); } }
        private int _send_term;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool use_default_notif { get { return _use_default_notif; } set { ReportPropertyChanging("use_default_notif"); _use_default_notif = StructuralObject.SetValidValue(value); ReportPropertyChanged("use_default_notif"); } }
        private bool _use_default_notif;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool send_automatically { get { return _send_automatically; } set { ReportPropertyChanging("send_automatically"); _send_automatically = StructuralObject.SetValidValue(value); ReportPropertyChanged("send_automatically"); } }
        private bool _send_automatically;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_notification_cell_settings_sms_cells", "cells")]
        public cells cells { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cells>("gabonetModel.FK_notification_cell_settings_sms_cells", "cells").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cells>("gabonetModel.FK_notification_cell_settings_sms_cells", "cells").Value = value; } }
        public EntityReference<cells> cellsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cells>("gabonetModel.FK_notification_cell_settings_sms_cells", "cells"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<cells>("gabonetModel.FK_notification_cell_settings_sms_cells", "cells", value); } }
    }
}
