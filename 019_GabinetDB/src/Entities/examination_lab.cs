namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="examination_lab")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class examination_lab : EntityObject
    {
        public static examination_lab Createexamination_lab(int id) { examination_lab o = new examination_lab(); o.id = id; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

    }
}
