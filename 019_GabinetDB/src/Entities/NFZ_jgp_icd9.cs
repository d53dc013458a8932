namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="NFZ_jgp_icd9")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class NFZ_jgp_icd9 : EntityObject
    {
        public static NFZ_jgp_icd9 CreateNFZ_jgp_icd9(int id) { NFZ_jgp_icd9 o = new NFZ_jgp_icd9(); o.id = id; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

    }
}
