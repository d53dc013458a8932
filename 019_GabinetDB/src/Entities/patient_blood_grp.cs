namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="patient_blood_grp")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class patient_blood_grp : EntityObject
    {
        public static patient_blood_grp Createpatient_blood_grp(short patient_blood_grp_id, bool active) { patient_blood_grp o = new patient_blood_grp(); o.patient_blood_grp_id = patient_blood_grp_id; o.active = active; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public short patient_blood_grp_id { get { return _patient_blood_grp_id; } set { if (_patient_blood_grp_id == value) return; ReportPropertyChanging("patient_blood_grp_id"); _patient_blood_grp_id = StructuralObject.SetValidValue(value); ReportPropertyChanged("patient_blood_grp_id"); } }
        private short _patient_blood_grp_id;

        [EdmScalarPropertyAttribute(IsNullable=false)]
        public bool active { get { return _active; } set { ReportPropertyChanging("active"); _active = StructuralObject.SetValidValue(value); ReportPropertyChanged("active"); } }
        private bool _active;

        [EdmScalarPropertyAttribute()]
        public string name { get { return _name; } set { ReportPropertyChanging("name"); _name = StructuralObject.SetValidValue(value, true); ReportPropertyChanged("name"); } }
        private string _name;

    }
}
