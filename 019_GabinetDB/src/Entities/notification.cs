namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="notification")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class notification : EntityObject
    {
        public static notification Createnotification(int id, int status, bool is_sms, bool active) { notification o = new notification(); o.id = id; o.status = status; o.is_sms = is_sms; o.active = active; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int status { get { return _status; } set { ReportPropertyChanging("status"); _status = StructuralObject.SetValidValue(value); ReportPropertyChanged("status"); } }
        private int _status;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool is_sms { get { return _is_sms; } set { ReportPropertyChanging("is_sms"); _is_sms = StructuralObject.SetValidValue(value); ReportPropertyChanged("is_sms"); } }
        private bool _is_sms;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute()]
        public string answer_text { get { return _answer_text; } set { ReportPropertyChanging("answer_text"); _answer_text = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("answer_text"); } }
        private string _answer_text;

        [EdmScalarPropertyAttribute()]
        public string message_text { get { return _message_text; } set { ReportPropertyChanging("message_text"); _message_text = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("message_text"); } }
        private string _message_text;

        [EdmScalarPropertyAttribute()]
        public string reply_to { get { return _reply_to; } set { ReportPropertyChanging("reply_to"); _reply_to = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("reply_to"); } }
        private string _reply_to;

        [EdmScalarPropertyAttribute()]
        public DateTime? send_date { get { return _send_date; } set { ReportPropertyChanging("send_date"); _send_date = StructuralObject.SetValidValue(value); ReportPropertyChanged("send_date"); } }
        private DateTime? _send_date;

        [EdmScalarPropertyAttribute()]
        public string send_from { get { return _send_from; } set { ReportPropertyChanging("send_from"); _send_from = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("send_from"); } }
        private string _send_from;

        [EdmScalarPropertyAttribute()]
        public string title { get { return _title; } set { ReportPropertyChanging("title"); _title = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("title"); } }
        private string _title;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_notification_patients", "patients")]
        public patients patients { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_notification_patients", "patients").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_notification_patients", "patients").Value = value; } }
        public EntityReference<patients> patientsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_notification_patients", "patients"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<patients>("gabonetModel.FK_notification_patients", "patients", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_notification_term", "term")]
        public term term { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<term>("gabonetModel.FK_notification_term", "term").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<term>("gabonetModel.FK_notification_term", "term").Value = value; } }
        public EntityReference<term> termReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<term>("gabonetModel.FK_notification_term", "term"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<term>("gabonetModel.FK_notification_term", "term", value); } }
    }
}
