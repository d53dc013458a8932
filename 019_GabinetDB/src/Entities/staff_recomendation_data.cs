namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="staff_recomendation_data")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class staff_recomendation_data : EntityObject
    {
        public static staff_recomendation_data Createstaff_recomendation_data(int id) { staff_recomendation_data o = new staff_recomendation_data(); o.id = id; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

    }
}
