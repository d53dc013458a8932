namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="patient_deathauth")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class patient_deathauth : EntityObject
    {
        public static patient_deathauth Createpatient_deathauth(int id) { patient_deathauth o = new patient_deathauth(); o.id = id; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

    }
}
