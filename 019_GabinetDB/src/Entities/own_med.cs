namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="own_med")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class own_med : EntityObject
    {
        public static own_med Createown_med(long own_med_id, string dosage, bool is_public, bool rec, bool active, byte[] timestamp) { own_med o = new own_med(); o.own_med_id = own_med_id; o.dosage = dosage; o.is_public = is_public; o.rec = rec; o.active = active; o.timestamp = timestamp; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public long own_med_id { get { return _own_med_id; } set { if (_own_med_id == value) return; ReportPropertyChanging("own_med_id"); _own_med_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("own_med_id"); } }
        private long _own_med_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string dosage { get { return _dosage; } set { ReportPropertyChanging("dosage"); _dosage = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("dosage"); } }
        private string _dosage;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool is_public { get { return _is_public; } set { ReportPropertyChanging("is_public"); _is_public = StructuralObject.SetValidValue(value); ReportPropertyChanged("is_public"); } }
        private bool _is_public;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool rec { get { return _rec; } set { ReportPropertyChanging("rec"); _rec = StructuralObject.SetValidValue(value); ReportPropertyChanged("rec"); } }
        private bool _rec;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public byte[] timestamp { get { return _timestamp; } set { ReportPropertyChanging("timestamp"); _timestamp = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("timestamp"); } }
        private byte[] _timestamp;

        [EdmScalarPropertyAttribute()]
        public string dose { get { return _dose; } set { ReportPropertyChanging("dose"); _dose = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("dose"); } }
        private string _dose;

        [EdmScalarPropertyAttribute()]
        public string form { get { return _form; } set { ReportPropertyChanging("form"); _form = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("form"); } }
        private string _form;

        [EdmScalarPropertyAttribute()]
        public string pack { get { return _pack; } set { ReportPropertyChanging("pack"); _pack = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("pack"); } }
        private string _pack;

        [EdmScalarPropertyAttribute()]
        public string tradename { get { return _tradename; } set { ReportPropertyChanging("tradename"); _tradename = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("tradename"); } }
        private string _tradename;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_own_med_staff", "staff")]
        public staff staff { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_own_med_staff", "staff").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_own_med_staff", "staff").Value = value; } }
        public EntityReference<staff> staffReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<staff>("gabonetModel.FK_own_med_staff", "staff"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<staff>("gabonetModel.FK_own_med_staff", "staff", value); } }
    }
}
