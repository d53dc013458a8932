namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="competent_institutions")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class competent_institutions : EntityObject
    {
        public static competent_institutions Createcompetent_institutions(int id) { competent_institutions o = new competent_institutions(); o.id = id; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

    }
}
