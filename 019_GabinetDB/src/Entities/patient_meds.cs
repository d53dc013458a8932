namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="patient_meds")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class patient_meds : EntityObject
    {
        public static patient_meds Createpatient_meds(long patient_meds_id, string pack, string dosage, string tradename, string form, string dose, byte med_type, bool active, string lag, byte[] timestamp, bool is_rpw, bool is_lz, bool is_psycho, bool is_one) { patient_meds o = new patient_meds(); o.patient_meds_id = patient_meds_id; o.pack = pack; o.dosage = dosage; o.tradename = tradename; o.form = form; o.dose = dose; o.med_type = med_type; o.active = active; o.lag = lag; o.timestamp = timestamp; o.is_rpw = is_rpw; o.is_lz = is_lz; o.is_psycho = is_psycho; o.is_one = is_one; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public long patient_meds_id { get { return _patient_meds_id; } set { if (_patient_meds_id == value) return; ReportPropertyChanging("patient_meds_id"); _patient_meds_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("patient_meds_id"); } }
        private long _patient_meds_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string pack { get { return _pack; } set { ReportPropertyChanging("pack"); _pack = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("pack"); } }
        private string _pack;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string dosage { get { return _dosage; } set { ReportPropertyChanging("dosage"); _dosage = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("dosage"); } }
        private string _dosage;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string tradename { get { return _tradename; } set { ReportPropertyChanging("tradename"); _tradename = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("tradename"); } }
        private string _tradename;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string form { get { return _form; } set { ReportPropertyChanging("form"); _form = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("form"); } }
        private string _form;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string dose { get { return _dose; } set { ReportPropertyChanging("dose"); _dose = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("dose"); } }
        private string _dose;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public byte med_type { get { return _med_type; } set { ReportPropertyChanging("med_type"); _med_type = StructuralObject.SetValidValue(value); ReportPropertyChanged("med_type"); } }
        private byte _med_type;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string lag { get { return _lag; } set { ReportPropertyChanging("lag"); _lag = StructuralObject.SetValidValue(value, false); ReportPropertyChanged("lag"); } }
        private string _lag;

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
        public int? med_idx { get { return _med_idx; } set { ReportPropertyChanging("med_idx"); _med_idx = StructuralObject.SetValidValue(value); ReportPropertyChanged("med_idx"); } }
        private int? _med_idx;

        [EdmRelationshipNavigationPropertyAttribute("gabonetModel", "FK_patient_meds_patients", "patients")]
        public patients patients { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_patient_meds_patients", "patients").Value; } set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_patient_meds_patients", "patients").Value = value; } }
        public EntityReference<patients> patientsReference { get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<patients>("gabonetModel.FK_patient_meds_patients", "patients"); } set { if (value != null) ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<patients>("gabonetModel.FK_patient_meds_patients", "patients", value); } }
    }
}
