namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_cell_special_factor")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class nfz_cell_special_factor : EntityObject
    {
        public static nfz_cell_special_factor Createnfz_cell_special_factor(int id) { nfz_cell_special_factor o = new nfz_cell_special_factor(); o.id = id; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

    }
}
