namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="staff_ewus_account")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class staff_ewus_account : EntityObject
    {
        public static staff_ewus_account Createstaff_ewus_account(int id) { staff_ewus_account o = new staff_ewus_account(); o.id = id; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

    }
}
