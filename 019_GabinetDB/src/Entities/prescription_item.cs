namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="prescription_item")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class prescription_item : EntityObject
    {
        public static prescription_item Createprescription_item(long prescription_item_id, string dosage, string lag, bool active, byte[] timestamp, bool is_rpw, bool is_lz, bool is_psycho, bool is_one) { prescription_item o = new prescription_item(); o.prescription_item_id = prescription_item_id; o.dosage = dosage; o.lag = lag; o.active = active; o.timestamp = timestamp; o.is_rpw = is_rpw; o.is_lz = is_lz; o.is_psycho = is_psycho; o.is_one = is_one; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public long prescription_item_id { get { return _prescription_item_id; } set { if (_prescription_item_id == value) return; ReportPropertyChanging("prescription_item_id"); _prescription_item_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("prescription_item_id"); } }
        private long _prescription_item_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string dosage { get { return _dosage; } set { ReportPropertyChanging("dosage"); _dosage = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("dosage"); } }
        private string _dosage;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string lag { get { return _lag; } set { ReportPropertyChanging("lag"); _lag = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("lag"); } }
        private string _lag;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public byte[] timestamp { get { return _timestamp; } set { ReportPropertyChanging("timestamp"); _timestamp = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("timestamp"); } }
        private byte[] _timestamp;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool is_rpw { get { return _is_rpw; } set { ReportPropertyChanging("is_rpw"); _is_rpw = StructuralObject.SetValidValue(value); ReportPropertyChanged("is_rpw"); } }
        private bool _is_rpw;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool is_lz { get { return _is_lz; } set { ReportPropertyChanging("is_lz"); _is_lz = StructuralObject.SetValidValue(value); ReportPropertyChanged("is_lz"); } }
        private bool _is_lz;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool is_psycho { get { return _is_psycho; } set { ReportPropertyChanging("is_psycho"); _is_psycho = StructuralObject.SetValidValue(value); ReportPropertyChanged("is_psycho"); } }
        private bool _is_psycho;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool is_one { get { return _is_one; } set { ReportPropertyChanging("is_one"); _is_one = StructuralObject.SetValidValue(value); ReportPropertyChanged("is_one"); } }
        private bool _is_one;

        [EdmScalarPropertyAttribute()]
        public string dose { get { return _dose; } set { ReportPropertyChanging("dose"); _dose = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("dose"); } }
        private string _dose;

        [EdmScalarPropertyAttribute()]
        public string form { get { return _form; } set { ReportPropertyChanging("form"); _form = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("form"); } }
        private string _form;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool free_for_senior { get { return _free_for_senior; } set { ReportPropertyChanging("free_for_senior"); _free_for_senior = StructuralObject.SetValidValue(value); ReportPropertyChanged("free_for_senior"); } }
        private bool _free_for_senior;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public int med_idx { get { return _med_idx; } set { ReportPropertyChanging("med_idx"); _med_idx = StructuralObject.SetValidValue(value); ReportPropertyChanged("med_idx"); } }
        private int _med_idx;

        [EdmScalarPropertyAttribute()]
        public string pack { get { return _pack; } set { ReportPropertyChanging("pack"); _pack = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pack"); } }
        private string _pack;

        [EdmScalarPropertyAttribute()]
        public string refund_level { get { return _refund_level; } set { ReportPropertyChanging("refund_level"); _refund_level = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("refund_level"); } }
        private string _refund_level;

        [EdmScalarPropertyAttribute()]
        public string tradename { get { return _tradename; } set { ReportPropertyChanging("tradename"); _tradename = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("tradename"); } }
        private string _tradename;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_prescription_item_prescription", "prescription")]
        public prescription prescription { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<prescription>("gabonetModel.FK_prescription_item_prescription", "prescription").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<prescription>("gabonetModel.FK_prescription_item_prescription", "prescription").Value = value; } }
        public EntityReference<prescription> prescriptionReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<prescription>("gabonetModel.FK_prescription_item_prescription", "prescription"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<prescription>("gabonetModel.FK_prescription_item_prescription", "prescription", value); } }
    }
}
