namespace GabinetDB
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="gabonetModel", Name="nfz_settlement_set_dict")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class nfz_settlement_set_dict : EntityObject
    {
        public static nfz_settlement_set_dict Createnfz_settlement_set_dict(int id) { nfz_settlement_set_dict o = new nfz_settlement_set_dict(); o.id = id; return o; }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int id { get { return _id; } set { if (_id == value) return; ReportPropertyChanging("id"); _id = StructuralObject.SetValidValue(value); ReportPropertyChanged("id"); } }
        private int _id;

    }
}
