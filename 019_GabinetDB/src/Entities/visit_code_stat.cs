namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="visit_code_stat")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class visit_code_stat : EntityObject
    {
        public static visit_code_stat Createvisit_code_stat(int id) { visit_code_stat o = new visit_code_stat(); o.id = id; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

    }
}
