namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="smtp_settings")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class smtp_settings : EntityObject
    {
        public static smtp_settings Createsmtp_settings(int id, bool active, int pop_port, bool pop_ssl, int smtp_port, bool smtp_ssl) { smtp_settings o = new smtp_settings(); o.id = id; o.active = active; o.pop_port = pop_port; o.pop_ssl = pop_ssl; o.smtp_port = smtp_port; o.smtp_ssl = smtp_ssl; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int pop_port { get { return _pop_port; } set { ReportPropertyChanging("pop_port"); _pop_port = StructuralObject.SetValidValue(value); ReportPropertyChanged("pop_port"); } }
        private int _pop_port;

        [EdmScalarPropertyAttribute()]
        public string pop_server { get { return _pop_server; } set { ReportPropertyChanging("pop_server"); _pop_server = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pop_server"); } }
        private string _pop_server;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool pop_ssl { get { return _pop_ssl; } set { ReportPropertyChanging("pop_ssl"); _pop_ssl = StructuralObject.SetValidValue(value); ReportPropertyChanged("pop_ssl"); } }
        private bool _pop_ssl;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int smtp_port { get { return _smtp_port; } set { ReportPropertyChanging("smtp_port"); _smtp_port = StructuralObject.SetValidValue(value); ReportPropertyChanged("smtp_port"); } }
        private int _smtp_port;

        [EdmScalarPropertyAttribute()]
        public string smtp_server { get { return _smtp_server; } set { ReportPropertyChanging("smtp_server"); _smtp_server = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("smtp_server"); } }
        private string _smtp_server;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool smtp_ssl { get { return _smtp_ssl; } set { ReportPropertyChanging("smtp_ssl"); _smtp_ssl = StructuralObject.SetValidValue(value); ReportPropertyChanged("smtp_ssl"); } }
        private bool _smtp_ssl;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_smtp_settings_payers", "payers")]
        public payers payers { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<payers>("gabonetModel.FK_smtp_settings_payers", "payers").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<payers>("gabonetModel.FK_smtp_settings_payers", "payers").Value = value; } }
        public EntityReference<payers> payersReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<payers>("gabonetModel.FK_smtp_settings_payers", "payers"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<payers>("gabonetModel.FK_smtp_settings_payers", "payers", value); } }
    }
}
