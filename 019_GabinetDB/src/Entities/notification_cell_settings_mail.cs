namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="notification_cell_settings_mail")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class notification_cell_settings_mail : EntityObject
    {
        public static notification_cell_settings_mail Createnotification_cell_settings_mail(int id, bool active, bool notifications_active, string notification_text, int send_term, bool use_default_notif, bool send_automatically) { notification_cell_settings_mail o = new notification_cell_settings_mail(); o.id = id; o.active = active; o.notifications_active = notifications_active; o.notification_text = notification_text; o.send_term = send_term; o.use_default_notif = use_default_notif; o.send_automatically = send_automatically; return o; }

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

        [EdmScalarPropertyAttribute()]
        public string reply_to { get { return _reply_to; } set { ReportPropertyChanging("reply_to"); _reply_to = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("reply_to"); } }
        private string _reply_to;

        [EdmScalarPropertyAttribute()]
        public string send_from { get { return _send_from; } set { ReportPropertyChanging("send_from"); _send_from = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("send_from"); } }
        private string _send_from;

        [EdmScalarPropertyAttribute()]
        public string title { get { return _title; } set { ReportPropertyChanging("title"); _title = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("title"); } }
        private string _title;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_notification_cell_settings_mail_cells", "cells")]
        public cells cells { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cells>("gabonetModel.FK_notification_cell_settings_mail_cells", "cells").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cells>("gabonetModel.FK_notification_cell_settings_mail_cells", "cells").Value = value; } }
        public EntityReference<cells> cellsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cells>("gabonetModel.FK_notification_cell_settings_mail_cells", "cells"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<cells>("gabonetModel.FK_notification_cell_settings_mail_cells", "cells", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_notification_cell_settings_mail_staff_mail", "staff_mail")]
        public staff_mail staff_mail { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff_mail>("gabonetModel.FK_notification_cell_settings_mail_staff_mail", "staff_mail").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff_mail>("gabonetModel.FK_notification_cell_settings_mail_staff_mail", "staff_mail").Value = value; } }
        public EntityReference<staff_mail> staff_mailReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff_mail>("gabonetModel.FK_notification_cell_settings_mail_staff_mail", "staff_mail"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<staff_mail>("gabonetModel.FK_notification_cell_settings_mail_staff_mail", "staff_mail", value); } }
    }
}
