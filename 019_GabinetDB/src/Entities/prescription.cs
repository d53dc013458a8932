namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="prescription")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class prescription : EntityObject
    {
        public static prescription Createprescription(long prescription_id, bool nz, bool ct, bool refund, DateTime created_date, string number, bool printed, bool active, byte[] timestamp) { prescription o = new prescription(); o.prescription_id = prescription_id; o.nz = nz; o.ct = ct; o.refund = refund; o.created_date = created_date; o.number = number; o.printed = printed; o.active = active; o.timestamp = timestamp; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public long prescription_id { get { return _prescription_id; } set { if (_prescription_id == value) return; ReportPropertyChanging("prescription_id"); _prescription_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("prescription_id"); } }
        private long _prescription_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool nz { get { return _nz; } set { ReportPropertyChanging("nz"); _nz = StructuralObject.SetValidValue(value); ReportPropertyChanged("nz"); } }
        private bool _nz;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool ct { get { return _ct; } set { ReportPropertyChanging("ct"); _ct = StructuralObject.SetValidValue(value); ReportPropertyChanged("ct"); } }
        private bool _ct;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool refund { get { return _refund; } set { ReportPropertyChanging("refund"); _refund = StructuralObject.SetValidValue(value); ReportPropertyChanged("refund"); } }
        private bool _refund;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public DateTime created_date { get { return _created_date; } set { ReportPropertyChanging("created_date"); _created_date = StructuralObject.SetValidValue(value); ReportPropertyChanged("created_date"); } }
        private DateTime _created_date;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string number { get { return _number; } set { ReportPropertyChanging("number"); _number = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("number"); } }
        private string _number;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool printed { get { return _printed; } set { ReportPropertyChanging("printed"); _printed = StructuralObject.SetValidValue(value); ReportPropertyChanged("printed"); } }
        private bool _printed;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public byte[] timestamp { get { return _timestamp; } set { ReportPropertyChanging("timestamp"); _timestamp = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("timestamp"); } }
        private byte[] _timestamp;

        [EdmScalarPropertyAttribute()]
        public DateTime? impl_date { get { return _impl_date; } set { ReportPropertyChanging("impl_date"); _impl_date = StructuralObject.SetValidValue(value); ReportPropertyChanged("impl_date"); } }
        private DateTime? _impl_date;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public short refund_type { get { return _refund_type; } set { ReportPropertyChanging("refund_type"); _refund_type = StructuralObject.SetValidValue(value); ReportPropertyChanged("refund_type"); } }
        private short _refund_type;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_prescription_payers", "payers")]
        public payers payers { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<payers>("gabonetModel.FK_prescription_payers", "payers").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<payers>("gabonetModel.FK_prescription_payers", "payers").Value = value; } }
        public EntityReference<payers> payersReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<payers>("gabonetModel.FK_prescription_payers", "payers"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<payers>("gabonetModel.FK_prescription_payers", "payers", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_prescription_rights", "rights")]
        public rights rights { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<rights>("gabonetModel.FK_prescription_rights", "rights").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<rights>("gabonetModel.FK_prescription_rights", "rights").Value = value; } }
        public EntityReference<rights> rightsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<rights>("gabonetModel.FK_prescription_rights", "rights"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<rights>("gabonetModel.FK_prescription_rights", "rights", value); } }
        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_prescription_visits", "visits")]
        public visits visits { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_prescription_visits", "visits").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_prescription_visits", "visits").Value = value; } }
        public EntityReference<visits> visitsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<visits>("gabonetModel.FK_prescription_visits", "visits"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<visits>("gabonetModel.FK_prescription_visits", "visits", value); } }
    }
}
