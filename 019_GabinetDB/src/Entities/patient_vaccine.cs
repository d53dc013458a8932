namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="patient_vaccine")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class patient_vaccine : EntityObject
    {
        public static patient_vaccine Createpatient_vaccine(int id) { patient_vaccine o = new patient_vaccine(); o.id = id; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

    }
}
